/*
 * Describes one report entry as a protobuf contract holding text members, a byte array
 * report_template_h and rec_guid, serialized with a Base128 length prefix. The constructor blanks
 * each string, both writers produce the same framing, and LoadFromStream merges that framing back
 * into an instance.
 */
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoContract]
    public class FAST_REPORT_DISTRICT_dto : DataTransferObject
    {
        public FAST_REPORT_DISTRICT_dto()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// Covers the strings only; report_template_h and rec_guid stay null until they are
        /// assigned or loaded.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.author = "";
            this.base_template = "";
            this.collection_list = "";
            this.eroc_code = "";
            this.report_description = "";
            this.report_menu = "";
            this.report_title = "";
            this.report_type = "";
            this.show_gov_mode = "";
            this.show_ktr_mode = "";
            this.under_construction = "";

        }

        /// <summary>
        /// Takes a stream from MemoryStreamProvider, writes the prefixed message, copies it out
        /// with ToArray and disposes the stream before returning.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream theStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {

                ProtoBuf.Serializer.SerializeWithLengthPrefix(theStream, this, ProtoBuf.PrefixStyle.Base128);

                return theStream.ToArray();
            }
        }

        [ProtoMember(10979)]
        public string author { get; set; }

        [ProtoMember(10980)]
        public string base_template { get; set; }

        [ProtoMember(10981)]
        public string collection_list { get; set; }

        [ProtoMember(10982)]
        public string eroc_code { get; set; }

        /// <summary>
        /// The tags here skip 10986 and 10992. Giving a skipped number to a member of a different
        /// type would make any data carrying it decode wrongly.
        /// </summary>
        [ProtoMember(10983)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(10984)]
        public string report_description { get; set; }

        [ProtoMember(10985)]
        public string report_menu { get; set; }

        /// <summary>
        /// Written as a length-delimited bytes field; when the value is null the member is left out
        /// of the output.
        /// </summary>
        [ProtoMember(10987)]
        public byte[] report_template_h { get; set; }

        [ProtoMember(10988)]
        public string report_title { get; set; }

        [ProtoMember(10989)]
        public string report_type { get; set; }

        [ProtoMember(10990)]
        public string show_gov_mode { get; set; }

        [ProtoMember(10991)]
        public string show_ktr_mode { get; set; }

        [ProtoMember(10993)]
        public string under_construction { get; set; }

        /// <summary>
        /// Writes at the stream's current position without closing it, so multiple messages can
        /// share one stream.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        /// <summary>
        /// Reads one prefixed message from the current position, advances the stream past it, and
        /// leaves members absent from the data unchanged.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
