/*
 * Carries a wide protobuf-net record made mostly of decimal amounts and ratios, plus dates, an
 * integer, text fields and two byte-array references with computed Guid properties. The
 * constructor blanks the strings, and both writers emit a Base128 length-prefixed message that
 * LoadFromStream merges back into an instance. No member is computed from another, so the
 * differences, totals and ratios hold whatever the caller last set.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class MONTHLY_SCHEDULE_DISTRICT_dto : DataTransferObject
    {
        public MONTHLY_SCHEDULE_DISTRICT_dto()
        {
            SetStandardDefaults();
        }
	
	    /// <summary>
	    /// Covers each string property; every decimal and invoice_no start at 0 and dates and byte
	    /// arrays start as null.
	    /// </summary>
	    private void SetStandardDefaults()	{
			act_progress_update_status = "";
			contract_id = "";
			manual_plcmt_indicator = "";
			update_emp_id_no = "";
			update_text = "";
		}

        public override byte[] ToProtoBufByteArray()
        {
            // The stream is disposed at the end of the block, so the message is copied out first.
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
                ProtoBuf.Serializer.SerializeWithLengthPrefix<MONTHLY_SCHEDULE_DISTRICT_dto>(ms, this, prefixStyle);
                return ms.ToArray();
            }       
 		}	


        /// <summary>
        /// Unlike the 5000-range records, numbers here start at 1. Fields 1 to 15 get a one-byte
        /// key. Field 16 gives 16&lt;&lt;3 = 128 plus the wire type, which is over 127 and so needs
        /// a two-byte varint key; the same holds up to 44.
        /// </summary>
        [ProtoMember(1)] 
        public decimal accrual_total_gtarget
        {
            get;
            set;               
        }
        [ProtoMember(2)] 
        public decimal accrual_total_ntarget
        {
            get;
            set;               
        }
        [ProtoMember(3)] 
        public decimal accrual_total_per
        {
            get;
            set;               
        }
        [ProtoMember(4)] 
        public decimal act_accrual_amt
        {
            get;
            set;               
        }
        /// <summary>
        /// Null means no date is set; a null value is not written and loads back as null.
        /// </summary>
        [ProtoMember(5)] 
        public System.Nullable<DateTime> act_accrual_date
        {
            get;
            set;               
        }
        [ProtoMember(6)] 
        public decimal act_progress_per
        {
            get;
            set;               
        }
        [ProtoMember(7)] 
        public string act_progress_update_status
        {
            get;
            set;               
        }
        /// <summary>
        /// Stored as given; the class does not recompute it when baseline_to_date or
        /// monthly_baseline change.
        /// </summary>
        [ProtoMember(8)] 
        public decimal baseline_diff
        {
            get;
            set;               
        }
        [ProtoMember(9)] 
        public decimal baseline_to_date
        {
            get;
            set;               
        }
        [ProtoMember(10)] 
        public decimal baseline_to_date_per
        {
            get;
            set;               
        }
        [ProtoMember(11)] 
        public string contract_id
        {
            get;
            set;               
        }
        [ProtoMember(12)] 
        public decimal earnings_per
        {
            get;
            set;               
        }
        [ProtoMember(13)] 
        public decimal earnings_per_less_stored
        {
            get;
            set;               
        }
        [ProtoMember(14)] 
        public decimal est_accrual_amt
        {
            get;
            set;               
        }
        [ProtoMember(15)] 
        public System.Nullable<DateTime> invoice_approval_date
        {
            get;
            set;               
        }
        [ProtoMember(16)] 
        public decimal invoice_contract
        {
            get;
            set;               
        }
        [ProtoMember(17)] 
        public decimal invoice_earnings
        {
            get;
            set;               
        }
        [ProtoMember(18)] 
        public decimal invoice_earnings_less_stored
        {
            get;
            set;               
        }
        /// <summary>
        /// An int that starts at 0, so 0 cannot be told apart from a number that was never set.
        /// </summary>
        [ProtoMember(19)] 
        public int invoice_no
        {
            get;
            set;               
        }
        [ProtoMember(20)] 
        public string manual_plcmt_indicator
        {
            get;
            set;               
        }
        [ProtoMember(21)] 
        public decimal manual_plcmt_to_date
        {
            get;
            set;               
        }
        [ProtoMember(22)] 
        public decimal manual_plcmt_to_date_per
        {
            get;
            set;               
        }
        [ProtoMember(23)] 
        public decimal monthly_baseline
        {
            get;
            set;               
        }
        [ProtoMember(24)] 
        public decimal monthly_cefms_accrual
        {
            get;
            set;               
        }
        [ProtoMember(25)] 
        public decimal monthly_cefms_reversal
        {
            get;
            set;               
        }
        [ProtoMember(26)] 
        public decimal monthly_earnings
        {
            get;
            set;               
        }
        [ProtoMember(27)] 
        public decimal monthly_payment
        {
            get;
            set;               
        }
        [ProtoMember(28)] 
        public decimal monthly_plcmt
        {
            get;
            set;               
        }
        [ProtoMember(29)] 
        public decimal monthly_stored_materials
        {
            get;
            set;               
        }
        [ProtoMember(30)] 
        public decimal monthly_withholdings
        {
            get;
            set;               
        }
        [ProtoMember(31)] 
        public decimal plcmt_to_date
        {
            get;
            set;               
        }
        [ProtoMember(32)] 
        public decimal plcmt_to_date_per
        {
            get;
            set;               
        }
        [ProtoMember(33)] 
        public decimal progress_diff
        {
            get;
            set;               
        }
        [ProtoMember(34)] 
        public decimal projected_monthly_plcmt
        {
            get;
            set;               
        }
        [ProtoMember(35)] 
        public decimal projected_plcmt_to_date
        {
            get;
            set;               
        }
        [ProtoMember(36)] 
        public decimal projected_plcmt_to_date_per
        {
            get;
            set;               
        }
        /// <summary>
        /// Overrides the base class member and takes number 37 within this class's own 1-to-44
        /// range; numbers only need to be unique inside one class.
        /// </summary>
        [ProtoMember(37)]
        public override byte[] rec_guid
		{
			get;set;
		}
        [ProtoMember(38)] 
        public byte[] request_gref
        {
            get;
            set;               
        }
        /// <summary>
        /// Not serialized. It returns NormalByteArrayToGuid of request_gref, or Guid.Empty when the
        /// array is null.
        /// </summary>
        public Guid request_gref_GUID
        {
            get
            {
                if (request_gref != null)
                {
                    return request_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
        
        [ProtoMember(39)] 
        public decimal sch_progress_per
        {
            get;
            set;               
        }
        /// <summary>
        /// Nullable, so a record can exist without a month; callers must check HasValue before
        /// using the date.
        /// </summary>
        [ProtoMember(40)] 
        public System.Nullable<DateTime> sched_month
        {
            get;
            set;               
        }
        [ProtoMember(41)] 
        public byte[] staff_gref
        {
            get;
            set;               
        }
        /// <summary>
        /// Same null-to-Guid.Empty rule as request_gref_GUID, applied to staff_gref.
        /// </summary>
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
        
        [ProtoMember(42)] 
        public System.Nullable<DateTime> update_date
        {
            get;
            set;               
        }
        [ProtoMember(43)] 
        public string update_emp_id_no
        {
            get;
            set;               
        }
        [ProtoMember(44)] 
        public string update_text
        {
            get;
            set;               
        }

        /// <summary>
        /// Writes the same framing as ToProtoBufByteArray at the stream's current position and
        /// leaves the stream open, so records can follow one another.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
            ProtoBuf.Serializer.SerializeWithLengthPrefix<MONTHLY_SCHEDULE_DISTRICT_dto>(s, this, prefixStyle);
        }

        /// <summary>
        /// Reads one length-prefixed message and merges it into this instance. Fields absent from
        /// the message keep their current values, so reading into a reused instance can mix two
        /// records.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.PrefixStyle prefixStyle = ProtoBuf.PrefixStyle.Base128;
            // The result of MergeWithLengthPrefix is discarded, so this method does not tell the
            // caller whether a message was found.
            ProtoBuf.Serializer.MergeWithLengthPrefix<MONTHLY_SCHEDULE_DISTRICT_dto>(s, this, prefixStyle);
        }

		
    }
    
}
