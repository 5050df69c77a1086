/*
 * Defines a protobuf-net message for one contract record, made of many flat properties: decimal
 * amounts, int time counts, nullable dates and strings. Each property is bound to a fixed field
 * tag between 334 and 534. The constructor blanks every string property declared here, so a new
 * instance holds no null strings; numbers start at zero and dates at null. Serialization always
 * adds a Base128 varint length prefix before the message, whether into a new byte array through
 * ToProtoBufByteArray or onto a caller's stream through SaveToStream. LoadFromStream reads one
 * such prefixed message back and merges it into the existing instance.
 */
using System;
using System.Linq;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using SOLRITRA.SimpleLib; // required for MemoryStreamProvider
using System.Linq.Expressions;

namespace DataTransferObjects
{
	/// <summary>
	/// Only properties carrying a member tag are part of the wire format. The tag number, not the
	/// property name or its place in the class, identifies each value, so renaming a property keeps
	/// earlier data readable but renumbering one does not.
	/// </summary>
	[ProtoContract]
	public class APPVU_CONTRACT_dto : DataTransferObject
	{
		/// <summary>
		/// The base constructor finishes before the string defaults below are applied.
		/// </summary>
		public APPVU_CONTRACT_dto()
			: base()
		{
			SetStandardDefaults();
		}

		/// <summary>
		/// Sets each string property declared in this class to an empty string; without this they
		/// would start as null. Value-type properties stay at zero and nullable dates at null.
		/// Because LoadFromStream merges rather than replaces, a string field missing from an
		/// incoming message keeps this empty value.
		/// </summary>
		void SetStandardDefaults()
		{
				award_probability = "";
				cont_funds = "";
				cont_no = "";
				contract_delivery = "";
				contract_id = "";
				currency_type = "";
				cust_type = "";
				delaycode = "";
				delivery = "";
				designbuild = "";
				flstatus = "";
				fund_method = "";
				fund_type = "";
				fy = "";
				ktr_eval_rq = "";
				location = "";
				office_id = "";
				program_type = "";
				proj_ds = "";
				project_stage = "";
				remarks = "";
				sched_type = "";
				short_name = "";
		}

		/// <summary>
		/// Returns a standalone array holding a varint length followed by the message body, the
		/// same bytes SaveToStream writes for this instance. A reader must use a call that
		/// understands the length prefix, such as the merge in LoadFromStream. A plain deserialize
		/// would parse the prefix bytes as part of the message.
		/// </summary>
		public override byte[] ToProtoBufByteArray()
		{
			// The stream comes from the shared provider instead of being constructed here. The
			// using block disposes it when the method exits, including on the return path.
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// Base128 prefix example: a 300-byte body is preceded by the two bytes 0xAC 0x02,
				// while any body shorter than 128 bytes gets a single prefix byte. The generic
				// argument fixes the contract to the one declared on this class.
				Serializer.SerializeWithLengthPrefix<APPVU_CONTRACT_dto>(ms, this, PrefixStyle.Base128);
				// ToArray copies what was written into a new array, so the returned bytes stay
				// valid after the stream is disposed.
				return ms.ToArray();
			}
		}

		#region fields

		/// <summary>
		/// This class uses tags 334 to 534. Each number may belong to only one member, and changing
		/// or reusing a number breaks reading of data written earlier. Amounts are decimal, which
		/// protobuf-net writes in its own decimal encoding rather than as a double, so no binary
		/// floating-point rounding enters on the wire.
		/// </summary>
		[ProtoMember(334)]
		public decimal act_plcmt { get; set; }

		[ProtoMember(335)]
		public decimal award_contingency { get; set; }

		[ProtoMember(336)]
		public decimal award_contingency_fc { get; set; }

		[ProtoMember(337)]
		public decimal award_contract { get; set; }

		[ProtoMember(338)]
		public decimal award_contract_fc { get; set; }

		[ProtoMember(339)]
		public decimal award_cwe { get; set; }

		[ProtoMember(340)]
		public decimal award_funding { get; set; }

		[ProtoMember(341)]
		public decimal award_funding_variance { get; set; }

		[ProtoMember(342)]
		public decimal award_gov_review { get; set; }

		[ProtoMember(343)]
		public decimal award_mgt_reserve { get; set; }

