/*
    WARNING! generated code; do not edit

generated from GenerateProtoBuffClass for table "record_datarow_office"
*/
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
    [ProtoContract]
    public class RECORD_DATAROW_OFFICE_dto : DataTransferObject
    {

        public RECORD_DATAROW_OFFICE_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            fieldname = "";
            fieldvalue = "";
            govt_only = "";
            office_id = "";
            parent_table = "";
        }

        // This creates a byte[] of ourselves that can be passed to set of methods.
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ServerFieldstream = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // serialize the object into the memory stream.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<RECORD_DATAROW_OFFICE_dto>(ServerFieldstream, this, ProtoBuf.PrefixStyle.Base128);
                return ServerFieldstream.ToArray();
            }
        }

        [ProtoMember(8457)]
        public string fieldname { get; set; }

        [ProtoMember(8458)]
        public string fieldvalue { get; set; }

        [ProtoMember(8459)]
        public string govt_only { get; set; }

        [ProtoMember(8460)]
        public string office_id { get; set; }

        [ProtoMember(8461)]
        public byte[] parent_guid { get; set; }
        public Guid parent_guid_GUID { get => ( parent_guid != null ? GuidExtensions.NormalByteArrayToGuid(parent_guid ) : Guid.Empty); }

        [ProtoMember(8462)]
        public string parent_table { get; set; }

        [ProtoMember(8463)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(8464)]
        public DateTime? rec_timestamp { get; set; }

        [ProtoMember(8466)]
        public byte[] user_guid { get; set; }
        public Guid user_guid_GUID { get => ( user_guid != null ? GuidExtensions.NormalByteArrayToGuid(user_guid ) : Guid.Empty); }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RECORD_DATAROW_OFFICE_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RECORD_DATAROW_OFFICE_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

    }
}
