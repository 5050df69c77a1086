/*
 * Carries a wide record as a protobuf-net message: text fields, decimal amounts, integer counts,
 * nullable dates and byte-array references, each bound to a fixed tag. The constructor runs
 * SetStandardDefaults, so each string property declared here starts empty, while dates and byte
 * arrays start null and numbers start at zero. ToProtoBufByteArray and SaveToStream both write one
 * varint length-prefixed message, and LoadFromStream merges such a message into this instance.
 * Each property ending in _GUID is a read-only, untagged view, computed from its byte array on
 * every read.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{
	[ProtoContract]
	public class PC_LOG_dto : DataTransferObject
	{
		public PC_LOG_dto()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			// Only strings are reset here. A string property added to the class but left off this
			// list would start as null rather than empty, so additions belong in both places.
			this.ae_liability = "";
			this.ae_liability_notes = "";
			this.agencycode = "";
			this.amount_final = "";
			this.ancillary_cost_desc = "";
			this.aprvl_rq = "";
			this.bcd_appby_name = "";
			this.bcd_appby_title = "";
			this.bcd_recby_name = "";
			this.bcd_recby_title = "";
			this.bcd_reqby_name = "";
			this.bcd_reqby_title = "";
			this.bcd_rms_sign = "";
			this.bcd_rq = "";
			this.bcd_title = "";
			this.change_request_sub_type = "";
			this.clm = "";
			this.const_cost_desc = "";
			this.contract_id = "";
			this.damages = "";
			this.damages_notes = "";
			this.document_style = "";
			this.est_by = "";
			this.est_rq = "";
			this.est_title = "";
			this.funds_rq = "";
			this.funds_status_code = "";
			this.mod_by = "";
			this.mod_no = "";
			this.mod_type = "";
			this.multipart_final = "";
			this.multipart_pc_no = "";
			this.negligence = "";
			this.negligence_notes = "";
			this.nego_rq = "";
			this.nego_title = "";
			this.pc_ds = "";
			this.pc_no = "";
			this.plan_by = "";
			this.plan_rq = "";
			this.plan_title = "";
			this.prop_rq = "";
			this.prop_title = "";
			this.quantity_change = "";
			this.ready_for_mod = "";
			this.reasoncode = "";
			this.remarks = "";
			this.spec_by = "";
			this.spec_rq = "";
			this.spec_title = "";
			this.sps_action = "";
			this.stagecode = "";
			this.target = "";
			this.temp_reasoncode = "";
			this.temp_tran_code = "";
			this.tran_code = "";
			this.unpriced_mod = "";
			this.weather_mod = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
		   // The stream is taken from the provider's shared instance and disposed by the using
		   // block, so ToArray copies the bytes out before it closes. A 5-byte body, for example,
		   // yields the one-byte prefix 0x05 and a 6-byte result, matching what SaveToStream
		   // writes.
		   using (MemoryStream m1 = MemoryStreamProvider.Instance.GetMemoryStream())
		   {
				Serializer.SerializeWithLengthPrefix<PC_LOG_dto>(m1, this, ProtoBuf.PrefixStyle.Base128);
				return m1.ToArray();
			}
		}

		[ProtoMember(5808)]
		public string ae_liability { get; set; }
		[ProtoMember(5809)]
		public string ae_liability_notes { get; set; }
		/// <summary>
		/// Tag 5811 sits ahead of agencycode's 5810. protobuf-net matches fields by tag, so
		/// declarations can be reordered freely, but the numbers cannot change without breaking
		/// data already written.
		/// </summary>
		[ProtoMember(5811)]
		public byte[] agency_gref { get; set; }
		/// <summary>
		/// Never written to the wire. Null bytes give Guid.Empty, and anything else goes through
		/// GuidExtensions.NormalByteArrayToGuid each time the property is read, with no caching.
		/// </summary>
		public Guid agency_gref_GUID
		{
			get
			{
				if (agency_gref != null) return GuidExtensions.NormalByteArrayToGuid(agency_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5810)]
		public string agencycode { get; set; }
		/// <summary>
		/// Decimals get no default in SetStandardDefaults, so an absent value reads as 0 rather
		/// than null, unlike the DateTime? members.
		/// </summary>
		[ProtoMember(5812)]
		public decimal agregate_amt { get; set; }
		[ProtoMember(5813)]
		public string amount_final { get; set; }
		[ProtoMember(5814)]
		public decimal amt_cefms { get; set; }
		[ProtoMember(5815)]
		public decimal ancillary_cost { get; set; }
		[ProtoMember(5816)]
		public string ancillary_cost_desc { get; set; }
		/// <summary>
		/// Nullable dates keep "no date" distinct from every real date. They start null and stay
		/// null unless they are set or loaded.
		/// </summary>
		[ProtoMember(5817)]
		public DateTime? approve_date { get; set; }
		[ProtoMember(5818)]
		public byte[] aprvl_by_gref { get; set; }
		public Guid aprvl_by_gref_GUID
		{
			get
			{
				if (aprvl_by_gref != null) return GuidExtensions.NormalByteArrayToGuid(aprvl_by_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5819)]
		public DateTime? aprvl_com { get; set; }
		[ProtoMember(5820)]
		public DateTime? aprvl_due { get; set; }
		[ProtoMember(5821)]
		public DateTime? aprvl_req { get; set; }
		[ProtoMember(5822)]
		public string aprvl_rq { get; set; }
		/// <summary>
		/// Each of the three bcd signer groups (appby, recby, reqby) pairs a name and a title
		/// string with a signature timestamp and two byte-array references. These are independent
		/// auto-properties, so setting a name never updates a reference or the other way round.
		/// </summary>
		[ProtoMember(5823)]
		public byte[] bcd_appby_doc_sig_pos_gref { get; set; }
		public Guid bcd_appby_doc_sig_pos_gref_GUID
		{
			get
			{
				if (bcd_appby_doc_sig_pos_gref != null) return GuidExtensions.NormalByteArrayToGuid(bcd_appby_doc_sig_pos_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5824)]
		public string bcd_appby_name { get; set; }
		[ProtoMember(5825)]
		public DateTime? bcd_appby_signature_timestamp { get; set; }
		[ProtoMember(5826)]
		public byte[] bcd_appby_staff_sblock_gref { get; set; }
		public Guid bcd_appby_staff_sblock_gref_GUID
		{
			get
			{
				if (bcd_appby_staff_sblock_gref != null) return GuidExtensions.NormalByteArrayToGuid(bcd_appby_staff_sblock_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5827)]
		public string bcd_appby_title { get; set; }
		[ProtoMember(5828)]
		public DateTime? bcd_comp { get; set; }
		[ProtoMember(5829)]
		public DateTime? bcd_due { get; set; }
		[ProtoMember(5830)]
		public byte[] bcd_recby_doc_sig_pos_gref { get; set; }
		public Guid bcd_recby_doc_sig_pos_gref_GUID
		{
			get
			{
				if (bcd_recby_doc_sig_pos_gref != null) return GuidExtensions.NormalByteArrayToGuid(bcd_recby_doc_sig_pos_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5831)]
		public string bcd_recby_name { get; set; }
		[ProtoMember(5832)]
		public DateTime? bcd_recby_signature_timestamp { get; set; }
		[ProtoMember(5833)]
		public byte[] bcd_recby_staff_sblock_gref { get; set; }
		public Guid bcd_recby_staff_sblock_gref_GUID
		{
			get
			{
				if (bcd_recby_staff_sblock_gref != null) return GuidExtensions.NormalByteArrayToGuid(bcd_recby_staff_sblock_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5834)]
		public string bcd_recby_title { get; set; }
		[ProtoMember(5835)]
		public byte[] bcd_reqby_doc_sig_pos_gref { get; set; }
		public Guid bcd_reqby_doc_sig_pos_gref_GUID
		{
			get
			{
				if (bcd_reqby_doc_sig_pos_gref != null) return GuidExtensions.NormalByteArrayToGuid(bcd_reqby_doc_sig_pos_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5836)]
		public string bcd_reqby_name { get; set; }
		[ProtoMember(5837)]
		public DateTime? bcd_reqby_signature_timestamp { get; set; }
		[ProtoMember(5838)]
		public byte[] bcd_reqby_staff_sblock_gref { get; set; }
		public Guid bcd_reqby_staff_sblock_gref_GUID
		{
			get
			{
				if (bcd_reqby_staff_sblock_gref != null) return GuidExtensions.NormalByteArrayToGuid(bcd_reqby_staff_sblock_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5839)]
		public string bcd_reqby_title { get; set; }
		[ProtoMember(5840)]
		public string bcd_rms_sign { get; set; }
		[ProtoMember(5841)]
		public string bcd_rq { get; set; }
		[ProtoMember(5842)]
		public string bcd_title { get; set; }
		/// <summary>
		/// A nullable date like the others; nothing in this class links it to stagecode or any
		/// other field.
		/// </summary>
		[ProtoMember(5843)]
		public DateTime? cancelled { get; set; }
		[ProtoMember(5844)]
		public string change_request_sub_type { get; set; }
		[ProtoMember(5845)]
		public string clm { get; set; }
		[ProtoMember(5846)]
		public decimal const_cost { get; set; }
		[ProtoMember(5847)]
		public string const_cost_desc { get; set; }
		[ProtoMember(5848)]
		public string contract_id { get; set; }
		[ProtoMember(5849)]
		public string damages { get; set; }
		[ProtoMember(5850)]
		public string damages_notes { get; set; }
		[ProtoMember(5851)]
		public string document_style { get; set; }
		[ProtoMember(5852)]
		public decimal est_amt { get; set; }
		[ProtoMember(5853)]
		public string est_by { get; set; }
		/// <summary>
		/// est_by text and est_by_gref bytes are stored separately, and the GUID view below
		/// reflects only the bytes.
		/// </summary>
		[ProtoMember(5854)]
		public byte[] est_by_gref { get; set; }
		public Guid est_by_gref_GUID
		{
			get
			{
				if (est_by_gref != null) return GuidExtensions.NormalByteArrayToGuid(est_by_gref);
				return Guid.Empty;
			}
		}

		/// <summary>
		/// The est, plan, spec and prop groups each carry req, due and comp dates. This class
		/// neither orders nor validates them, so any combination, including a comp date earlier
		/// than req, is stored as given.
		/// </summary>
		[ProtoMember(5855)]
		public DateTime? est_comp { get; set; }
		[ProtoMember(5856)]
		public DateTime? est_due { get; set; }
		[ProtoMember(5857)]
		public DateTime? est_req { get; set; }
		[ProtoMember(5858)]
		public string est_rq { get; set; }
		/// <summary>
		/// Integer counts such as est_time start at 0, so within this class 0 cannot be told apart
		/// from never set.
		/// </summary>
		[ProtoMember(5859)]
		public int est_time { get; set; }
		[ProtoMember(5860)]
		public string est_title { get; set; }
		[ProtoMember(5861)]
		public DateTime? funds_comp { get; set; }
		[ProtoMember(5862)]
		public DateTime? funds_due { get; set; }
		[ProtoMember(5863)]
		public DateTime? funds_req { get; set; }
		[ProtoMember(5864)]
		public string funds_rq { get; set; }
		[ProtoMember(5865)]
		public string funds_status_code { get; set; }
		[ProtoMember(5866)]
		public byte[] funds_status_codes_gref { get; set; }
		public Guid funds_status_codes_gref_GUID
		{
			get
			{
				if (funds_status_codes_gref != null) return GuidExtensions.NormalByteArrayToGuid(funds_status_codes_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5867)]
		public DateTime? inception { get; set; }
		[ProtoMember(5868)]
		public decimal item_amt { get; set; }
		[ProtoMember(5869)]
		public int item_time { get; set; }
		[ProtoMember(5870)]
		public byte[] ktr_claims_gref { get; set; }
		public Guid ktr_claims_gref_GUID
		{
			get
			{
				if (ktr_claims_gref != null) return GuidExtensions.NormalByteArrayToGuid(ktr_claims_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5871)]
		public string mod_by { get; set; }
		[ProtoMember(5872)]
		public DateTime? mod_due { get; set; }
		[ProtoMember(5873)]
		public byte[] mod_log_gref { get; set; }
		public Guid mod_log_gref_GUID
		{
			get
			{
				if (mod_log_gref != null) return GuidExtensions.NormalByteArrayToGuid(mod_log_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5874)]
		public string mod_no { get; set; }
		[ProtoMember(5875)]
		public string mod_type { get; set; }
		[ProtoMember(5876)]
		public byte[] mod_type_gref { get; set; }
		public Guid mod_type_gref_GUID
		{
			get
			{
				if (mod_type_gref != null) return GuidExtensions.NormalByteArrayToGuid(mod_type_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5877)]
		public string multipart_final { get; set; }
		[ProtoMember(5878)]
		public string multipart_pc_no { get; set; }
		[ProtoMember(5879)]
		public string negligence { get; set; }
		[ProtoMember(5880)]
		public string negligence_notes { get; set; }
		[ProtoMember(5881)]
		public decimal nego_amt { get; set; }
		[ProtoMember(5882)]
		public DateTime? nego_comp { get; set; }
		[ProtoMember(5883)]
		public string nego_rq { get; set; }
		[ProtoMember(5884)]
		public int nego_time { get; set; }
		[ProtoMember(5885)]
		public string nego_title { get; set; }
		/// <summary>
		/// A decimal, while pc_no and multipart_pc_no are strings, so only part_no takes numeric
		/// comparison without parsing.
		/// </summary>
		[ProtoMember(5886)]
		public decimal part_no { get; set; }
		[ProtoMember(5887)]
		public string pc_ds { get; set; }
		[ProtoMember(5888)]
		public string pc_no { get; set; }
		[ProtoMember(5889)]
		public string plan_by { get; set; }
		[ProtoMember(5890)]
		public byte[] plan_by_gref { get; set; }
		public Guid plan_by_gref_GUID
		{
			get
			{
				if (plan_by_gref != null) return GuidExtensions.NormalByteArrayToGuid(plan_by_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5891)]
		public DateTime? plan_comp { get; set; }
		[ProtoMember(5892)]
		public DateTime? plan_due { get; set; }
		[ProtoMember(5893)]
		public DateTime? plan_req { get; set; }
		[ProtoMember(5894)]
		public string plan_rq { get; set; }
		[ProtoMember(5895)]
		public string plan_title { get; set; }
		[ProtoMember(5896)]
		public decimal prop_amt { get; set; }
		[ProtoMember(5897)]
		public DateTime? prop_comp { get; set; }
		[ProtoMember(5898)]
		public DateTime? prop_due { get; set; }
		[ProtoMember(5899)]
		public DateTime? prop_req { get; set; }
		[ProtoMember(5900)]
		public string prop_rq { get; set; }
		[ProtoMember(5901)]
		public int prop_time { get; set; }
		[ProtoMember(5902)]
		public string prop_title { get; set; }
		[ProtoMember(5905)]
		public string quantity_change { get; set; }
		[ProtoMember(5906)]
		public decimal qv_amt { get; set; }
		[ProtoMember(5907)]
		public string ready_for_mod { get; set; }
		/// <summary>
		/// As with agency_gref, the reference is declared before its text field while carrying the
		/// higher tag (5909 against 5908); only the tag values matter on the wire.
		/// </summary>
		[ProtoMember(5909)]
		public byte[] reason_gref { get; set; }
		public Guid reason_gref_GUID
		{
			get
			{
				if (reason_gref != null) return GuidExtensions.NormalByteArrayToGuid(reason_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5908)]
		public string reasoncode { get; set; }
		/// <summary>
		/// Overrides the base class member and carries this class's own tag 5910, so the record
		/// identifier travels inside this message.
		/// </summary>
		[ProtoMember(5910)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(5911)]
		public string remarks { get; set; }
		[ProtoMember(5912)]
		public int reported_time { get; set; }
		[ProtoMember(5913)]
		public string spec_by { get; set; }
		[ProtoMember(5914)]
		public byte[] spec_by_gref { get; set; }
		public Guid spec_by_gref_GUID
		{
			get
			{
				if (spec_by_gref != null) return GuidExtensions.NormalByteArrayToGuid(spec_by_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5915)]
		public DateTime? spec_comp { get; set; }
		[ProtoMember(5916)]
		public DateTime? spec_due { get; set; }
		[ProtoMember(5917)]
		public DateTime? spec_req { get; set; }
		[ProtoMember(5918)]
		public string spec_rq { get; set; }
		[ProtoMember(5919)]
		public string spec_title { get; set; }
		[ProtoMember(5920)]
		public string sps_action { get; set; }
		[ProtoMember(5921)]
		public string stagecode { get; set; }
		[ProtoMember(5923)]
		public string target { get; set; }
		[ProtoMember(5924)]
		public decimal target_amt { get; set; }
		[ProtoMember(5925)]
		public int target_time { get; set; }
		/// <summary>
		/// The temp_ fields are separate members from reasoncode, reported_time, tran_code, us_amt
		/// and variance, and nothing here copies values between them.
		/// </summary>
		[ProtoMember(5926)]
		public string temp_reasoncode { get; set; }
		[ProtoMember(5927)]
		public int temp_reported_time { get; set; }
		[ProtoMember(5928)]
		public string temp_tran_code { get; set; }
		[ProtoMember(5929)]
		public decimal temp_us_variance { get; set; }
		[ProtoMember(5930)]
		public decimal temp_variance { get; set; }
		[ProtoMember(5931)]
		public int time_ampers { get; set; }
		[ProtoMember(5932)]
		public string tran_code { get; set; }
		[ProtoMember(5933)]
		public string unpriced_mod { get; set; }
		[ProtoMember(5934)]
		public decimal us_amt { get; set; }
		[ProtoMember(5935)]
		public decimal variance { get; set; }
		[ProtoMember(5936)]
		public string weather_mod { get; set; }
		/// <summary>
		/// Both ends of the range are independent nullable dates, and this class does not check
		/// that from comes before thru.
		/// </summary>
		[ProtoMember(5937)]
		public DateTime? weather_mod_from { get; set; }
		[ProtoMember(5938)]
		public DateTime? weather_mod_thru { get; set; }

		public void SaveToStream(Stream s)
		{
			// Writes the same length-prefixed message as ToProtoBufByteArray directly to s. The
			// stream stays positioned after it, so records can be written back to back.
			Serializer.SerializeWithLengthPrefix<PC_LOG_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Merges one length-prefixed message into this instance. Fields present in it
			// overwrite current values and absent ones are kept, so only a freshly constructed
			// instance ends up holding just the stream's data. The stream stops after that
			// message, so repeated calls read consecutive records.
			Serializer.MergeWithLengthPrefix<PC_LOG_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

	}
}
