/*
 * Holds one evaluation record as a protobuf-net contract: contact strings, ev_ text answers,
 * modification amounts and counts, and nullable status dates. The constructor sets every string to
 * "" before any load. The three serialization methods share one Base128 length-prefixed format, so
 * bytes from ToProtoBufByteArray or SaveToStream can be read back by LoadFromStream.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Xml.Serialization;
using System.IO;

namespace DataTransferObjects
{
	[ProtoContract]
	public class AE_EVAL_dto : DataTransferObject
	{
		public AE_EVAL_dto()
		{
			SetStandardDefaults();
		}

		private void SetStandardDefaults()
		{
			// All 21 String properties are listed here, and a new string member left out would
			// start as null.
			acass_rating_official_email = "";
			acass_rating_official_name = "";
			contract_id = "";
			ev_answers_to_design_questions = "";
			ev_construction_support = "";
			ev_cooperative = "";
			ev_design_constructibility = "";
			ev_drawings_true = "";
			ev_field_consultation = "";
			ev_plans_accurate = "";
			ev_plans_clear = "";
			ev_product_available = "";
			ev_submittals_timely = "";
			evaluator_email = "";
			evaluator_fax = "";
			evaluator_name = "";
			evaluator_organization = "";
			evaluator_phone = "";
			evaluator_remarks = "";
			evaluator_title = "";
			remarks = "";
		}

		public override Byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// ToArray returns only the bytes written, prefix included, so the result suits a
				// reader that expects the Base128 length prefix.
				Serializer.SerializeWithLengthPrefix<AE_EVAL_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#region Properties

		/// <summary>
		/// Every number from 169 to 200 is used once, but not in declaration order: evaluator_
		/// fields hold 178 to 185, eval_no 186 and the ev_ fields 187 to 196. The tag, not the
		/// member's position, decides which property a value fills.
		/// </summary>
		[ProtoMember(169)]
		public String acass_rating_official_email
		{
			get;
			set;
		}

		[ProtoMember(170)]
		public String acass_rating_official_name
		{
			get;
			set;
		}

		/// <summary>
		/// The decimal and int members are not nullable, so a value never loaded reads as 0 rather
		/// than as missing, unlike the DateTime? members.
		/// </summary>
		[ProtoMember(171)]
		public decimal award_contract
		{
			get;
			set;
		}

		/// <summary>
		/// A null date is not written by protobuf-net, so after LoadFromStream into a reused
		/// instance this keeps whatever value it held before.
		/// </summary>
		[ProtoMember(172)]
		public DateTime? const_comp_act
		{
			get;
			set;
		}

		[ProtoMember(173)]
		public decimal const_mods_amt
		{
			get;
			set;
		}

		[ProtoMember(174)]
		public int const_mods_num
		{
			get;
			set;
		}

		[ProtoMember(175)]
		public String contract_id
		{
			get;
			set;
		}

		[ProtoMember(176)]
		public decimal design_def_mods_amt
		{
			get;
			set;
		}

		[ProtoMember(177)]
		public int design_def_mods_num
		{
			get;
			set;
		}

		[ProtoMember(187)]
		public String ev_answers_to_design_questions
		{
			get;
			set;
		}

		[ProtoMember(188)]
		public String ev_construction_support
		{
			get;
			set;
		}

		[ProtoMember(189)]
		public String ev_cooperative
		{
			get;
			set;
		}

		[ProtoMember(190)]
		public String ev_design_constructibility
		{
			get;
			set;
		}

		[ProtoMember(191)]
		public String ev_drawings_true
		{
			get;
			set;
		}

		[ProtoMember(192)]
		public String ev_field_consultation
		{
			get;
			set;
		}

		[ProtoMember(193)]
		public String ev_plans_accurate
		{
			get;
			set;
		}

		[ProtoMember(194)]
		public String ev_plans_clear
		{
			get;
			set;
		}

		[ProtoMember(195)]
		public String ev_product_available
		{
			get;
			set;
		}

		[ProtoMember(196)]
		public String ev_submittals_timely
		{
			get;
			set;
		}

		[ProtoMember(186)]
		public int eval_no
		{
			get;
			set;
		}

		[ProtoMember(178)]
		public String evaluator_email
		{
			get;
			set;
		}

		[ProtoMember(179)]
		public String evaluator_fax
		{
			get;
			set;
		}

		[ProtoMember(180)]
		public String evaluator_name
		{
			get;
			set;
		}

		[ProtoMember(181)]
		public String evaluator_organization
		{
			get;
			set;
		}

		[ProtoMember(182)]
		public String evaluator_phone
		{
			get;
			set;
		}

		[ProtoMember(183)]
		public String evaluator_remarks
		{
			get;
			set;
		}

		[ProtoMember(184)]
		public DateTime? evaluator_signed
		{
			get;
			set;
		}

		[ProtoMember(185)]
		public String evaluator_title
		{
			get;
			set;
		}

		/// <summary>
		/// This overrides the base class member and assigns its tag here, so each DTO type picks
		/// its own number for rec_guid (197 in this class).
		/// </summary>
		[ProtoMember(197)]
		public override byte[] rec_guid
		{
			get;
			set;
		}

		[ProtoMember(198)]
		public String remarks
		{
			get;
			set;
		}

		[ProtoMember(199)]
		public DateTime? status_draft_eval_completed
		{
			get;
			set;
		}

		[ProtoMember(200)]
		public DateTime? status_eval_emailed
		{
			get;
			set;
		}

		#endregion

		#region Stream Serialization Methods

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<AE_EVAL_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// This reads one prefixed record and overwrites only the fields present in it. Reusing an
		/// instance can therefore leave values from a previous record in fields the new record
		/// omits.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<AE_EVAL_dto>(s, this, PrefixStyle.Base128);
		}

		#endregion
	}
}
