/*
 * Holds one inspection-schedule record as a protobuf contract that mixes string notes and times,
 * nullable dates, and a feature_gref byte array also exposed as a Guid. Strings are blanked at
 * construction. The record is written by ToProtoBufByteArray or SaveToStream and merged back by
 * LoadFromStream, all with one Base128 length-prefixed framing.
 */
using System;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoContract]
    public class FEATURE_QA_dto : DataTransferObject
    {
        public FEATURE_QA_dto()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// init_time and prep_time are strings in this class, so they are blanked here too; the
        /// four dates, feature_gref and rec_guid stay null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.feature_id = "";
            this.init_notes_qa = "";
            this.init_notes_qc = "";
            this.init_time = "";
            this.prep_notes_qa = "";
            this.prep_notes_qc = "";
            this.prep_time = "";

        }

        /// <summary>
        /// The returned array includes the varint length prefix and must be read with a matching
        /// length-prefixed call.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream theStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {

                ProtoBuf.Serializer.SerializeWithLengthPrefix(theStream, this, ProtoBuf.PrefixStyle.Base128);

                return theStream.ToArray();
            }
        }

        [ProtoMember(3601)]
        public string contract_id { get; set; }

        [ProtoMember(3602)]
        public byte[] feature_gref { get; set; }

        /// <summary>
        /// Untagged, so it is not serialized. A null feature_gref gives Guid.Empty; otherwise the
        /// result comes from NormalByteArrayToGuid.
        /// </summary>
        public Guid feature_gref_GUID
        {
            get
            {
                if (this.feature_gref != null)
                    return GuidExtensions.NormalByteArrayToGuid(this.feature_gref);
                else
                    return Guid.Empty;
            }
        }

        [ProtoMember(3603)]
        public string feature_id { get; set; }

        /// <summary>
        /// The held and scheduled dates are nullable, and a null date is left out of the output.
        /// </summary>
        [ProtoMember(3604)]
        public DateTime? init_held { get; set; }

        [ProtoMember(3605)]
        public string init_notes_qa { get; set; }

        [ProtoMember(3606)]
        public string init_notes_qc { get; set; }

        [ProtoMember(3607)]
        public DateTime? init_schl { get; set; }

        [ProtoMember(3608)]
        public string init_time { get; set; }

        [ProtoMember(3609)]
        public DateTime? prep_held { get; set; }

        [ProtoMember(3610)]
        public string prep_notes_qa { get; set; }

        [ProtoMember(3611)]
        public string prep_notes_qc { get; set; }

        [ProtoMember(3612)]
        public DateTime? prep_schl { get; set; }

        [ProtoMember(3613)]
        public string prep_time { get; set; }

        /// <summary>
        /// The tags jump from 3613 to 3618, and rec_guid overrides the base member under its own
        /// number.
        /// </summary>
        [ProtoMember(3618)]
        public override byte[] rec_guid { get; set; }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        /// <summary>
        /// Reads one prefixed message and overwrites only the members it contains.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
