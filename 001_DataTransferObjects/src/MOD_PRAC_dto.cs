/*
 * Carries a protobuf-net record of decimal amounts and a line number, text fields and several
 * byte-array references, each with a computed Guid property. The constructor blanks the strings.
 * ToProtoBufByteArray and SaveToStream write a Base128 length-prefixed message, and LoadFromStream
 * merges one such message back into the instance.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class MOD_PRAC_dto : DataTransferObject
    {
        public MOD_PRAC_dto()
        {
            SetStandardDefaults();
        }
	
	    /// <summary>
	    /// Covers each string property; the decimals stay 0 and every byte array, rec_guid
	    /// included, stays null.
	    /// </summary>
	    private void SetStandardDefaults()	{
			contract_id = "";
			fund_acct_no = "";
			mod_no = "";
			prac_no = "";
		}

        public override byte[] ToProtoBufByteArray()
        {
            // The stream is disposed when the block ends, so ToArray copies the message, prefix
            // included, before returning.
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
                ProtoBuf.Serializer.SerializeWithLengthPrefix<MOD_PRAC_dto>(ms, this, prefixStyle);
                return ms.ToArray();
            }       
 		}	


        [ProtoMember(5192)] 
        public decimal amount
        {
            get;
            set;               
        }
        [ProtoMember(5193)] 
        public string contract_id
        {
            get;
            set;               
        }
        /// <summary>
        /// Declared before funding_account_gref but numbered 5195 against its 5194. Only the
        /// numbers matter on the wire.
        /// </summary>
        [ProtoMember(5195)] 
        public string fund_acct_no
        {
            get;
            set;               
        }
        [ProtoMember(5194)] 
        public byte[] funding_account_gref
        {
            get;
            set;               
        }
        /// <summary>
        /// Not serialized. It returns NormalByteArrayToGuid of funding_account_gref, or Guid.Empty
        /// when the array is null; the three other Guid properties in this class follow the same
        /// rule.
        /// </summary>
        public Guid funding_account_gref_GUID
        {
            get
            {
                if (funding_account_gref != null)
                {
                    return funding_account_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
        
        [ProtoMember(5196)] 
        public byte[] mod_log_gref
        {
            get;
            set;               
        }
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
        
        [ProtoMember(5197)] 
        public string mod_no
        {
            get;
            set;               
        }
        [ProtoMember(5198)] 
        public decimal obli_amount
        {
            get;
            set;               
        }
        /// <summary>
        /// Stored as given; nothing in this class recomputes it from amount or obli_amount.
        /// </summary>
        [ProtoMember(5199)] 
        public decimal obli_variance
        {
            get;
            set;               
        }
        [ProtoMember(5200)] 
        public byte[] prac_gref
        {
            get;
            set;               
        }
        public Guid prac_gref_GUID
        {
            get
            {
                if (prac_gref != null)
                {
                    return prac_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
        
        /// <summary>
        /// Declared as decimal rather than int, so it can hold a fractional value and is written in
        /// protobuf-net's decimal form.
        /// </summary>
        [ProtoMember(5201)] 
        public decimal prac_line_no
        {
            get;
            set;               
        }
        [ProtoMember(5202)] 
        public string prac_no
        {
            get;
            set;               
        }
        /// <summary>
        /// rec_guid is tagged 5205, and 5203 and 5204 are not assigned to any member of this class.
        /// </summary>
        [ProtoMember(5205)]
        public override byte[] rec_guid
		{
			get;set;
		}

        public void SaveToStream(Stream s)
        {
            ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
            ProtoBuf.Serializer.SerializeWithLengthPrefix<MOD_PRAC_dto>(s, this, prefixStyle);
        }

        /// <summary>
        /// Merges rather than replaces, so fields missing from the message keep whatever this
        /// instance already held.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
            ProtoBuf.Serializer.MergeWithLengthPrefix<MOD_PRAC_dto>(s, this, prefixStyle);
        }

		
    }
    
}
