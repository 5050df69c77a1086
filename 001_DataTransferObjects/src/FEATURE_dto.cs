/*
 * Holds one work-item record as a protobuf contract with many string flags and texts, int counters
 * and versions, nullable dates, and two byte arrays, one of which is exposed as a Guid. The
 * constructor blanks all eighteen strings. The record is written by ToProtoBufByteArray or
 * SaveToStream and merged back by LoadFromStream using one Base128 length-prefixed framing.
 * Members are identified by tag, so their source order does not affect the wire format.
 */
using System;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoContract]
    public class FEATURE_dto : DataTransferObject
    {
        public FEATURE_dto()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// Sets only the strings. The int members stay 0, the dates stay null, and
        /// activity_desc_gref, aha_attachment_h and rec_guid stay null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.attach_aha = "";
            this.contract_id = "";
            this.feature = "";
            this.feature_id = "";
            this.finished = "";
            this.first_actds = "";
            this.first_actid = "";
            this.gov_status = "";
            this.hazard_accepted = "";
            this.hazard_competent_person = "";
            this.hazard_completed = "";
            this.hazard_equipment = "";
            this.hazard_gov_memo = "";
            this.hazard_inspection = "";
            this.hazard_personnel = "";
            this.hazard_training = "";
            this.rac_code = "";
            this.started = "";

        }

        /// <summary>
        /// The returned bytes carry the varint length prefix, so a plain unprefixed deserialize
        /// would misread them.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream theStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {

                ProtoBuf.Serializer.SerializeWithLengthPrefix(theStream, this, ProtoBuf.PrefixStyle.Base128);

                return theStream.ToArray();
            }
        }

        [ProtoMember(3551)]
        public byte[] activity_desc_gref { get; set; }

        /// <summary>
        /// Read-only and untagged, so it is not serialized. A null activity_desc_gref yields
        /// Guid.Empty; otherwise the result is NormalByteArrayToGuid's conversion.
        /// </summary>
        public Guid activity_desc_gref_GUID
        {
            get
            {
                if (this.activity_desc_gref != null)
                    return GuidExtensions.NormalByteArrayToGuid(this.activity_desc_gref);
                else
                    return Guid.Empty;
            }
        }

        /// <summary>
        /// Written as a length-delimited bytes field and omitted when null.
        /// </summary>
        [ProtoMember(3553)]
        public byte[] aha_attachment_h { get; set; }

        [ProtoMember(3554)]
        public string attach_aha { get; set; }

        [ProtoMember(3555)]
        public string contract_id { get; set; }

        [ProtoMember(3556)]
        public string feature { get; set; }

        [ProtoMember(3557)]
        public string feature_id { get; set; }

        /// <summary>
        /// Tag 3559 is declared before tag 3558. protobuf-net matches members by tag, so this order
        /// has no effect on reading or writing.
        /// </summary>
        [ProtoMember(3559)]
        public DateTime? finish_date { get; set; }

        [ProtoMember(3558)]
        public string finished { get; set; }

        [ProtoMember(3560)]
        public string first_actds { get; set; }

        [ProtoMember(3561)]
        public string first_actid { get; set; }

        /// <summary>
        /// protobuf-net normally leaves an int out of the output when it is 0, so after a merge a
        /// target that already holds a nonzero value keeps it instead of being reset.
        /// </summary>
        [ProtoMember(3562)]
        public int follow_count { get; set; }

        [ProtoMember(3563)]
        public string gov_status { get; set; }

        [ProtoMember(3564)]
        public string hazard_accepted { get; set; }

        [ProtoMember(3565)]
        public DateTime? hazard_accepted_date { get; set; }

        [ProtoMember(3566)]
        public string hazard_competent_person { get; set; }

        [ProtoMember(3567)]
        public string hazard_completed { get; set; }

        /// <summary>
        /// hazard_cont_version and hazard_gov_version are plain ints with default 0, and they are
        /// never derived from the date or flag members.
        /// </summary>
        [ProtoMember(3568)]
        public int hazard_cont_version { get; set; }

        [ProtoMember(3569)]
        public string hazard_equipment { get; set; }

        [ProtoMember(3570)]
        public DateTime? hazard_exported { get; set; }

        [ProtoMember(3571)]
        public string hazard_gov_memo { get; set; }

        [ProtoMember(3572)]
        public int hazard_gov_version { get; set; }

        [ProtoMember(3573)]
        public string hazard_inspection { get; set; }

        [ProtoMember(3574)]
        public string hazard_personnel { get; set; }

        [ProtoMember(3575)]
        public string hazard_training { get; set; }

        [ProtoMember(3576)]
        public int init_after { get; set; }

        [ProtoMember(3577)]
        public int init_count { get; set; }

        [ProtoMember(3578)]
        public int prep_count { get; set; }

        /// <summary>
        /// The tags jump from 3578 to 3583. A skipped number given to a member of a different type
        /// would misread any data carrying that number.
        /// </summary>
        [ProtoMember(3583)]
        public string rac_code { get; set; }

        /// <summary>
        /// Overrides the base type's rec_guid under this class's own tag.
        /// </summary>
        [ProtoMember(3584)]
        public override byte[] rec_guid { get; set; }

        /// <summary>
        /// As with finish_date, tag 3586 is declared after 3585; source order does not affect
        /// decoding.
        /// </summary>
        [ProtoMember(3586)]
        public DateTime? start_date { get; set; }

        [ProtoMember(3585)]
        public string started { get; set; }

        /// <summary>
        /// Writes at the current position without closing the stream, so records can be written
        /// back to back.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        /// <summary>
        /// Reads one prefixed message from the current position and overwrites only the members it
        /// contains, so loading into a fresh instance avoids keeping values from an earlier record.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
