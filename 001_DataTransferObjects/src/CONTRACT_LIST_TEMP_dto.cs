/*
 * Represents one entry of a temporary contract list as a protobuf-net message: a contract
 * reference, a creation time and the owning list's identifier. Only contract_ref gets a default
 * value. The list identifier can be read as a Guid through a derived property that is not
 * serialized.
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
    public class CONTRACT_LIST_TEMP_dto : DataTransferObject
    {
        public CONTRACT_LIST_TEMP_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            contract_ref = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
			using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
	            Serializer.SerializeWithLengthPrefix<CONTRACT_LIST_TEMP_dto>(stream, this, PrefixStyle.Base128);
	            return stream.ToArray();
			}
        }

        [ProtoMember(2384)]
        public string contract_ref { get; set; }
        
        /// <summary>
        /// Nullable, so an unset time stays null after construction and after a load whose record
        /// lacks this field.
        /// </summary>
        [ProtoMember(2385)]
        public DateTime? creation_time { get; set; }
        
        [ProtoMember(2386)]
        public byte[] list_guid { get; set; }

        /// <summary>
        /// Computed from list_guid on each access rather than stored. It returns Guid.Empty when
        /// list_guid is null, which callers cannot tell apart from a real all-zero id.
        /// </summary>
        public Guid list_guid_GUID
		{
			get
			{
				if (list_guid != null)
					return list_guid.NormalByteArrayToGuid();

				return Guid.Empty;
			}
		}

		
        [ProtoMember(2387)]
        public override byte[] rec_guid { get; set; }


		public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<CONTRACT_LIST_TEMP_dto>(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(Stream s)
        {
            // Merges rather than replaces, so loading into a used instance keeps any creation_time
            // or list_guid the new record leaves out.
            Serializer.MergeWithLengthPrefix<CONTRACT_LIST_TEMP_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
