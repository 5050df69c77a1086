/*
 * Carries a small protobuf-net record of three text fields and the record identifier.
 * Length-prefixed writing goes to an array or a stream, and LoadFromStream merges one message back
 * in. Its members need no DateTime or Guid, so System is not imported.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class MOD_TYPE_dto : DataTransferObject
    {
        public MOD_TYPE_dto()
        {
            SetStandardDefaults();
        }
	
	    /// <summary>
	    /// Blanks all three strings; rec_guid stays null until set or loaded.
	    /// </summary>
	    private void SetStandardDefaults()	{
			ds = "";
			ktr_sgnrq = "";
			type_value = "";
		}

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
                ProtoBuf.Serializer.SerializeWithLengthPrefix<MOD_TYPE_dto>(ms, this, prefixStyle);
                return ms.ToArray();
            }       
 		}	


        [ProtoMember(5207)] 
        public string ds
        {
            get;
            set;               
        }
        [ProtoMember(5208)] 
        public string ktr_sgnrq
        {
            get;
            set;               
        }
        /// <summary>
        /// Tagged 5209, between ktr_sgnrq at 5208 and type_value at 5211; 5210 is not used in this
        /// class.
        /// </summary>
        [ProtoMember(5209)]
        public override byte[] rec_guid
		{
			get;set;
		}
        [ProtoMember(5211)] 
        public string type_value
        {
            get;
            set;               
        }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
            ProtoBuf.Serializer.SerializeWithLengthPrefix<MOD_TYPE_dto>(s, this, prefixStyle);
        }

        /// <summary>
        /// Merges one length-prefixed message into this instance, so load into a new object when
        /// reading several records.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
            ProtoBuf.Serializer.MergeWithLengthPrefix<MOD_TYPE_dto>(s, this, prefixStyle);
        }

		
    }
    
}
