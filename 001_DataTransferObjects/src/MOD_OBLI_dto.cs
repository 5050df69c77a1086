/*
 * Carries a small protobuf-net record of a decimal amount, several text fields, two byte-array
 * references and the record identifier. It follows the same pattern as MOD_LOG_dto: empty-string
 * defaults from the constructor, Base128 length-prefixed writing to an array or stream, and
 * merge-style reading.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class MOD_OBLI_dto : DataTransferObject
    {
        public MOD_OBLI_dto()
        {
            SetStandardDefaults();
        }
	
	    /// <summary>
	    /// Covers each string property; amount stays 0 and mod_log_gref, obli_li_gref and rec_guid
	    /// stay null until set or loaded.
	    /// </summary>
	    private void SetStandardDefaults()	{
			contract_delivery = "";
			contract_id = "";
			line_item = "";
			mod_no = "";
			obli_no = "";
		}

        public override byte[] ToProtoBufByteArray()
        {
            // The bytes are copied out with ToArray before the using block disposes the stream.
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
                ProtoBuf.Serializer.SerializeWithLengthPrefix<MOD_OBLI_dto>(ms, this, prefixStyle);
                return ms.ToArray();
            }       
 		}	


        /// <summary>
        /// Numbers run from 5182 to 5190. They need only be unique within this class, and changing
        /// any of them breaks the reading of bytes written earlier.
        /// </summary>
        [ProtoMember(5182)] 
        public decimal amount
        {
            get;
            set;               
        }
        [ProtoMember(5183)] 
        public string contract_delivery
        {
            get;
            set;               
        }
        [ProtoMember(5184)] 
        public string contract_id
        {
            get;
            set;               
        }
        [ProtoMember(5185)] 
        public string line_item
        {
            get;
            set;               
        }
        [ProtoMember(5186)] 
        public byte[] mod_log_gref
        {
            get;
            set;               
        }
        /// <summary>
        /// Not serialized. It is derived from mod_log_gref on every read, with Guid.Empty returned
        /// for a null array.
        /// </summary>
        public Guid mod_log_gref_GUID
        {
            get
            {
                if (mod_log_gref != null)
                {
                    return mod_log_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
        
        [ProtoMember(5187)] 
        public string mod_no
        {
            get;
            set;               
        }
        [ProtoMember(5188)] 
        public byte[] obli_li_gref
        {
            get;
            set;               
        }
        public Guid obli_li_gref_GUID
        {
            get
            {
                if (obli_li_gref != null)
                {
                    return obli_li_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
        
        [ProtoMember(5189)] 
        public string obli_no
        {
            get;
            set;               
        }
        [ProtoMember(5190)]
        public override byte[] rec_guid
		{
			get;set;
		}

        /// <summary>
        /// Uses the same framing as ToProtoBufByteArray and leaves the stream open for further
        /// records.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
            ProtoBuf.Serializer.SerializeWithLengthPrefix<MOD_OBLI_dto>(s, this, prefixStyle);
        }

        /// <summary>
        /// Merges into the existing instance, so load into a new object to avoid keeping fields
        /// from an earlier record.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
            ProtoBuf.Serializer.MergeWithLengthPrefix<MOD_OBLI_dto>(s, this, prefixStyle);
        }

		
    }
    
}
