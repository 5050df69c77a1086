/*
    WARNING! generated code; do not edit

generated from GenerateProtoBuffClass for table "record_datarow_user"
*/
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
    [ProtoContract]
    public class RECORD_DATAROW_USER_dto : DataTransferObject
    {

        public RECORD_DATAROW_USER_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            fieldname = "";
            fieldvalue = "";
            govt_only = "";
            parent_table = "";
            sync_user_id = "";
        }

        // This creates a byte[] of ourselves that can be passed to set of methods.
        public override byte[] ToProtoBufByteArray()
        {

            MemoryStream ServerFieldstream = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream();

            // serialize the object into the memory stream.
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RECORD_DATAROW_USER_dto>(ServerFieldstream, this, ProtoBuf.PrefixStyle.Base128);
            return ServerFieldstream.ToArray();

        }

        [ProtoMember(4855)]
        public string fieldname { get; set; }

        [ProtoMember(4856)]
        public string fieldvalue { get; set; }

        [ProtoMember(4857)]
        public string govt_only { get; set; }

        [ProtoMember(4858)]
        public byte[] parent_guid { get; set; }
        public Guid parent_guid_GUID { get => ( parent_guid != null ? GuidExtensions.NormalByteArrayToGuid(parent_guid ) : Guid.Empty); }

        [ProtoMember(4859)]
        public string parent_table { get; set; }

        [ProtoMember(4860)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(4861)]
        public DateTime? rec_timestamp { get; set; }

        [ProtoMember(4862)]
        public string sync_user_id { get; set; }

        [ProtoMember(4864)]
        public byte[] user_guid { get; set; }
        public Guid user_guid_GUID { get => ( user_guid != null ? GuidExtensions.NormalByteArrayToGuid(user_guid ) : Guid.Empty); }
    
    }
}
