/*
 * Describes one report entry as a protobuf contract with text members, a nullable last_updated
 * date, a report_template_h byte array and rec_guid. Each member is carried under a fixed tag and
 * framed with a Base128 length prefix. The constructor blanks the strings, both writers share one
 * framing, and LoadFromStream merges it back into an existing instance.
 */
using System;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoContract]
    public class FAST_REPORT_SYSTEM_dto : DataTransferObject
    {
        public FAST_REPORT_SYSTEM_dto()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// Fills all ten string members; last_updated, report_template_h and rec_guid keep their
        /// null defaults.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.author = "";
            this.base_template = "";
            this.collection_list = "";
            this.report_description = "";
            this.report_menu = "";
            this.report_title = "";
            this.report_type = "";
            this.show_gov_mode = "";
            this.show_ktr_mode = "";
            this.under_construction = "";

        }

        /// <summary>
        /// The bytes include the varint length prefix, matching what SaveToStream writes and what
        /// LoadFromStream expects.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream theStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {

                ProtoBuf.Serializer.SerializeWithLengthPrefix(theStream, this, ProtoBuf.PrefixStyle.Base128);

                return theStream.ToArray();
            }
        }

        [ProtoMember(10994)]
        public string author { get; set; }

        [ProtoMember(10995)]
        public string base_template { get; set; }

        [ProtoMember(10996)]
        public string collection_list { get; set; }

        /// <summary>
        /// A null value is omitted when writing, and a merge then leaves the target's existing
        /// value in place.
        /// </summary>
        [ProtoMember(10997)]
        public DateTime? last_updated { get; set; }

        [ProtoMember(10998)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(10999)]
        public string report_description { get; set; }

        [ProtoMember(11000)]
        public string report_menu { get; set; }

        /// <summary>
        /// The tags skip 11001 and 11007, and every member is matched by its number alone on read.
        /// </summary>
        [ProtoMember(11002)]
        public byte[] report_template_h { get; set; }

        [ProtoMember(11003)]
        public string report_title { get; set; }

        [ProtoMember(11004)]
        public string report_type { get; set; }

        [ProtoMember(11005)]
        public string show_gov_mode { get; set; }

        [ProtoMember(11006)]
        public string show_ktr_mode { get; set; }

        [ProtoMember(11008)]
        public string under_construction { get; set; }

        /// <summary>
        /// Appends one prefixed message at the current position without rewinding or closing the
        /// stream.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        /// <summary>
        /// Overwrites only the members found in the incoming message; every other member keeps its
        /// current value.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
