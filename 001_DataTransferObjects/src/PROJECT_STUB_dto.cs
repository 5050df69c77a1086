/*
 * Holds one project record's text fields and a byte-array record id as a protobuf-net contract,
 * written with a Base128 length prefix so that records can follow one another on a single stream.
 * The constructor sets every string field to an empty string, and rec_guid stays null until it is
 * assigned. ToProtoBufByteArray and SaveToStream write the same framed form, and LoadFromStream
 * reads it back into an existing instance.
 */
using System.IO;
using ProtoBuf;
using JetBrains.Annotations;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoContract]
    public class PROJECT_STUB_dto : DataTransferObject
    {
        public PROJECT_STUB_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            cont_no = "";
            contract_id = "";
            delivery = "";
            fmt_contract_delivery = "";
            location_latitude = "";
            location_longitude = "";
            office_id = "";
            p2_proj_short_name = "";
            proj_name = "";
            project_stage = "";

        }


        public override byte[] ToProtoBufByteArray()
        {

            using (var m = MemoryStreamProvider.Instance.GetMemoryStream())
            {

                // The length prefix has to match the Base128 style that LoadFromStream reads with,
                // or the framing will not line up.
                Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128);
                return m.ToArray();
            }

        }


        /// <summary>
        /// The tag numbers identify each field on the wire, not the order of declaration; for
        /// example, proj_name is 7158 and the project_stage declared after it is 7157, so changing
        /// a tag breaks reading of data written earlier.
        /// </summary>
        [ProtoMember(7149)]
        public string cont_no { get; set; }

        [ProtoMember(7148)]
        public string contract_id { get; set; }

        [ProtoMember(7150)]
        public string delivery { get; set; }

        [ProtoMember(7152)]
        public string fmt_contract_delivery { get; set; }

        [ProtoMember(7153)]
        public string location_latitude { get; set; }

        [ProtoMember(7154)]
        public string location_longitude { get; set; }

        [ProtoMember(7155)]
        public string office_id { get; set; }

        [ProtoMember(7156)]
        public string p2_proj_short_name { get; set; }

        [ProtoMember(7158)]
        public string proj_name { get; set; }

        [ProtoMember(7157)]
        public string project_stage { get; set; }

        [ProtoMember(7159)]
        public override byte[] rec_guid { get; set; }


        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<PROJECT_STUB_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Merging keeps the current value of any field the stream lacks, so a new instance
            // keeps its empty-string defaults there.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }



    }



}
