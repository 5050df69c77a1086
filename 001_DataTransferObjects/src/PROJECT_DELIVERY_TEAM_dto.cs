/*
 * Holds one delivery-team row as a protobuf contract. The constructor fills the four string fields
 * with empty strings. ToProtoBufByteArray, SaveToStream and LoadFromStream share the same Base128
 * length-prefixed framing, so bytes from either writer can be read back by LoadFromStream.
 */
using System;
using SOLRITRA.SimpleLib;
using ProtoBuf;

/*PROJECT DELIVERY TEAM*/
namespace DataTransferObjects
{
    [ProtoContract()]
    public class PROJECT_DELIVERY_TEAM_dto : DataTransferObject
    {
        public PROJECT_DELIVERY_TEAM_dto()
    	{
			SetStandardDefaults();
        }

        /// <summary>
        /// Only the strings get defaults here; the nullable dates and byte arrays stay null until
        /// set.
        /// </summary>
        private void SetStandardDefaults()
    	{
            active = "";
            contract_id = "";
            emp_id_no = "";
            title = "";
        }  
              
        public override byte[] ToProtoBufByteArray()
    	{
            using(var memoryStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(memoryStream, this, PrefixStyle.Base128);
                return memoryStream.ToArray();
            }
        }
        [ProtoMember(7137)]
        public string active {get;set;}
        
        [ProtoMember(7138)]
        public string contract_id {get;set;}
        
        [ProtoMember(7139)]
        public string emp_id_no {get;set;}
        
        [ProtoMember(7140)]
        public DateTime? end_date {get;set;}
        
        [ProtoMember(7143)]
        public override byte[] rec_guid {get;set;}
        
        [ProtoMember(7144)]
        public byte[] staff_gref {get;set;}
		
        /// <summary>
        /// Has no ProtoMember tag, so it is computed on read and never serialized; a null
        /// staff_gref yields Guid.Empty.
        /// </summary>
        public Guid staff_gref_GUID
        {
            get
            {
                if(staff_gref != null)
                {
    				return staff_gref.NormalByteArrayToGuid();
    			}
    			return Guid.Empty;
    		}
        }
		
        [ProtoMember(7145)]
        public DateTime? start_date {get;set;}
        
        [ProtoMember(7147)]
        public string title {get;set;}
        
		public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merging overwrites only the fields present in the message, so absent properties keep
            // their current values, such as the empty-string defaults.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

    }

}