		[ProtoMember(344)]
		public decimal award_option4_amt { get; set; }

		/// <summary>
		/// The _time companions are ints stored next to their decimal _amt amounts, so a time value
		/// has no fractional part.
		/// </summary>
		[ProtoMember(345)]
		public int award_option4_time { get; set; }

		[ProtoMember(346)]
		public decimal award_option5_amt { get; set; }

		[ProtoMember(347)]
		public int award_option5_time { get; set; }

		[ProtoMember(348)]
		public decimal award_option6_amt { get; set; }

		[ProtoMember(349)]
		public int award_option6_time { get; set; }

		[ProtoMember(350)]
		public string award_probability { get; set; }

		[ProtoMember(351)]
		public decimal award_sa { get; set; }

		[ProtoMember(352)]
		public decimal award_supporting_contract { get; set; }

		[ProtoMember(353)]
		public decimal award_wosa { get; set; }

		/// <summary>
		/// A nullable date keeps an unset date, held as null and left out of the message, apart
		/// from an actual value.
		/// </summary>
		[ProtoMember(354)]
		public DateTime? awd_act { get; set; }

		[ProtoMember(355)]
		public DateTime? awd_sch { get; set; }

		[ProtoMember(356)]
		public DateTime? bod_act { get; set; }

		[ProtoMember(357)]
		public DateTime? bod_org { get; set; }

		[ProtoMember(358)]
		public DateTime? bod_sch { get; set; }

		[ProtoMember(359)]
		public decimal cg_controllable4 { get; set; }

		[ProtoMember(360)]
		public decimal cg_controllable5 { get; set; }

		[ProtoMember(361)]
		public decimal cg_controllable6 { get; set; }

		[ProtoMember(362)]
		public decimal cg_total4 { get; set; }

		[ProtoMember(363)]
		public decimal cg_total5 { get; set; }

		[ProtoMember(364)]
		public decimal cg_total6 { get; set; }

		[ProtoMember(365)]
		public decimal cg_uncontrollable4 { get; set; }

		[ProtoMember(366)]
		public decimal cg_uncontrollable5 { get; set; }

		[ProtoMember(367)]
		public decimal cg_uncontrollable6 { get; set; }

		[ProtoMember(368)]
		public DateTime? comment_date { get; set; }

		[ProtoMember(369)]
		public DateTime? comp_act { get; set; }

		[ProtoMember(370)]
		public DateTime? comp_sch { get; set; }

		/// <summary>
		/// Tags do not follow declaration order here. The const_ dates take 372 to 375, while
		/// constructiondays, declared after them, holds 371. Declaration order has no effect on the
		/// format.
		/// </summary>
		[ProtoMember(372)]
		public DateTime? const_comp_act { get; set; }

		[ProtoMember(373)]
		public DateTime? const_comp_sch { get; set; }

		[ProtoMember(374)]
		public DateTime? const_ntp_act { get; set; }

		[ProtoMember(375)]
		public DateTime? const_ntp_sch { get; set; }

		[ProtoMember(371)]
		public int constructiondays { get; set; }

		[ProtoMember(388)]
		public string cont_funds { get; set; }

		[ProtoMember(389)]
		public string cont_no { get; set; }

		[ProtoMember(376)]
		public string contract_delivery { get; set; }

		[ProtoMember(377)]
		public string contract_id { get; set; }

		/// <summary>
		/// The combined mod456 and mod56 members carry lower tags (378, 379, 382, 383) than the
		/// single mod4 and mod5 members declared around them. Because the range is filled, a new
		/// member needs a number this class does not use, such as one above 534.
		/// </summary>
		[ProtoMember(380)]
		public decimal controllable_mod4_amt { get; set; }

		[ProtoMember(381)]
		public int controllable_mod4_time { get; set; }

		[ProtoMember(378)]
		public decimal controllable_mod456_amt { get; set; }

		[ProtoMember(379)]
		public int controllable_mod456_time { get; set; }

		[ProtoMember(384)]
		public decimal controllable_mod5_amt { get; set; }

		[ProtoMember(385)]
		public int controllable_mod5_time { get; set; }

		[ProtoMember(382)]
		public decimal controllable_mod56_amt { get; set; }

		[ProtoMember(383)]
		public int controllable_mod56_time { get; set; }

