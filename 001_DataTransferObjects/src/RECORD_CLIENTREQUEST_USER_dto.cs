/*
    WARNING! generated code; do not edit

generated from GenerateProtoBuffClass for table "record_clientrequest_user"
*/
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
    [ProtoContract]
    public class RECORD_CLIENTREQUEST_USER_dto : DataTransferObject
    {
        public RECORD_CLIENTREQUEST_USER_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            govt_only = "";
            ref_parent_table = "";
            request_parameters = "";
            status = "";
            sync_user_id = "";
        }

        // This creates a byte[] of ourselves that can be passed to set of methods.
        public override byte[] ToProtoBufByteArray()
        {

            MemoryStream ServerFieldstream = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream();

            // serialize the object into the memory stream.
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RECORD_CLIENTREQUEST_USER_dto>(ServerFieldstream, this, ProtoBuf.PrefixStyle.Base128);
            return ServerFieldstream.ToArray();

        }

        [ProtoMember(4796)]
        public string govt_only { get; set; }

        [ProtoMember(4797)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(4798)]
        public DateTime? rec_timestamp { get; set; }

        [ProtoMember(4799)]
        public byte[] ref_parent_guid { get; set; }
        public Guid ref_parent_guid_GUID { get => ( ref_parent_guid != null ? GuidExtensions.NormalByteArrayToGuid(ref_parent_guid ) : Guid.Empty); }

        [ProtoMember(4800)]
        public string ref_parent_table { get; set; }

        [ProtoMember(4801)]
        public DateTime? requester_received_timestamp { get; set; }

        [ProtoMember(4802)]
        public byte[] requester_user_guid { get; set; }
        public Guid requester_user_guid_GUID { get => ( requester_user_guid != null ? GuidExtensions.NormalByteArrayToGuid(requester_user_guid ) : Guid.Empty); }

        [ProtoMember(4804)]
        public byte[] request_data_h { get; set; }

        [ProtoMember(4805)]
        public string request_parameters { get; set; }

        [ProtoMember(4806)]
        public decimal request_type { get; set; }

        [ProtoMember(4808)]
        public byte[] result_data_h { get; set; }

        [ProtoMember(4809)]
        public DateTime? server_completed_timestamp { get; set; }

        [ProtoMember(4810)]
        public DateTime? server_received_timestamp { get; set; }

        [ProtoMember(4811)]
        public string status { get; set; }

        [ProtoMember(4812)]
        public DateTime? status_timestamp { get; set; }

        [ProtoMember(4813)]
        public string sync_user_id { get; set; }
    
    }
}
