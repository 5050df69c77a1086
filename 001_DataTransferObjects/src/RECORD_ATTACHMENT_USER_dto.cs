/*
    WARNING! generated code; do not edit

generated from GenerateProtoBuffClass for table "record_attachment_user"
*/
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
    [ProtoContract]
    public class RECORD_ATTACHMENT_USER_dto : DataTransferObject
    {
        public RECORD_ATTACHMENT_USER_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            file_name = "";
            file_type = "";
            govt_only = "";
            parent_primary_photo = "";
            parent_table = "";
            remarks = "";
            sync_user_id = "";
            title = "";
        }

        // This creates a byte[] of ourselves that can be passed to set of methods.
        public override byte[] ToProtoBufByteArray()
        {

            using (MemoryStream ServerFieldstream = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // serialize the object into the memory stream.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<RECORD_ATTACHMENT_USER_dto>(ServerFieldstream, this, ProtoBuf.PrefixStyle.Base128);
                return ServerFieldstream.ToArray();
            }

        }

        [ProtoMember(4701)]
        public byte[] attachment_h { get; set; }

        [ProtoMember(4702)]
        public string file_name { get; set; }

        [ProtoMember(4703)]
        public string file_type { get; set; }

        [ProtoMember(4704)]
        public string govt_only { get; set; }

        [ProtoMember(4705)]
        public byte[] parent_guid { get; set; }
        public Guid parent_guid_GUID { get => ( parent_guid != null ? GuidExtensions.NormalByteArrayToGuid(parent_guid ) : Guid.Empty); }

        [ProtoMember(4706)]
        public string parent_primary_photo { get; set; }

        [ProtoMember(4707)]
        public string parent_table { get; set; }

        [ProtoMember(4708)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(4709)]
        public DateTime? rec_timestamp { get; set; }

        [ProtoMember(4710)]
        public string remarks { get; set; }

        [ProtoMember(4711)]
        public string sync_user_id { get; set; }

        [ProtoMember(4714)]
        public byte[] thumbnail_image_h { get; set; }

        [ProtoMember(4715)]
        public string title { get; set; }

        [ProtoMember(4716)]
        public byte[] user_guid { get; set; }
        public Guid user_guid_GUID { get => ( user_guid != null ? GuidExtensions.NormalByteArrayToGuid(user_guid ) : Guid.Empty); }
    
    }
}