		[ProtoMember(386)]
		public decimal controllable_mod6_amt { get; set; }

		[ProtoMember(387)]
		public int controllable_mod6_time { get; set; }

		[ProtoMember(390)]
		public string currency_type { get; set; }

		[ProtoMember(391)]
		public decimal current_ae_de { get; set; }

		[ProtoMember(392)]
		public decimal current_allocated { get; set; }

		[ProtoMember(393)]
		public decimal current_awo_amt { get; set; }

		[ProtoMember(394)]
		public int current_awo_time { get; set; }

		[ProtoMember(395)]
		public decimal current_bid_tot { get; set; }

		[ProtoMember(396)]
		public decimal current_bid_variance { get; set; }

		[ProtoMember(397)]
		public DateTime? current_completion { get; set; }

		[ProtoMember(398)]
		public decimal current_contingency { get; set; }

		[ProtoMember(399)]
		public decimal current_contingency_fc { get; set; }

		[ProtoMember(400)]
		public decimal current_contract { get; set; }

		[ProtoMember(401)]
		public decimal current_contract_fc { get; set; }

		[ProtoMember(402)]
		public decimal current_cwe { get; set; }

		[ProtoMember(403)]
		public int current_duration { get; set; }

		[ProtoMember(404)]
		public decimal current_gov_review { get; set; }

		[ProtoMember(405)]
		public decimal current_sa { get; set; }

		[ProtoMember(406)]
		public decimal current_supporting_contract { get; set; }

		[ProtoMember(407)]
		public decimal current_wosa { get; set; }

		[ProtoMember(408)]
		public string cust_type { get; set; }

		[ProtoMember(409)]
		public string delaycode { get; set; }

		[ProtoMember(410)]
		public string delivery { get; set; }

		[ProtoMember(413)]
		public DateTime? design_apr_act { get; set; }

		[ProtoMember(414)]
		public DateTime? design_apr_sch { get; set; }

		[ProtoMember(411)]
		public string designbuild { get; set; }

		[ProtoMember(412)]
		public int designdays { get; set; }

		[ProtoMember(415)]
		public int duration { get; set; }

		[ProtoMember(416)]
		public decimal est_ae_de { get; set; }

		[ProtoMember(417)]
		public decimal est_allocated { get; set; }

		[ProtoMember(418)]
		public decimal est_awo_amt { get; set; }

		[ProtoMember(419)]
		public int est_awo_time { get; set; }

		[ProtoMember(420)]
		public DateTime? est_completion { get; set; }

		[ProtoMember(421)]
		public decimal est_contingency { get; set; }

		[ProtoMember(422)]
		public decimal est_contingency_fc { get; set; }

		[ProtoMember(423)]
		public decimal est_contract { get; set; }

		[ProtoMember(424)]
		public decimal est_contract_fc { get; set; }

		[ProtoMember(425)]
		public decimal est_cwe { get; set; }

		[ProtoMember(426)]
		public int est_duration { get; set; }

		[ProtoMember(427)]
		public decimal est_gov_review { get; set; }

		[ProtoMember(428)]
		public decimal est_sa { get; set; }

		[ProtoMember(429)]
		public decimal est_supporting_contract { get; set; }

		[ProtoMember(430)]
		public decimal est_wosa { get; set; }

		[ProtoMember(431)]
		public DateTime? fcomp_act { get; set; }

		[ProtoMember(432)]
		public DateTime? fcomp_sch { get; set; }

		[ProtoMember(433)]
		public string flstatus { get; set; }

		[ProtoMember(434)]
		public string fund_method { get; set; }

		[ProtoMember(435)]
		public string fund_type { get; set; }

		[ProtoMember(436)]
		public string fy { get; set; }

		[ProtoMember(437)]
		public decimal gmod456_amt { get; set; }

		[ProtoMember(438)]
		public int gmod456_time { get; set; }

		[ProtoMember(439)]
		public decimal gmod56_amt { get; set; }

		[ProtoMember(440)]
		public int gmod56_time { get; set; }

		[ProtoMember(441)]
		public decimal gmod6_amt { get; set; }

		[ProtoMember(442)]
		public int gmod6_time { get; set; }

		[ProtoMember(443)]
		public DateTime? ktr_eval_act { get; set; }

		[ProtoMember(444)]
		public string ktr_eval_rq { get; set; }

