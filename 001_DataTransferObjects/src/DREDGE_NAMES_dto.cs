/*
 * Holds one dredge name record as a protobuf-net contract, with helpers that serialize it behind a
 * varint length prefix and merge it back from a stream. String members start empty, and the
 * reference stored as raw bytes is also exposed as a Guid through a computed, untagged property.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract()]
        public class DREDGE_NAMES_dto : DataTransferObject
        {
        public DREDGE_NAMES_dto()
        {
        SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
        this.gov_owned = "";
		this.name = "";
		this.name_id = "";

        }

        public override byte[] ToProtoBufByteArray()
        {
        using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
        {
            Serializer.SerializeWithLengthPrefix(m, this, ProtoBuf.PrefixStyle.Base128);
            return m.ToArray();
        }
        }

        		[ProtoMember(3374)]
		public string  gov_owned { get; set; }
		[ProtoMember(3375)]
		public byte[]  ktr_desc_gref { get; set; }
        /// <summary>
        /// Untagged, so never serialized; it is recomputed from ktr_desc_gref on each read and
        /// gives Guid.Empty while the bytes are null.
        /// </summary>
        public Guid  ktr_desc_gref_GUID { get {if (ktr_desc_gref != null){return ktr_desc_gref.NormalByteArrayToGuid();}return Guid.Empty;} }
		[ProtoMember(3376)]
		public string  name { get; set; }
		[ProtoMember(3377)]
		public string  name_id { get; set; }
		[ProtoMember(3378)]
		public override byte[] rec_guid { get; set; }
		
	
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Merges into this instance, so calling it on a fresh object leaves name as "" when
            // the message carries no name.
            Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }


    }
}
