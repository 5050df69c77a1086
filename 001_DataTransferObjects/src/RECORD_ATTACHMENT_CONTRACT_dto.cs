/*
    WARNING! generated code; do not edit

generated from by DtoProtoClassGenerator::GenerateProtoBuffClass for table "record_attachment_contract"
*/
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
    [ProtoContract]
    public class RECORD_ATTACHMENT_CONTRACT_dto : DataTransferObject
    {

        public RECORD_ATTACHMENT_CONTRACT_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            attachment_group = "";
            contract_id = "";
            custom_text1 = "";
            file_name = "";
            file_type = "";
            gc_source = "";
            govt_only = "";
            parent_primary_photo = "";
            parent_table = "";
            remarks = "";
            status = "";
            title = "";
        }

        // This creates a byte[] of ourselves that can be passed to set of methods.
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ServerFieldstream = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // serialize the object into the memory stream.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<RECORD_ATTACHMENT_CONTRACT_dto>(ServerFieldstream, this, ProtoBuf.PrefixStyle.Base128);
                return ServerFieldstream.ToArray();
            }
        }

        [ProtoMember(8413)]
        public string attachment_group { get; set; }

        [ProtoMember(8414)]
        public byte[] attachment_h { get; set; }

        [ProtoMember(8415)]
        public string contract_id { get; set; }

        [ProtoMember(8416)]
        public string custom_text1 { get; set; }

        [ProtoMember(8417)]
        public DateTime? data_date { get; set; }

        [ProtoMember(8418)]
        public DateTime? date_import { get; set; }

        [ProtoMember(8419)]
        public DateTime? date_invoice_import { get; set; }

        [ProtoMember(8420)]
        public string file_name { get; set; }

        [ProtoMember(8421)]
        public string file_type { get; set; }

        [ProtoMember(8422)]
        public string gc_source { get; set; }

        [ProtoMember(8423)]
        public string govt_only { get; set; }

        [ProtoMember(8424)]
        public byte[] parent_guid { get; set; }
        public Guid parent_guid_GUID { get => ( parent_guid != null ? GuidExtensions.NormalByteArrayToGuid(parent_guid ) : Guid.Empty); }

        [ProtoMember(8425)]
        public string parent_primary_photo { get; set; }

        [ProtoMember(8426)]
        public string parent_table { get; set; }

        [ProtoMember(8427)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(8428)]
        public DateTime? rec_timestamp { get; set; }

        [ProtoMember(8429)]
        public string remarks { get; set; }

        [ProtoMember(8430)]
        public string status { get; set; }

        [ProtoMember(8433)]
        public byte[] thumbnail_image_h { get; set; }

        [ProtoMember(8434)]
        public string title { get; set; }

        [ProtoMember(8435)]
        public byte[] user_guid { get; set; }
        public Guid user_guid_GUID { get => ( user_guid != null ? GuidExtensions.NormalByteArrayToGuid(user_guid ) : Guid.Empty); }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RECORD_ATTACHMENT_CONTRACT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RECORD_ATTACHMENT_CONTRACT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

    }
}
