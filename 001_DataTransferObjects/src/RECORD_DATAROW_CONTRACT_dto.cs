/*
    WARNING! generated code; do not edit

generated from GenerateProtoBuffClass for table "record_datarow_contract"
*/
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
    [ProtoContract]
    public class RECORD_DATAROW_CONTRACT_dto : DataTransferObject
    {

        public RECORD_DATAROW_CONTRACT_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            contract_id = "";
            fieldname = "";
            fieldvalue = "";
            fieldvalue_type = "";
            govt_only = "";
            parent_table = "";
        }

        // This creates a byte[] of ourselves that can be passed to set of methods.
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ServerFieldstream = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // serialize the object into the memory stream.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<RECORD_DATAROW_CONTRACT_dto>(ServerFieldstream, this, ProtoBuf.PrefixStyle.Base128);
                return ServerFieldstream.ToArray();
            }
        }

        [ProtoMember(8436)]
        public string contract_id { get; set; }

        [ProtoMember(8437)]
        public string fieldname { get; set; }

        [ProtoMember(8438)]
        public string fieldvalue { get; set; }

        [ProtoMember(8439)]
        public string fieldvalue_type { get; set; }

        [ProtoMember(8440)]
        public string govt_only { get; set; }

        [ProtoMember(8441)]
        public byte[] parent_guid { get; set; }
        public Guid parent_guid_GUID { get => ( parent_guid != null ? GuidExtensions.NormalByteArrayToGuid(parent_guid ) : Guid.Empty); }

        [ProtoMember(8442)]
        public string parent_table { get; set; }

        [ProtoMember(8443)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(8444)]
        public DateTime? rec_timestamp { get; set; }

        [ProtoMember(8446)]
        public byte[] user_guid { get; set; }
        public Guid user_guid_GUID { get => ( user_guid != null ? GuidExtensions.NormalByteArrayToGuid(user_guid ) : Guid.Empty); }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RECORD_DATAROW_CONTRACT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RECORD_DATAROW_CONTRACT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

    }
}
