/*
 * Carries one request record as a protobuf-net contract: names, titles, phones and addresses for
 * two contacts, money amounts, counts and dates. Construction sets each string to empty. Ints and
 * decimals start at zero, and the dates and byte arrays start at null. ToProtoBufByteArray
 * produces the same length-prefixed message that SaveToStream writes, so LoadFromStream can read
 * either. Loading merges into the existing object, so a clean record needs a new instance before
 * the call.
 */
namespace DataTransferObjects
{
    using System;
    using System.IO;
    using ProtoBuf;
    using SOLRITRA.SimpleLib;

	[ProtoContract]
    public class CURRENT_REQUEST_dto : DataTransferObject
    {
        #region Constructor and Private Methods

        public CURRENT_REQUEST_dto()
		{
			SetStandardDefaults();
        }

		/// <summary>
		/// Only strings get defaults here; after construction an unset decimal or int reads as
		/// zero, the same value a stored zero would give.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.cert_name = "";
			this.cert_title = "";
			this.contract_id = "";
			this.noa_address1 = "";
			this.noa_address2 = "";
			this.noa_name = "";
			this.noa_phone = "";
			this.noa_title = "";
			this.nodi_address1 = "";
			this.nodi_address2 = "";
			this.nodi_name = "";
			this.nodi_phone = "";
			this.nodi_title = "";
			this.requested_complete = "";
        }

        #endregion
		#region Methods
		/// <summary>
		/// Serializes the content of this object to bytes using Protobuf.NET v2.
        /// </summary>
		public override byte[] ToProtoBufByteArray()
		{
			using (var ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// The prefix style must match the one LoadFromStream uses; with a different style
				// or none, the leading length would be misread.
				global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CURRENT_REQUEST_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		#endregion

		#region Properties

        [ProtoMember(2484)]
        public string cert_name { get; set; }  

        [ProtoMember(2485)]
        public string cert_title { get; set; }  

        [ProtoMember(2486)]
        public string contract_id { get; set; }  

        /// <summary>
        /// Nullable dates let "no date" stay distinct from every real date; a null value is not
        /// written to the message at all.
        /// </summary>
        [ProtoMember(2487)]
        public DateTime? current_completion { get; set; }  

        [ProtoMember(2488)]
        public int discount_days { get; set; }  

        [ProtoMember(2489)]
        public decimal discount_percent { get; set; }  

        [ProtoMember(2490)]
        public decimal local_current_contract { get; set; }  

        [ProtoMember(2491)]
        public string noa_address1 { get; set; }  

        [ProtoMember(2492)]
        public string noa_address2 { get; set; }  

        [ProtoMember(2493)]
        public string noa_name { get; set; }  

        [ProtoMember(2494)]
        public string noa_phone { get; set; }  

        [ProtoMember(2495)]
        public string noa_title { get; set; }  

        [ProtoMember(2496)]
        public string nodi_address1 { get; set; }  

        [ProtoMember(2497)]
        public string nodi_address2 { get; set; }  

        [ProtoMember(2498)]
        public string nodi_name { get; set; }  

        [ProtoMember(2499)]
        public string nodi_phone { get; set; }  

        [ProtoMember(2500)]
        public string nodi_title { get; set; }  

        [ProtoMember(2501)]
        public decimal pay_requested { get; set; }  

        /// <summary>
        /// Tags only need to be unique within the contract and need not be consecutive; here 2501
        /// is followed by 2503 and then 2508.
        /// </summary>
        [ProtoMember(2503)]
        public byte[] prompt_payment_report_h { get; set; }  

        [ProtoMember(2508)]
        public decimal qc_payment_count { get; set; }  

        /// <summary>
        /// rec_guid overrides the base class member so that this contract can give it its own tag
        /// number.
        /// </summary>
        [ProtoMember(2509)]
        public override byte[] rec_guid { get; set; }  

        [ProtoMember(2510)]
        public decimal requested_accrual { get; set; }  

        [ProtoMember(2511)]
        public decimal requested_bonds_ni { get; set; }  

        [ProtoMember(2512)]
        public string requested_complete { get; set; }  

        [ProtoMember(2513)]
        public decimal requested_complete_version { get; set; }  

        [ProtoMember(2514)]
        public decimal requested_earnings { get; set; }  

        [ProtoMember(2515)]
        public DateTime? requested_invoice_date { get; set; }  

        [ProtoMember(2516)]
        public decimal requested_prep_work_ni { get; set; }  

        [ProtoMember(2517)]
        public DateTime? requested_sent { get; set; }  

        [ProtoMember(2518)]
        public decimal requested_stored_incl { get; set; }  

        [ProtoMember(2519)]
        public decimal requested_stored_ni { get; set; }  

        [ProtoMember(2520)]
        public decimal requested_sub_deduct { get; set; }  

        [ProtoMember(2521)]
        public DateTime? requested_thru_date { get; set; }  
		#endregion

		#region File I/O

		/// <summary>
		/// Saves to stream
		/// </summary>
		public void SaveToStream(Stream s)
		{
			global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CURRENT_REQUEST_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Loads from stream
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			// Fields missing from the incoming message keep whatever this instance already holds,
			// including the empty strings from the constructor.
			global::ProtoBuf.Serializer.MergeWithLengthPrefix<CURRENT_REQUEST_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion
	}
}
