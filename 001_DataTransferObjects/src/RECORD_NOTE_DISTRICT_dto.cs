/*
    WARNING! generated code; do not edit

generated from by DtoProtoClassGenerator::GenerateProtoBuffClass for table "record_note_district"
*/
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
    [ProtoContract]
    public class RECORD_NOTE_DISTRICT_dto : DataTransferObject
    {

        public RECORD_NOTE_DISTRICT_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            data_code = "";
            eroc_code = "";
            gc_source = "";
            govt_only = "";
            note = "";
            note_group = "";
            note_title = "";
            parent_table = "";
        }

        // This creates a byte[] of ourselves that can be passed to set of methods.
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ServerFieldstream = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // serialize the object into the memory stream.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<RECORD_NOTE_DISTRICT_dto>(ServerFieldstream, this, ProtoBuf.PrefixStyle.Base128);
                return ServerFieldstream.ToArray();
            }
        }

        [ProtoMember(8490)]
        public string data_code { get; set; }

        [ProtoMember(8491)]
        public DateTime? data_date { get; set; }

        [ProtoMember(8492)]
        public string eroc_code { get; set; }

        [ProtoMember(8493)]
        public string gc_source { get; set; }

        [ProtoMember(8494)]
        public string govt_only { get; set; }

        [ProtoMember(8495)]
        public string note { get; set; }

        [ProtoMember(8496)]
        public string note_group { get; set; }

        [ProtoMember(8497)]
        public string note_title { get; set; }

        [ProtoMember(8498)]
        public byte[] parent_guid { get; set; }
        public Guid parent_guid_GUID { get => ( parent_guid != null ? GuidExtensions.NormalByteArrayToGuid(parent_guid ) : Guid.Empty); }

        [ProtoMember(8499)]
        public string parent_table { get; set; }

        [ProtoMember(8500)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(8501)]
        public DateTime? rec_timestamp { get; set; }

        [ProtoMember(8503)]
        public byte[] user_guid { get; set; }
        public Guid user_guid_GUID { get => ( user_guid != null ? GuidExtensions.NormalByteArrayToGuid(user_guid ) : Guid.Empty); }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RECORD_NOTE_DISTRICT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RECORD_NOTE_DISTRICT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

    }
}
