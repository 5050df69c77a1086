/*
 * Carries one contract's user-defined field value as a protobuf-net message. The constructor turns
 * every string property into an empty string. ToProtoBufByteArray and SaveToStream both write the
 * same length-prefixed form, and LoadFromStream reads one such record back into an existing
 * instance.
 */
using System.IO;
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using DataTransferObjects;

using DataTransferObjects;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CONTRACT_FIELDS_DATA_dto : DataTransferObject
    {
        public CONTRACT_FIELDS_DATA_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            contract_id = "";
            data = "";
            udf_name = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
			using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
	            // The Base128 prefix is a varint holding the body length. A 300-byte body gets the
	            // two prefix bytes 0xAC 0x02, and LoadFromStream relies on exactly this framing to
	            // know where the record ends.
	            Serializer.SerializeWithLengthPrefix<CONTRACT_FIELDS_DATA_dto>(stream, this, PrefixStyle.Base128);
	            return stream.ToArray();
			}
        }

        [ProtoMember(2325)]
        public string contract_id { get; set; }
        
        [ProtoMember(2326)]
        public string data { get; set; }
        
        [ProtoMember(2327)]
        public override byte[] rec_guid { get; set; }
        
        [ProtoMember(2329)]
        public string udf_name { get; set; }
        
        [ProtoMember(2330)]
        public byte[] user_defined_fields_gref { get; set; }

        /// <summary>
        /// Not a ProtoMember, so it is never serialized. It is recomputed on each read from the raw
        /// bytes and yields Guid.Empty while user_defined_fields_gref is null.
        /// </summary>
        public Guid user_defined_fields_gref_GUID
		{
			get
			{
				if (user_defined_fields_gref != null)
					return user_defined_fields_gref.NormalByteArrayToGuid();

				return Guid.Empty;
			}
		}


		public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<CONTRACT_FIELDS_DATA_dto>(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(Stream s)
        {
            // Merge keeps the current value of any field the record lacks, so reusing one instance
            // for several records can carry values from an earlier record into a later one.
            Serializer.MergeWithLengthPrefix<CONTRACT_FIELDS_DATA_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