		[ProtoMember(445)]
		public DateTime? ktr_eval_sch { get; set; }

		[ProtoMember(446)]
		public DateTime? lcd { get; set; }

		[ProtoMember(447)]
		public decimal local_award_contract { get; set; }

		[ProtoMember(448)]
		public decimal local_current_contract { get; set; }

		[ProtoMember(449)]
		public string location { get; set; }

		[ProtoMember(450)]
		public decimal mod4_amt { get; set; }

		[ProtoMember(451)]
		public int mod4_time { get; set; }

		[ProtoMember(452)]
		public decimal mod5_amt { get; set; }

		[ProtoMember(453)]
		public int mod5_time { get; set; }

		[ProtoMember(454)]
		public decimal mod6_amt { get; set; }

		[ProtoMember(455)]
		public int mod6_time { get; set; }

		[ProtoMember(456)]
		public decimal mods_ae_de { get; set; }

		[ProtoMember(457)]
		public decimal mods_contract { get; set; }

		[ProtoMember(458)]
		public decimal mods_contract_fc { get; set; }

		[ProtoMember(459)]
		public decimal mods_gov_review { get; set; }

		[ProtoMember(460)]
		public decimal mods_mgt_reserve { get; set; }

		[ProtoMember(461)]
		public decimal mods_sa { get; set; }

		[ProtoMember(462)]
		public decimal mods_supporting_contract { get; set; }

		[ProtoMember(463)]
		public decimal mods_wosa { get; set; }

		[ProtoMember(464)]
		public DateTime? ntp_act { get; set; }

		[ProtoMember(465)]
		public DateTime? ntp_sch { get; set; }

		[ProtoMember(466)]
		public string office_id { get; set; }

		[ProtoMember(467)]
		public DateTime? original_completion { get; set; }

		[ProtoMember(468)]
		public decimal pendmods_ae_de { get; set; }

		[ProtoMember(469)]
		public decimal pendmods_contract { get; set; }

		[ProtoMember(470)]
		public decimal pendmods_contract_fc { get; set; }

		[ProtoMember(471)]
		public decimal pendmods_gov_review { get; set; }

		[ProtoMember(472)]
		public decimal pendmods_mgt_reserve { get; set; }

		[ProtoMember(473)]
		public decimal pendmods_sa { get; set; }

		[ProtoMember(474)]
		public decimal pendmods_supporting_contract { get; set; }

		[ProtoMember(475)]
		public decimal pendmods_wosa { get; set; }

		[ProtoMember(476)]
		public decimal prior_reported_per { get; set; }

		[ProtoMember(477)]
		public decimal prior_sch_per { get; set; }

		[ProtoMember(479)]
		public decimal prog_amt { get; set; }

		[ProtoMember(478)]
		public string program_type { get; set; }

		[ProtoMember(481)]
		public string proj_ds { get; set; }

		[ProtoMember(482)]
		public decimal proj_wi_code { get; set; }

		[ProtoMember(480)]
		public string project_stage { get; set; }

		[ProtoMember(483)]
		public string remarks { get; set; }

		[ProtoMember(484)]
		public decimal reported_per { get; set; }

		[ProtoMember(485)]
		public decimal reported_plcmt { get; set; }

		[ProtoMember(486)]
		public decimal sa_rate { get; set; }

		[ProtoMember(488)]
		public decimal sch_per { get; set; }

		[ProtoMember(487)]
		public string sched_type { get; set; }

		[ProtoMember(489)]
		public string short_name { get; set; }

		[ProtoMember(490)]
		public decimal tg_controllable4 { get; set; }

		[ProtoMember(491)]
		public decimal tg_controllable5 { get; set; }

		[ProtoMember(492)]
		public decimal tg_controllable6 { get; set; }

		[ProtoMember(493)]
		public decimal tg_total4 { get; set; }

		[ProtoMember(494)]
		public decimal tg_total5 { get; set; }

		[ProtoMember(495)]
		public decimal tg_total6 { get; set; }

		[ProtoMember(496)]
		public decimal tg_uncontrollable4 { get; set; }

		[ProtoMember(497)]
		public decimal tg_uncontrollable5 { get; set; }

		[ProtoMember(498)]
		public decimal tg_uncontrollable6 { get; set; }

