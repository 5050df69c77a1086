/*
 * Holds one construction contract record as a flat set of protobuf-net members and moves it to and
 * from length-prefixed binary form. Construction runs SetStandardDefaults, so every text member
 * starts as an empty string, while decimals and ints start at zero and dates at null.
 * ToProtoBufByteArray and SaveToStream produce the same layout, a Base128 varint length followed
 * by the message body: the first returns it as a new array, the second writes it at a caller's
 * stream position. LoadFromStream reads one such message back and merges it over the current
 * values, so output from either writer can be restored through it.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.CodeDom;
using System.IO;

namespace DataTransferObjects
{
    /// <summary>
    /// Only members that carry a ProtoMember attribute take part in serialization, and each is
    /// identified on the wire by its tag number alone. The numbers below run from 535 to 784, and
    /// each must stay unique within this class. A new property needs an unused number, or its value
    /// will never be written or read.
    /// </summary>
    [ProtoContract]
    public class APPVU_CONTRACT_1_dto : DataTransferObject
    {
        # region Constructors

        /// <summary>
        /// Every path that creates an instance goes through here, including protobuf-net when it
        /// builds a new object to deserialize into. That means a freshly deserialized record starts
        /// from these defaults before the message's fields are applied over them.
        /// </summary>
        public APPVU_CONTRACT_1_dto()
        {
            // Without this call every string member would start as null, and callers that read or
            // concatenate text fields directly would have to guard against null on each one.
            SetStandardDefaults();
        }

        /// <summary>
        /// Sets each string property declared in this class to an empty string. Non-string members
        /// are left at their CLR defaults: decimals and ints are 0, and the nullable dates are
        /// null. A string property added later starts as null unless it is also assigned here.
        /// </summary>
        private void SetStandardDefaults()
        {
                // protobuf-net does not write a null string, so a field left null by a sender is
                // simply absent from the message. On a new instance the receiver then keeps the
                // empty string set here; for example, a record sent with aco_agent_code null
                // arrives with aco_agent_code equal to "".
                aco_agent_code = "";
                ae_address1 = "";
                ae_address2 = "";
                ae_address3 = "";
                ae_eval_rq = "";
                ae_title = "";
                allow_additional_earnings = "";
                alt_rep = "";
                alt_rep2 = "";
                alt_rep3 = "";
                award_approved = "";
                award_probability = "";
                cefms_alias = "";
                co_agent_code = "";
                con_rep = "";
                con_rep2 = "";
                con_rep3 = "";
                cont_funds = "";
                cont_method = "";
                cont_no = "";
                contract_delivery = "";
                contract_flags = "";
                contract_id = "";
                conus_indicator = "";
                correspondence_owner = "";
                crms_upload = "";
                crms_upload_needed = "";
                csd_rq = "";
                currency_type = "";
                cust_type = "";
                customer_proj_no = "";
                daily_report_start_type = "";
                db_id = "";
                dd1354 = "";
                default_office_address1 = "";
                default_office_address2 = "";
                default_office_address3 = "";
                default_office_branch = "";
                delaycode = "";
                delivery = "";
                designbuild = "";
                dis_job_key = "";
                dredge_waterway_id = "";
                eng93_contract = "";
                flstatus = "";
                fmt_contract_delivery = "";
                fund_method = "";
                fund_type = "";
                fy = "";
                home_district_eroc = "";
                ifb_number = "";
                insuranceby = "";
                is_ae_contract = "";
                is_dredging = "";
                issues_customer = "";
                issues_sellano = "";
                ktr_eval_rq = "";
                labortable = "";
                linkcefms = "";
                linkp2 = "";
                location = "";
                location_latitude = "";
                location_longitude = "";
                long_title = "";
                malloc_additional_earnings = "";
                managing_office_id = "";
                multiple_terms = "";
                office_id = "";
                office_route = "";
                onsite_cor = "";
                p2_fund_type = "";
                paymethod = "";
                // The assignments follow the same alphabetical order as the property declarations.
                // Keeping that order makes it easy to check whether a string property has been
                // left out of this list.
                payrollby = "";
        }

        # endregion

        #region Serialization


        /// <summary>
        /// Returns the whole record as one byte array in the same length-prefixed layout that
        /// SaveToStream writes, so a caller can wrap the result in a MemoryStream and pass it to
        /// LoadFromStream to rebuild the record.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            // The using block disposes the stream once the array has been taken. The result does
            // not depend on the stream staying alive, because ToArray returns its own copy.
            using (MemoryStream protoStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The Base128 prefix is the body length as a varint, written with no field header
                // in front of it. For example, a 300-byte body gets the two prefix bytes 0xAC
                // 0x02: the low seven bits 0101100 with the continuation bit set, then the
                // remaining value 2.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<APPVU_CONTRACT_1_dto>(protoStream, this, ProtoBuf.PrefixStyle.Base128);
                // ToArray copies every byte from position zero up to Length, whatever the current
                // position is. The array therefore holds the prefix followed by the body, provided
                // the stream came back from GetMemoryStream empty.
                return protoStream.ToArray();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Properties are declared in name order, but their tag numbers are not in that order. The
        /// number, not the position, decides which wire field a value belongs to. Moving or
        /// renaming a property leaves existing data readable; changing a number breaks any data
        /// already stored or sent.
        /// </summary>
        [ProtoMember(535)]
        public string aco_agent_code {
            get;
            set;
            }

        /// <summary>
        /// Decimal members start at 0, so a receiver cannot tell a value that was never set from a
        /// genuine zero. Any rule that needs that difference has to be carried in another field.
        /// </summary>
        [ProtoMember(537)]
        public decimal act_per {
            get;
            set;
            }

        [ProtoMember(538)]
        public decimal act_per_less_stored {
            get;
            set;
            }

        [ProtoMember(539)]
        public decimal act_plcmt {
            get;
            set;
            }

        [ProtoMember(540)]
        public decimal act_tot {
            get;
            set;
            }

        /// <summary>
        /// Tag 536 sits between 535 and 537 in number, but is declared after act_tot (540) because
        /// declarations follow the names. Reading this block by tag means following the numbers,
        /// not the layout.
        /// </summary>
        [ProtoMember(536)]
        public decimal activity_variance {
            get;
            set;
            }

        [ProtoMember(541)]
        public string ae_address1 {
            get;
            set;
            }

        [ProtoMember(542)]
        public string ae_address2 {
            get;
            set;
            }

        [ProtoMember(543)]
        public string ae_address3 {
            get;
            set;
            }

        /// <summary>
        /// Dates are nullable, so a missing date stays null instead of becoming DateTime.MinValue.
        /// A null date is not written to the message at all.
        /// </summary>
        [ProtoMember(544)]
        public DateTime? ae_eval_act {
            get;
            set;
            }

        [ProtoMember(545)]
        public string ae_eval_rq {
            get;
            set;
            }

        [ProtoMember(546)]
        public DateTime? ae_eval_sch {
            get;
            set;
            }

        [ProtoMember(547)]
        public string ae_title {
            get;
            set;
            }

        [ProtoMember(548)]
        public string allow_additional_earnings {
            get;
            set;
            }

        [ProtoMember(549)]
        public string alt_rep {
            get;
            set;
            }

        [ProtoMember(550)]
        public string alt_rep2 {
            get;
            set;
            }

        [ProtoMember(551)]
        public string alt_rep3 {
            get;
            set;
            }

        /// <summary>
        /// This and the other decimal members travel as decimal values through protobuf-net. No
        /// rounding or conversion to double happens in this class.
        /// </summary>
        [ProtoMember(552)]
        public decimal available_for_contract {
            get;
            set;
            }

        [ProtoMember(553)]
        public decimal available_for_contract_fc {
            get;
            set;
            }

        [ProtoMember(554)]
        public decimal award_ae_de {
            get;
            set;
            }

        [ProtoMember(555)]
        public decimal award_allocated {
            get;
            set;
            }

        [ProtoMember(556)]
        public string award_approved {
            get;
            set;
            }

        [ProtoMember(557)]
        public decimal award_authorized_amt {
            get;
            set;
            }

        [ProtoMember(558)]
        public decimal award_bid_obli {
            get;
            set;
            }

        [ProtoMember(559)]
        public decimal award_bid_tot {
            get;
            set;
            }

        [ProtoMember(560)]
        public decimal award_bid_variance {
            get;
            set;
            }

        [ProtoMember(561)]
        public decimal award_contingency {
            get;
            set;
            }

        [ProtoMember(562)]
        public decimal award_contingency_fc {
            get;
            set;
            }

        [ProtoMember(563)]
        public decimal award_contract {
            get;
            set;
            }

        [ProtoMember(564)]
        public decimal award_contract_fc {
            get;
            set;
            }

        [ProtoMember(565)]
        public decimal award_cwe {
            get;
            set;
            }

        /// <summary>
        /// Held like any other decimal amount. Nothing in this class applies this rate to the other
        /// amounts; the record only stores what it is given.
        /// </summary>
        [ProtoMember(566)]
        public decimal award_exchange_rate {
            get;
            set;
            }

        [ProtoMember(567)]
        public decimal award_funding {
            get;
            set;
            }

        [ProtoMember(568)]
        public decimal award_funding_obli {
            get;
            set;
            }

        [ProtoMember(569)]
        public decimal award_funding_variance {
            get;
            set;
            }

        [ProtoMember(570)]
        public decimal award_gov_review {
            get;
            set;
            }

        [ProtoMember(571)]
        public decimal award_mgt_reserve {
            get;
            set;
            }

        /// <summary>
        /// The award option members come in pairs: a decimal amount with tag n followed by an int
        /// with tag n+1, for suffixes 4, 5 and 6 (572/573, 574/575, 576/577). New pairs should keep
        /// that numbering to stay readable.
        /// </summary>
        [ProtoMember(572)]
        public decimal award_option4_amt {
            get;
            set;
            }

        /// <summary>
        /// Int members default to 0 like the decimals, so an unset count and a zero count look the
        /// same after a round trip.
        /// </summary>
        [ProtoMember(573)]
        public int award_option4_time {
            get;
            set;
            }

        [ProtoMember(574)]
        public decimal award_option5_amt {
            get;
            set;
            }

        [ProtoMember(575)]
        public int award_option5_time {
            get;
            set;
            }

        [ProtoMember(576)]
        public decimal award_option6_amt {
            get;
            set;
            }

        [ProtoMember(577)]
        public int award_option6_time {
            get;
            set;
            }

        [ProtoMember(578)]
        public string award_probability {
            get;
            set;
            }

        [ProtoMember(579)]
        public decimal award_sa {
            get;
            set;
            }

        [ProtoMember(580)]
        public decimal award_supporting_contract {
            get;
            set;
            }

        [ProtoMember(581)]
        public decimal award_wosa {
            get;
            set;
            }

        /// <summary>
        /// awd_act and awd_sch, like the other paired date members in this class, are independent
        /// nullable values. Nothing here checks how one date relates to another, so either may be
        /// set without the other.
        /// </summary>
        [ProtoMember(582)]
        public DateTime? awd_act {
            get;
            set;
            }

        [ProtoMember(583)]
        public DateTime? awd_sch {
            get;
            set;
            }

        [ProtoMember(584)]
        public DateTime? bidopen_date {
            get;
            set;
            }

        [ProtoMember(585)]
        public DateTime? bod_act {
            get;
            set;
            }

        [ProtoMember(586)]
        public DateTime? bod_org {
            get;
            set;
            }

        [ProtoMember(587)]
        public DateTime? bod_sch {
            get;
            set;
            }

        [ProtoMember(588)]
        public string cefms_alias {
            get;
            set;
            }

        /// <summary>
        /// An int count kept alongside the nullable dates at tags 590 and 591. It is stored and
        /// moved as given, with no link between its value and theirs.
        /// </summary>
        [ProtoMember(589)]
        public int cefms_batch_errors {
            get;
            set;
            }

        [ProtoMember(590)]
        public DateTime? cefms_batch_start {
            get;
            set;
            }

        [ProtoMember(591)]
        public DateTime? cefms_download_date {
            get;
            set;
            }

        /// <summary>
        /// The cg_ members form a three-by-three group of decimals at tags 592 to 600, for suffixes
        /// 4, 5 and 6. This class computes no totals from them; each value is stored exactly as
        /// set.
        /// </summary>
        [ProtoMember(592)]
        public decimal cg_controllable4 {
            get;
            set;
            }

        [ProtoMember(593)]
        public decimal cg_controllable5 {
            get;
            set;
            }

        [ProtoMember(594)]
        public decimal cg_controllable6 {
            get;
            set;
            }

        [ProtoMember(595)]
        public decimal cg_total4 {
            get;
            set;
            }

        [ProtoMember(596)]
        public decimal cg_total5 {
            get;
            set;
            }

        [ProtoMember(597)]
        public decimal cg_total6 {
            get;
            set;
            }

        [ProtoMember(598)]
        public decimal cg_uncontrollable4 {
            get;
            set;
            }

        [ProtoMember(599)]
        public decimal cg_uncontrollable5 {
            get;
            set;
            }

        [ProtoMember(600)]
        public decimal cg_uncontrollable6 {
            get;
            set;
            }

        /// <summary>
        /// Tag 635 is far from its alphabetical neighbours, which lie in the 590s and 600s. Another
        /// member must never be given 635, even though the surrounding numbers make a gap seem
        /// likely there.
        /// </summary>
        [ProtoMember(635)]
        public string co_agent_code {
            get;
            set;
            }

        [ProtoMember(601)]
        public DateTime? comment_date {
            get;
            set;
            }

        [ProtoMember(602)]
        public DateTime? comp_act {
            get;
            set;
            }

        [ProtoMember(603)]
        public DateTime? comp_sch {
            get;
            set;
            }

        /// <summary>
        /// con_rep, con_rep2 and con_rep3 use tags 631 to 633, and their neighbour
        /// correspondence_owner uses 634. Each is a separate string defaulted to empty, with no
        /// rule linking the three.
        /// </summary>
        [ProtoMember(631)]
        public string con_rep {
            get;
            set;
            }

        [ProtoMember(632)]
        public string con_rep2 {
            get;
            set;
            }

        [ProtoMember(633)]
        public string con_rep3 {
            get;
            set;
            }

        [ProtoMember(605)]
        public DateTime? const_comp_act {
            get;
            set;
            }

        [ProtoMember(606)]
        public DateTime? const_comp_sch {
            get;
            set;
            }

        [ProtoMember(607)]
        public DateTime? const_ntp_act {
            get;
            set;
            }

        [ProtoMember(608)]
        public DateTime? const_ntp_sch {
            get;
            set;
            }

        [ProtoMember(609)]
        public DateTime? const_start_act {
            get;
            set;
            }

        [ProtoMember(610)]
        public DateTime? const_start_sch {
            get;
            set;
            }

        /// <summary>
        /// Tag 604 lies inside the run 601 to 610 used by the surrounding date members, although
        /// the name sorts this property after them.
        /// </summary>
        [ProtoMember(604)]
        public int constructiondays {
            get;
            set;
            }

        [ProtoMember(627)]
        public string cont_funds {
            get;
            set;
            }

        [ProtoMember(628)]
        public string cont_method {
            get;
            set;
            }

        [ProtoMember(629)]
        public string cont_no {
            get;
            set;
            }

        [ProtoMember(611)]
        public decimal contingency_threshold {
            get;
            set;
            }

        [ProtoMember(612)]
        public string contract_delivery {
            get;
            set;
            }

        [ProtoMember(613)]
        public string contract_flags {
            get;
            set;
            }

        [ProtoMember(614)]
        public string contract_id {
            get;
            set;
            }

        [ProtoMember(615)]
        public decimal contract_pracs {
            get;
            set;
            }

        [ProtoMember(616)]
        public decimal contract_pracs_fc {
            get;
            set;
            }

        /// <summary>
        /// The controllable mod members pair a decimal amount with an int, but the tags do not
        /// follow name order: mod456 uses 617/618, mod4 uses 619/620, mod56 uses 621/622, mod5 uses
        /// 623/624 and mod6 uses 625/626.
        /// </summary>
        [ProtoMember(619)]
        public decimal controllable_mod4_amt {
            get;
            set;
            }

        [ProtoMember(620)]
        public int controllable_mod4_time {
            get;
            set;
            }

        [ProtoMember(617)]
        public decimal controllable_mod456_amt {
            get;
            set;
            }

        [ProtoMember(618)]
        public int controllable_mod456_time {
            get;
            set;
            }

        [ProtoMember(623)]
        public decimal controllable_mod5_amt {
            get;
            set;
            }

        [ProtoMember(624)]
        public int controllable_mod5_time {
            get;
            set;
            }

        [ProtoMember(621)]
        public decimal controllable_mod56_amt {
            get;
            set;
            }

        [ProtoMember(622)]
        public int controllable_mod56_time {
            get;
            set;
            }

        [ProtoMember(625)]
        public decimal controllable_mod6_amt {
            get;
            set;
            }

        [ProtoMember(626)]
        public int controllable_mod6_time {
            get;
            set;
            }

        [ProtoMember(630)]
        public string conus_indicator {
            get;
            set;
            }

        [ProtoMember(634)]
        public string correspondence_owner {
            get;
            set;
            }

        [ProtoMember(636)]
        public string crms_upload {
            get;
            set;
            }

        [ProtoMember(637)]
        public DateTime? crms_upload_date {
            get;
            set;
            }

        [ProtoMember(638)]
        public string crms_upload_needed {
            get;
            set;
            }

        [ProtoMember(639)]
        public string csd_rq {
            get;
            set;
            }

        [ProtoMember(640)]
        public string currency_type {
            get;
            set;
            }

        [ProtoMember(641)]
        public decimal current_ae_de {
            get;
            set;
            }

        [ProtoMember(642)]
        public decimal current_allocated {
            get;
            set;
            }

        [ProtoMember(643)]
        public decimal current_awo_amt {
            get;
            set;
            }

        [ProtoMember(644)]
        public int current_awo_time {
            get;
            set;
            }

        [ProtoMember(645)]
        public decimal current_bid_tot {
            get;
            set;
            }

        [ProtoMember(646)]
        public decimal current_bid_variance {
            get;
            set;
            }

        /// <summary>
        /// This and the other completion dates are independent nullable members. Nothing here
        /// relates them to each other or to the int duration fields.
        /// </summary>
        [ProtoMember(647)]
        public DateTime? current_completion {
            get;
            set;
            }

        [ProtoMember(648)]
        public decimal current_contingency {
            get;
            set;
            }

        [ProtoMember(649)]
        public decimal current_contingency_fc {
            get;
            set;
            }

        [ProtoMember(650)]
        public decimal current_contract {
            get;
            set;
            }

        [ProtoMember(651)]
        public decimal current_contract_fc {
            get;
            set;
            }

        [ProtoMember(652)]
        public decimal current_cwe {
            get;
            set;
            }

        /// <summary>
        /// Stored as an int with 0 as its default. It is not derived from any pair of dates in this
        /// class, so a change to one does not update the other.
        /// </summary>
        [ProtoMember(653)]
        public int current_duration {
            get;
            set;
            }

        [ProtoMember(654)]
        public decimal current_gov_review {
            get;
            set;
            }

        [ProtoMember(655)]
        public decimal current_sa {
            get;
            set;
            }

        [ProtoMember(656)]
        public decimal current_supporting_contract {
            get;
            set;
            }

        [ProtoMember(657)]
        public decimal current_wosa {
            get;
            set;
            }

        /// <summary>
        /// Tag 659 comes after customer_proj_no's 658, although cust_type is declared first because
        /// of its name. This is another place where tag order and name order part.
        /// </summary>
        [ProtoMember(659)]
        public string cust_type {
            get;
            set;
            }

        [ProtoMember(658)]
        public string customer_proj_no {
            get;
            set;
            }

        [ProtoMember(660)]
        public DateTime? daily_report_start_date {
            get;
            set;
            }

        [ProtoMember(661)]
        public string daily_report_start_type {
            get;
            set;
            }

        [ProtoMember(662)]
        public DateTime? date_created {
            get;
            set;
            }

        [ProtoMember(663)]
        public string db_id {
            get;
            set;
            }

        [ProtoMember(664)]
        public string dd1354 {
            get;
            set;
            }

        [ProtoMember(665)]
        public string default_office_address1 {
            get;
            set;
            }

        [ProtoMember(666)]
        public string default_office_address2 {
            get;
            set;
            }

        [ProtoMember(667)]
        public string default_office_address3 {
            get;
            set;
            }

        [ProtoMember(668)]
        public string default_office_branch {
            get;
            set;
            }

        [ProtoMember(669)]
        public string delaycode {
            get;
            set;
            }

        [ProtoMember(670)]
        public string delivery {
            get;
            set;
            }

        /// <summary>
        /// Tags 673 to 676 are declared after designbuild (671) and designdays (672), which take
        /// the lower numbers despite sorting later by name.
        /// </summary>
        [ProtoMember(673)]
        public DateTime? design_apr_act {
            get;
            set;
            }

        [ProtoMember(674)]
        public DateTime? design_apr_org {
            get;
            set;
            }

        [ProtoMember(675)]
        public DateTime? design_apr_sch {
            get;
            set;
            }

        [ProtoMember(676)]
        public decimal design_cost {
            get;
            set;
            }

        [ProtoMember(671)]
        public string designbuild {
            get;
            set;
            }

        [ProtoMember(672)]
        public int designdays {
            get;
            set;
            }

        [ProtoMember(677)]
        public string dis_job_key {
            get;
            set;
            }

        [ProtoMember(678)]
        public string dredge_waterway_id {
            get;
            set;
            }

        /// <summary>
        /// A plain int next to the nullable dates. Like current_duration and est_duration, it
        /// defaults to 0 and is carried exactly as set.
        /// </summary>
        [ProtoMember(679)]
        public int duration {
            get;
            set;
            }

        [ProtoMember(680)]
        public string eng93_contract {
            get;
            set;
            }

        [ProtoMember(682)]
        public decimal est_ae_de {
            get;
            set;
            }

        [ProtoMember(683)]
        public decimal est_allocated {
            get;
            set;
            }

        [ProtoMember(684)]
        public decimal est_awo_amt {
            get;
            set;
            }

        [ProtoMember(685)]
        public int est_awo_time {
            get;
            set;
            }

        [ProtoMember(686)]
        public DateTime? est_completion {
            get;
            set;
            }

        [ProtoMember(687)]
        public decimal est_contingency {
            get;
            set;
            }

        [ProtoMember(688)]
        public decimal est_contingency_fc {
            get;
            set;
            }

        [ProtoMember(689)]
        public decimal est_contract {
            get;
            set;
            }

        [ProtoMember(690)]
        public decimal est_contract_fc {
            get;
            set;
            }

        [ProtoMember(691)]
        public decimal est_cwe {
            get;
            set;
            }

        [ProtoMember(692)]
        public int est_duration {
            get;
            set;
            }

        [ProtoMember(693)]
        public decimal est_gov_review {
            get;
            set;
            }

        [ProtoMember(694)]
        public decimal est_sa {
            get;
            set;
            }

        [ProtoMember(695)]
        public decimal est_supporting_contract {
            get;
            set;
            }

        [ProtoMember(696)]
        public decimal est_wosa {
            get;
            set;
            }

        /// <summary>
        /// Tag 681 sits just before the est_ block (682 to 696) in number but is declared after it.
        /// estimated_contract and est_contract are separate members with separate tags, and this
        /// class keeps no rule between them.
        /// </summary>
        [ProtoMember(681)]
        public decimal estimated_contract {
            get;
            set;
            }

        [ProtoMember(697)]
        public decimal fa_authorized_amt {
            get;
            set;
            }

        [ProtoMember(698)]
        public decimal fa_obli_tot {
            get;
            set;
            }

        /// <summary>
        /// Tag 701 is declared after fcomp_act (699) and fcomp_sch (700), since the name fc_ sorts
        /// after fa_ but before fcomp.
        /// </summary>
        [ProtoMember(701)]
        public decimal fc_authorized_amt {
            get;
            set;
            }

        [ProtoMember(699)]
        public DateTime? fcomp_act {
            get;
            set;
            }

        [ProtoMember(700)]
        public DateTime? fcomp_sch {
            get;
            set;
            }

        [ProtoMember(702)]
        public string flstatus {
            get;
            set;
            }

        [ProtoMember(703)]
        public decimal flux_todate {
            get;
            set;
            }

        [ProtoMember(704)]
        public string fmt_contract_delivery {
            get;
            set;
            }

        [ProtoMember(705)]
        public string fund_method {
            get;
            set;
            }

        [ProtoMember(706)]
        public string fund_type {
            get;
            set;
            }

        [ProtoMember(707)]
        public string fy {
            get;
            set;
            }

        /// <summary>
        /// The gmod members pair a decimal amount with an int at consecutive tags 708 to 713,
        /// following the same amount/int layout as the mod and option groups.
        /// </summary>
        [ProtoMember(708)]
        public decimal gmod456_amt {
            get;
            set;
            }

        [ProtoMember(709)]
        public int gmod456_time {
            get;
            set;
            }

        [ProtoMember(710)]
        public decimal gmod56_amt {
            get;
            set;
            }

        [ProtoMember(711)]
        public int gmod56_time {
            get;
            set;
            }

        [ProtoMember(712)]
        public decimal gmod6_amt {
            get;
            set;
            }

        [ProtoMember(713)]
        public int gmod6_time {
            get;
            set;
            }

        [ProtoMember(714)]
        public string home_district_eroc {
            get;
            set;
            }

        [ProtoMember(715)]
        public string ifb_number {
            get;
            set;
            }

        [ProtoMember(716)]
        public string insuranceby {
            get;
            set;
            }

        /// <summary>
        /// insuranceby_qcversion and payrollby_qcversion are ints that sit beside their matching
        /// string members. This class does not tie a change in one to the other.
        /// </summary>
        [ProtoMember(717)]
        public int insuranceby_qcversion {
            get;
            set;
            }

        /// <summary>
        /// The flags is_ae_contract and is_dredging are strings, not booleans, and default to
        /// empty. Any yes/no meaning depends on the text callers put in them; this class does not
        /// check it.
        /// </summary>
        [ProtoMember(720)]
        public string is_ae_contract {
            get;
            set;
            }

        [ProtoMember(721)]
        public string is_dredging {
            get;
            set;
            }

        [ProtoMember(718)]
        public string issues_customer {
            get;
            set;
            }

        [ProtoMember(719)]
        public string issues_sellano {
            get;
            set;
            }

        [ProtoMember(722)]
        public DateTime? ktr_eval_act {
            get;
            set;
            }

        [ProtoMember(723)]
        public string ktr_eval_rq {
            get;
            set;
            }

        [ProtoMember(724)]
        public DateTime? ktr_eval_sch {
            get;
            set;
            }

        [ProtoMember(725)]
        public string labortable {
            get;
            set;
            }

        /// <summary>
        /// A nullable date like the others. It is not set or refreshed when the record is
        /// serialized or loaded here, so it changes only when a caller assigns it.
        /// </summary>
        [ProtoMember(726)]
        public DateTime? last_accessed {
            get;
            set;
            }

        [ProtoMember(727)]
        public DateTime? lcd {
            get;
            set;
            }

        [ProtoMember(728)]
        public string linkcefms {
            get;
            set;
            }

        [ProtoMember(729)]
        public string linkp2 {
            get;
            set;
            }

        [ProtoMember(730)]
        public decimal local_award_contract {
            get;
            set;
            }

        [ProtoMember(731)]
        public decimal local_current_contract {
            get;
            set;
            }

        [ProtoMember(732)]
        public string location {
            get;
            set;
            }

        /// <summary>
        /// Latitude and longitude are stored as strings. This class neither parses nor range-checks
        /// them, so any numeric format rule has to be enforced by the code that fills or reads
        /// them.
        /// </summary>
        [ProtoMember(733)]
        public string location_latitude {
            get;
            set;
            }

        [ProtoMember(734)]
        public string location_longitude {
            get;
            set;
            }

        [ProtoMember(735)]
        public string long_title {
            get;
            set;
            }

        [ProtoMember(736)]
        public string malloc_additional_earnings {
            get;
            set;
            }

        [ProtoMember(737)]
        public string managing_office_id {
            get;
            set;
            }

        /// <summary>
        /// mod4 to mod6 follow the amount/int pairing at tags 738 to 743. The mods_ decimals that
        /// follow (744 to 751) are separate members, not totals derived from these.
        /// </summary>
        [ProtoMember(738)]
        public decimal mod4_amt {
            get;
            set;
            }

        [ProtoMember(739)]
        public int mod4_time {
            get;
            set;
            }

        [ProtoMember(740)]
        public decimal mod5_amt {
            get;
            set;
            }

        [ProtoMember(741)]
        public int mod5_time {
            get;
            set;
            }

        [ProtoMember(742)]
        public decimal mod6_amt {
            get;
            set;
            }

        [ProtoMember(743)]
        public int mod6_time {
            get;
            set;
            }

        [ProtoMember(744)]
        public decimal mods_ae_de {
            get;
            set;
            }

        [ProtoMember(745)]
        public decimal mods_contract {
            get;
            set;
            }

        [ProtoMember(746)]
        public decimal mods_contract_fc {
            get;
            set;
            }

        [ProtoMember(747)]
        public decimal mods_gov_review {
            get;
            set;
            }

        [ProtoMember(748)]
        public decimal mods_mgt_reserve {
            get;
            set;
            }

        [ProtoMember(749)]
        public decimal mods_sa {
            get;
            set;
            }

        [ProtoMember(750)]
        public decimal mods_supporting_contract {
            get;
            set;
            }

        [ProtoMember(751)]
        public decimal mods_wosa {
            get;
            set;
            }

        [ProtoMember(752)]
        public string multiple_terms {
            get;
            set;
            }

        [ProtoMember(753)]
        public DateTime? ntp_act {
            get;
            set;
            }

        [ProtoMember(754)]
        public DateTime? ntp_sch {
            get;
            set;
            }

        /// <summary>
        /// Tag 766 is declared before obli_tot (758) and the 755 to 757 members, since name order
        /// puts o_basic first.
        /// </summary>
        [ProtoMember(766)]
        public decimal o_basic {
            get;
            set;
            }

        [ProtoMember(758)]
        public decimal obli_tot {
            get;
            set;
            }

        [ProtoMember(755)]
        public decimal oblibidvar {
            get;
            set;
            }

        [ProtoMember(756)]
        public decimal obligated_contract_amt {
            get;
            set;
            }

        [ProtoMember(757)]
        public decimal obligated_sa_amt {
            get;
            set;
            }

        [ProtoMember(759)]
        public string office_id {
            get;
            set;
            }

        [ProtoMember(760)]
        public string office_route {
            get;
            set;
            }

        [ProtoMember(761)]
        public string onsite_cor {
            get;
            set;
            }

        [ProtoMember(762)]
        public DateTime? original_completion {
            get;
            set;
            }

        [ProtoMember(763)]
        public decimal other_pracs {
            get;
            set;
            }

        [ProtoMember(764)]
        public decimal other_pracs_fc {
            get;
            set;
            }

        [ProtoMember(765)]
        public decimal other_projected_contract {
            get;
            set;
            }

        [ProtoMember(767)]
        public DateTime? p2_download_date {
            get;
            set;
            }

        [ProtoMember(768)]
        public DateTime? p2_fiscal_comp_act {
            get;
            set;
            }

        [ProtoMember(769)]
        public DateTime? p2_fiscal_comp_sch {
            get;
            set;
            }

        [ProtoMember(770)]
        public string p2_fund_type {
            get;
            set;
            }

        /// <summary>
        /// The pay_ decimals take tags 774 to 779 but are declared before paymethod (771),
        /// payrollby (772) and payrollby_qcversion (773), which hold the lower numbers.
        /// </summary>
        [ProtoMember(774)]
        public decimal pay_accrual_variance {
            get;
            set;
            }

        [ProtoMember(775)]
        public decimal pay_allowed {
            get;
            set;
            }

        [ProtoMember(776)]
        public decimal pay_calc {
            get;
            set;
            }

        [ProtoMember(777)]
        public decimal pay_obli_accrual {
            get;
            set;
            }

        [ProtoMember(778)]
        public decimal pay_requested {
            get;
            set;
            }

        /// <summary>
        /// Stored as a decimal, not an int, so any whole-number sequence value passes through
        /// without conversion.
        /// </summary>
        [ProtoMember(779)]
        public decimal pay_seq_no {
            get;
            set;
            }

        [ProtoMember(771)]
        public string paymethod {
            get;
            set;
            }

        [ProtoMember(772)]
        public string payrollby {
            get;
            set;
            }

        [ProtoMember(773)]
        public int payrollby_qcversion {
            get;
            set;
            }

        [ProtoMember(780)]
        public decimal pendmods_ae_de {
            get;
            set;
            }

        [ProtoMember(781)]
        public decimal pendmods_contract {
            get;
            set;
            }

        [ProtoMember(782)]
        public decimal pendmods_contract_fc {
            get;
            set;
            }

        [ProtoMember(783)]
        public decimal pendmods_gov_review {
            get;
            set;
            }

        /// <summary>
        /// Tag 784 is the highest number in use. A new member can take any number not already used
        /// above, but reusing one here would mix two fields' data on the wire.
        /// </summary>
        [ProtoMember(784)]
        public decimal pendmods_mgt_reserve {
            get;
            set;
            }

        #endregion

        #region Additional Methods

        /// <summary>
        /// Writes the same prefix-plus-body layout as ToProtoBufByteArray, at the stream's current
        /// position. The stream is not rewound or closed, so repeated calls append one message
        /// after another. A reader can take them back one at a time with LoadFromStream.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            // The type argument is inferred from this, so the same contract and tag numbers apply
            // as in ToProtoBufByteArray.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads the next length-prefixed message at the stream's position and applies its fields
        /// to this existing instance, rather than creating a new one. Fields the message leaves out
        /// keep their current values. For example, a date sent as null is not written, so a reused
        /// instance keeps its previous date.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            // The merged object that the library returns is discarded; the result of the read is
            // visible only through this instance's properties. After the call the stream is left
            // just past the message, ready for the next one.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        #endregion
    }
}
