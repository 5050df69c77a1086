/*
 * Holds one flat record of text, decimal, integer, optional date and byte-array fields and moves
 * it in and out of protobuf-net's binary format. The constructor sets every string to an empty
 * string, so a new instance has no null strings; numbers start at 0 and dates and byte arrays
 * start as null. ToProtoBufByteArray and SaveToStream write the same Base128 length-prefixed
 * message, one to a new byte array and one to a caller's stream. LoadFromStream reads one such
 * message back by merging it into the current instance. Each byte-array reference except rec_guid
 * has a read-only Guid property that is computed on every read and never serialized.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    /// <summary>
    /// ProtoContract puts the class under protobuf-net, which writes only members marked
    /// ProtoMember. The number in each attribute identifies the field on the wire; declaration
    /// order and property names do not. Renumbering or reusing a number breaks the reading of bytes
    /// written earlier.
    /// </summary>
    [ProtoContract]
    public class MOD_LOG_dto : DataTransferObject
    {
        public MOD_LOG_dto()
        {
            // protobuf-net runs this constructor before it fills a new instance, so a string field
            // missing from the message ends up as an empty string rather than null.
            SetStandardDefaults();
        }
	
	    /// <summary>
	    /// Sets every string property to an empty string. Decimal and int members stay 0 and
	    /// nullable dates and byte arrays stay null, so callers must still check those for null.
	    /// </summary>
	    private void SetStandardDefaults()	{
			aco_approval_string = "";
			block13 = "";
			clm = "";
			contract_id = "";
			exclude_standard_time_text = "";
			far_clause = "";
			far_clause2 = "";
			funding = "";
			include_current = "";
			ktr_signby_name = "";
			ktr_signby_title = "";
			ktrsig_rq = "";
			mod_ds = "";
			mod_no = "";
			mod_pkg_type = "";
			mod_source = "";
			mod_type = "";
			note_aad = "";
			note_price = "";
			note_schedule = "";
			note_time = "";
			obli_funding_complete = "";
			prac_funding_balanced = "";
			prac_requested = "";
			reasoncode = "";
			remarks = "";
			sent_to_district = "";
			sf30_close = "";
			sf30_release_mods_included = "";
			sf30_release_ready = "";
			sf30_requisition = "";
			sf30_sched_change = "";
			sf30_signby_emp_id_no = "";
			sf30_signby_name = "";
			sf30_signby_title = "";
			sign_by = "";
			sps_action = "";
			sps_no = "";
			sps_send = "";
			sps_sf30_text = "";
			sps_status = "";
		}

        public override byte[] ToProtoBufByteArray()
        {
            // The stream comes from MemoryStreamProvider.Instance and is disposed when the block
            // ends, so the bytes must be copied out before returning.
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Base128 writes the body length as a varint in front of the body. For example, a
                // 300-byte body gets the prefix bytes 0xAC 0x02, giving 302 bytes in all. This is
                // the framing LoadFromStream expects.
                ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
                ProtoBuf.Serializer.SerializeWithLengthPrefix<MOD_LOG_dto>(ms, this, prefixStyle);
                // ToArray copies the whole stream, prefix included, whatever the current position
                // is.
                return ms.ToArray();
            }       
 		}	


        /// <summary>
        /// Numbers in this class start at 5114. A protobuf key is the field number shifted left
        /// three bits plus a wire type, so 5114 becomes at least 40912. That value needs three
        /// varint bytes, one more than numbers 16 to 2047 would need.
        /// </summary>
        [ProtoMember(5114)] 
        public string aco_approval_string
        {
            get;
            set;               
        }
        [ProtoMember(5115)] 
        public decimal bid_tot
        {
            get;
            set;               
        }
        [ProtoMember(5116)] 
        public decimal bid_variance
        {
            get;
            set;               
        }
        [ProtoMember(5117)] 
        public string block13
        {
            get;
            set;               
        }
        [ProtoMember(5118)] 
        public string clm
        {
            get;
            set;               
        }
        [ProtoMember(5119)] 
        public string contract_id
        {
            get;
            set;               
        }
        /// <summary>
        /// Null means no date is set. A null member is not written, so it loads back as null.
        /// </summary>
        [ProtoMember(5120)] 
        public System.Nullable<DateTime> dueback_ktr_date
        {
            get;
            set;               
        }
        [ProtoMember(5121)] 
        public string exclude_standard_time_text
        {
            get;
            set;               
        }
        [ProtoMember(5122)] 
        public string far_clause
        {
            get;
            set;               
        }
        [ProtoMember(5123)] 
        public string far_clause2
        {
            get;
            set;               
        }
        [ProtoMember(5124)] 
        public string funding
        {
            get;
            set;               
        }
        [ProtoMember(5125)] 
        public System.Nullable<DateTime> govsig_date
        {
            get;
            set;               
        }
        [ProtoMember(5126)] 
        public string include_current
        {
            get;
            set;               
        }
        [ProtoMember(5129)] 
        public string ktr_signby_name
        {
            get;
            set;               
        }
        [ProtoMember(5130)] 
        public string ktr_signby_title
        {
            get;
            set;               
        }
        /// <summary>
        /// This member is declared after 5129 and 5130 but numbered 5127. Only the number matters
        /// on the wire, so reordering declarations is harmless and changing the number is not.
        /// </summary>
        [ProtoMember(5127)] 
        public System.Nullable<DateTime> ktrsig_date
        {
            get;
            set;               
        }
        [ProtoMember(5128)] 
        public string ktrsig_rq
        {
            get;
            set;               
        }
        [ProtoMember(5131)] 
        public int mod_days
        {
            get;
            set;               
        }
        [ProtoMember(5132)] 
        public string mod_ds
        {
            get;
            set;               
        }
        [ProtoMember(5133)] 
        public string mod_no
        {
            get;
            set;               
        }
        [ProtoMember(5134)] 
        public string mod_pkg_type
        {
            get;
            set;               
        }
        [ProtoMember(5135)] 
        public string mod_source
        {
            get;
            set;               
        }
        [ProtoMember(5136)] 
        public decimal mod_tot
        {
            get;
            set;               
        }
        [ProtoMember(5137)] 
        public string mod_type
        {
            get;
            set;               
        }
        /// <summary>
        /// Raw reference bytes; the Guid property below is derived from this array on every read.
        /// </summary>
        [ProtoMember(5138)] 
        public byte[] mod_type_gref
        {
            get;
            set;               
        }
        /// <summary>
        /// Has no ProtoMember and no setter, so it is never serialized. It returns
        /// NormalByteArrayToGuid applied to mod_type_gref, or Guid.Empty when the array is null, so
        /// a missing reference appears as Guid.Empty rather than an exception.
        /// </summary>
        public Guid mod_type_gref_GUID
        {
            get
            {
                if (mod_type_gref != null)
                {
                    return mod_type_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
        
        [ProtoMember(5139)] 
        public string note_aad
        {
            get;
            set;               
        }
        [ProtoMember(5140)] 
        public string note_price
        {
            get;
            set;               
        }
        [ProtoMember(5141)] 
        public string note_schedule
        {
            get;
            set;               
        }
        [ProtoMember(5142)] 
        public string note_time
        {
            get;
            set;               
        }
        [ProtoMember(5143)] 
        public System.Nullable<DateTime> ntp_date
        {
            get;
            set;               
        }
        [ProtoMember(5144)] 
        public decimal obli_alloc
        {
            get;
            set;               
        }
        [ProtoMember(5145)] 
        public string obli_funding_complete
        {
            get;
            set;               
        }
        [ProtoMember(5146)] 
        public decimal obli_variance
        {
            get;
            set;               
        }
        [ProtoMember(5147)] 
        public decimal prac_funding
        {
            get;
            set;               
        }
        [ProtoMember(5148)] 
        public string prac_funding_balanced
        {
            get;
            set;               
        }
        [ProtoMember(5149)] 
        public string prac_requested
        {
            get;
            set;               
        }
        /// <summary>
        /// Numbered 5153 although it is declared before reasoncode at 5152. Nothing in this class
        /// keeps this reference and reasoncode consistent with each other.
        /// </summary>
        [ProtoMember(5153)] 
        public byte[] reason_gref
        {
            get;
            set;               
        }
        /// <summary>
        /// Uses the same null-to-Guid.Empty rule as mod_type_gref_GUID, applied to reason_gref.
        /// </summary>
        public Guid reason_gref_GUID
        {
            get
            {
                if (reason_gref != null)
                {
                    return reason_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
        
        [ProtoMember(5152)] 
        public string reasoncode
        {
            get;
            set;               
        }
        /// <summary>
        /// Overrides the base class member and tags it 5154, so the record identifier is written
        /// with the record. It has no Guid property in this class and is null on a new instance.
        /// </summary>
        [ProtoMember(5154)]
        public override byte[] rec_guid
		{
			get;set;
		}
        [ProtoMember(5155)] 
        public string remarks
        {
            get;
            set;               
        }
        [ProtoMember(5156)] 
        public System.Nullable<DateTime> sent_ktr_date
        {
            get;
            set;               
        }
        [ProtoMember(5157)] 
        public string sent_to_district
        {
            get;
            set;               
        }
        [ProtoMember(5158)] 
        public string sf30_close
        {
            get;
            set;               
        }
        [ProtoMember(5159)] 
        public string sf30_release_mods_included
        {
            get;
            set;               
        }
        [ProtoMember(5160)] 
        public int sf30_release_order
        {
            get;
            set;               
        }
        [ProtoMember(5161)] 
        public string sf30_release_ready
        {
            get;
            set;               
        }
        [ProtoMember(5162)] 
        public System.Nullable<DateTime> sf30_release_timestamp
        {
            get;
            set;               
        }
        [ProtoMember(5163)] 
        public string sf30_requisition
        {
            get;
            set;               
        }
        [ProtoMember(5164)] 
        public string sf30_sched_change
        {
            get;
            set;               
        }
        [ProtoMember(5165)] 
        public string sf30_signby_emp_id_no
        {
            get;
            set;               
        }
        [ProtoMember(5166)] 
        public string sf30_signby_name
        {
            get;
            set;               
        }
        [ProtoMember(5167)] 
        public string sf30_signby_title
        {
            get;
            set;               
        }
        [ProtoMember(5168)] 
        public string sign_by
        {
            get;
            set;               
        }
        [ProtoMember(5169)] 
        public string sps_action
        {
            get;
            set;               
        }
        [ProtoMember(5170)] 
        public System.Nullable<DateTime> sps_last_sent
        {
            get;
            set;               
        }
        [ProtoMember(5171)] 
        public System.Nullable<DateTime> sps_moddate
        {
            get;
            set;               
        }
        [ProtoMember(5172)] 
        public string sps_no
        {
            get;
            set;               
        }
        [ProtoMember(5173)] 
        public System.Nullable<DateTime> sps_release_date
        {
            get;
            set;               
        }
        [ProtoMember(5174)] 
        public string sps_send
        {
            get;
            set;               
        }
        [ProtoMember(5175)] 
        public System.Nullable<DateTime> sps_send_ready
        {
            get;
            set;               
        }
        [ProtoMember(5176)] 
        public System.Nullable<DateTime> sps_sent
        {
            get;
            set;               
        }
        [ProtoMember(5177)] 
        public string sps_sf30_text
        {
            get;
            set;               
        }
        [ProtoMember(5178)] 
        public string sps_status
        {
            get;
            set;               
        }
        [ProtoMember(5179)] 
        public byte[] staff_gref
        {
            get;
            set;               
        }
        public Guid staff_gref_GUID
        {
            get
            {
                if (staff_gref != null)
                {
                    return staff_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
        
        [ProtoMember(5181)] 
        public decimal us_amt
        {
            get;
            set;               
        }

        /// <summary>
        /// Writes the same length-prefixed message as ToProtoBufByteArray at the stream's current
        /// position. It does not dispose the stream, so records can be written back to back and
        /// read in the same order with repeated LoadFromStream calls.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
            ProtoBuf.Serializer.SerializeWithLengthPrefix<MOD_LOG_dto>(s, this, prefixStyle);
        }

        /// <summary>
        /// Reads one length-prefixed message from the current position and merges it into this
        /// instance. Fields present in the message overwrite current values and absent ones keep
        /// them, so reusing a loaded instance can mix two records.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
            // The return value is discarded, so the caller gets no sign here of whether a message
            // was actually read.
            ProtoBuf.Serializer.MergeWithLengthPrefix<MOD_LOG_dto>(s, this, prefixStyle);
        }

		
    }
    
}