		[ProtoMember(499)]
		public DateTime? transdoc_act { get; set; }

		[ProtoMember(500)]
		public DateTime? transdoc_sch { get; set; }

		/// <summary>
		/// The uncontrollable_ block repeats the pattern of the controllable_ block: combined
		/// mod456 and mod56 members take 501, 502, 505 and 506, between the single-period tags.
		/// </summary>
		[ProtoMember(503)]
		public decimal uncontrollable_mod4_amt { get; set; }

		[ProtoMember(504)]
		public int uncontrollable_mod4_time { get; set; }

		[ProtoMember(501)]
		public decimal uncontrollable_mod456_amt { get; set; }

		[ProtoMember(502)]
		public int uncontrollable_mod456_time { get; set; }

		[ProtoMember(507)]
		public decimal uncontrollable_mod5_amt { get; set; }

		[ProtoMember(508)]
		public int uncontrollable_mod5_time { get; set; }

		[ProtoMember(505)]
		public decimal uncontrollable_mod56_amt { get; set; }

		[ProtoMember(506)]
		public int uncontrollable_mod56_time { get; set; }

		[ProtoMember(509)]
		public decimal uncontrollable_mod6_amt { get; set; }

		[ProtoMember(510)]
		public int uncontrollable_mod6_time { get; set; }

		[ProtoMember(511)]
		public decimal unfmods_ae_de { get; set; }

		[ProtoMember(512)]
		public decimal unfmods_contract { get; set; }

		[ProtoMember(513)]
		public decimal unfmods_contract_fc { get; set; }

		[ProtoMember(514)]
		public decimal unfmods_gov_review { get; set; }

		[ProtoMember(515)]
		public decimal unfmods_mgt_reserve { get; set; }

		[ProtoMember(516)]
		public decimal unfmods_sa { get; set; }

		[ProtoMember(517)]
		public decimal unfmods_supporting_contract { get; set; }

		[ProtoMember(518)]
		public decimal unfmods_wosa { get; set; }

		[ProtoMember(519)]
		public decimal unfunded_ae_de { get; set; }

		[ProtoMember(520)]
		public decimal unfunded_allocated { get; set; }

		[ProtoMember(521)]
		public decimal unfunded_awo_amt { get; set; }

		[ProtoMember(522)]
		public int unfunded_awo_time { get; set; }

		[ProtoMember(523)]
		public DateTime? unfunded_completion { get; set; }

		[ProtoMember(524)]
		public decimal unfunded_contingency { get; set; }

		[ProtoMember(525)]
		public decimal unfunded_contingency_fc { get; set; }

		[ProtoMember(526)]
		public decimal unfunded_contract { get; set; }

		[ProtoMember(527)]
		public decimal unfunded_contract_fc { get; set; }

		[ProtoMember(528)]
		public decimal unfunded_cwe { get; set; }

		[ProtoMember(529)]
		public int unfunded_duration { get; set; }

		[ProtoMember(530)]
		public decimal unfunded_gov_review { get; set; }

		[ProtoMember(531)]
		public decimal unfunded_mgt_reserve { get; set; }

		[ProtoMember(532)]
		public decimal unfunded_sa { get; set; }

		[ProtoMember(533)]
		public decimal unfunded_supporting_contract { get; set; }

		/// <summary>
		/// 534 is the highest tag in this class. All of 334 to 534 is taken, so 535 is the next
		/// free number above the range.
		/// </summary>
		[ProtoMember(534)]
		public decimal unfunded_wosa { get; set; }


		#endregion

		#region subclass support
		/// <summary>
		/// Writes one prefixed message at the stream's current position and leaves the stream open.
		/// Several records can therefore be written back to back and later read one at a time, in
		/// the same order.
		/// </summary>
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<APPVU_CONTRACT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		/// <summary>
		/// Reads exactly one prefixed message from the current position and advances past it.
		/// Values present in the message overwrite this instance's properties, and absent ones keep
		/// what the instance already holds. Called on a reused object, it can therefore combine old
		/// and new values; a freshly constructed instance gives only the message's data over the
		/// defaults.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			// The prefix style must match the Base128 style used by the writers, or the length is
			// read wrongly.
			ProtoBuf.Serializer.MergeWithLengthPrefix<APPVU_CONTRACT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}


		#endregion

	}


}
