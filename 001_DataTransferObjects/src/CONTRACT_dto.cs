/*
 * Holds one contract record as a flat set of public properties that protobuf-net turns into bytes
 * and back. The constructor sets the string properties to empty strings, so both new instances and
 * freshly loaded ones start with non-null text. Each serialized property is tied to a fixed
 * ProtoMember field number. The read-only *_GUID accessors show the matching byte-array properties
 * as Guid values and are never serialized themselves. ToProtoBufByteArray and SaveToStream write
 * the same Base128 length-prefixed layout, and LoadFromStream reads it back by merging into an
 * existing instance, so writer and reader must use that same prefix style.
 */
using System;

using System.IO;

using ProtoBuf;

namespace DataTransferObjects
{
    /// <summary>
    /// Because of ProtoContract, protobuf-net writes only the members that carry ProtoMember. The
    /// wire format is keyed by those field numbers, not by the order of declaration, so properties
    /// can be moved or re-sorted freely. Changing or reusing a number breaks data written with the
    /// old mapping. The base type DataTransferObject supplies the abstract or virtual members
    /// overridden below, namely ToProtoBufByteArray and rec_guid.
    /// </summary>
    [ProtoContract]
    public class CONTRACT_dto : DataTransferObject
    {
        /// <summary>
        /// protobuf-net calls this parameterless constructor when it creates an instance during
        /// deserialization, because the contract does not set SkipConstructor. As a result, string
        /// properties absent from the incoming data also end up as empty strings rather than null.
        /// </summary>
        public CONTRACT_dto()
        {
            // Defaults must be in place before any caller or deserializer assigns values. Running
            // this after a load would wipe the loaded strings back to empty.
            SetStandardDefaults();
        }

        /// <summary>
        /// Only string properties are touched here. Decimal and int properties keep their CLR
        /// default of 0, DateTime? properties stay null and byte[] properties stay null, which is
        /// why each *_GUID accessor has to handle a null array. A new string property that is not
        /// added to this list will start as null instead of an empty string.
        /// </summary>
        private void SetStandardDefaults()
        {
            // The order of these assignments does not matter, since each one only writes its own
            // property. The list follows alphabetical naming and ignores field numbers.
            aco_agent_code = "";
            ae_address1 = "";
            ae_address2 = "";
            ae_address3 = "";
            ae_eval_rq = "";
            ae_title = "";
            allow_additional_earnings = "";
            allow_manual_feature_add = "";
            alt_rep = "";
            alt_rep2 = "";
            alt_rep3 = "";
            award_approved = "";
            award_probability = "";
            borderwall_group = "";
            cefms_alias = "";
            co_agent_code = "";
            con_rep = "";
            con_rep2 = "";
            con_rep3 = "";
            cont_funds = "";
            cont_method = "";
            cont_no = "";
            contains_cui = "";
            contract_delivery = "";
            contract_flags = "";
            contract_id = "";
            conus_indicator = "";
            cor_comments = "";
            correspondence_owner = "";
            crms_upload = "";
            crms_upload_needed = "";
            csd_rq = "";
            cui_content = "";
            cui_marking = "";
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
            dva_contract = "";
            enable_dd1354_fy22 = "";
            eng93_contract = "";
            exclude_from_plct = "";
            flstatus = "";
            fmt_contract_delivery = "";
            fund_method = "";
            fund_type = "";
            fy = "";
            home_district_eroc = "";
            ifb_number = "";
            insuranceby = "";
            is_ae_contract = "";
            is_archiving = "";
            is_dredging = "";
            issues_customer = "";
            issues_sellano = "";
            ktr_eval_rq = "";
            ktr_mode = "";
            labortable = "";
            linkcefms = "";
            linkp2 = "";
            location = "";
            location_latitude = "";
            location_longitude = "";
            log_office_change = "";
            long_title = "";
            malloc_additional_earnings = "";
            managing_office_id = "";
            multiple_terms = "";
            office_id = "";
            office_route = "";
            onsite_cor = "";
            p2_fund_type = "";
            p2_project_number = "";
            pay_request_calc_method = "";
            paymethod = "";
            payroll_end_event_code = "";
            payrollby = "";
            placement_office_id = "";
            plct_contract_method = "";
            plct_finish_method = "";
            plct_generation_text = "";
            plct_schedule_method = "";
            plct_scurve_id = "";
            plct_start_method = "";
            prevent_contractor_access = "";
            prime_ktr_id = "";
            program_type = "";
            proj_ds = "";
            proj_engr = "";
            proj_name = "";
            project_manager_emp_id_no = "";
            project_stage = "";
            projected_contract_method = "";
            projnet_cn = "";
            projnet_fkey = "";
            projnet_id = "";
            projnet_name = "";
            projnet_status = "";
            qa_report_to = "";
            qc_payment_status = "";
            recalc_finances = "";
            redzone_rq = "";
            remarks = "";
            rfi_max_number = "";
            rms_aco_admin = "";
            rms_aco_issue = "";
            rms_co_admin = "";
            rms_co_issue = "";
            rms238_access = "";
            rp_catcode_type = "";
            sa_type = "";
            sba_plan_required = "";
            sched_type = "";
            sf30_aco = "";
            sf30_aco_name = "";
            sf30_aco_title = "";
            sf30_co = "";
            sf30_co_name = "";
            sf30_co_title = "";
            shared_funding_accounts = "";
            short_name = "";
            spec_sec_state = "";
            sps_aco_admin = "";
            sps_aco_issue = "";
            sps_alias = "";
            sps_awd_fsc = "";
            sps_awd_naics = "";
            sps_awd_prog = "";
            sps_awd_wsc = "";
            sps_co_admin = "";
            sps_co_issue = "";
            sps_pr_line_no = "";
            sps_pr_no = "";
            sps_vend_id = "";
            status_code = "";
            subclins_converted = "";
            submit_compute_start = "";
            submit_mixclassifications = "";
            submit_reviewer = "";
            submit_reviewer_name = "";
            submit_reviewer_office = "";
            tdoc_rq = "";
            track_hopper_activity_detail = "";
            track_insurance = "";
            track_laborint = "";
            track_payroll = "";
            track_rfi = "";
            upload = "";
            uploaded = "";
            sellano_yn = "";
            use_accruals = "";
            use_ccass = "";
            use_pcf = "";
            use_projnet = "";
            use_qas = "";
            use_qc = "";
            use_sps = "";
            use_standard_qc_report = "";
            vendor_id = "";
            wagedeter_no = "";
            weather_spec_sec = "";
        }

        /// <summary>
        /// The result is the exact byte sequence SaveToStream would write. It is a varint body
        /// length followed by the message body. To read it back, wrap it in a stream and use
        /// LoadFromStream, or another length-prefixed read with PrefixStyle.Base128. A plain
        /// non-prefixed deserialize would treat the length byte(s) as the first field key.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            // The stream comes from the shared provider instead of a new MemoryStream. The using
            // block disposes it on every path, including when serialization throws, so nothing
            // here keeps the stream after returning.
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // With Base128 and no field number, protobuf-net writes only the body length as a
                // varint, then the body. For example, a 300-byte body gets the 2-byte prefix 0xAC
                // 0x02: the low seven bits of 300 are 0x2C, the continuation bit makes 0xAC, and
                // the remaining 300 >> 7 = 2 gives 0x02. Bodies under 128 bytes get a 1-byte
                // prefix.
                ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, ProtoBuf.PrefixStyle.Base128);

                // ToArray copies the whole written content no matter where the stream position was
                // left after serializing. The returned array is therefore independent of the
                // stream that is disposed right after.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Field numbers in this contract begin at 1720, and most of them cluster up to 2200. For a
        /// string (wire type 2) the field key is the number times 8 plus 2, here 1720 × 8 + 2 =
        /// 13762. That is below 16384, so the key takes two varint bytes. Every field numbered 2048
        /// or above needs a three-byte key.
        /// </summary>
        [ProtoMember(1720)]
        public string aco_agent_code { get; set; }

        /// <summary>
        /// protobuf-net writes a decimal as its own nested message rather than as a plain protobuf
        /// scalar. Any non-protobuf-net reader of these bytes has to know that layout to recover
        /// the value.
        /// </summary>
        [ProtoMember(1722)]
        public decimal act_per { get; set; }

        [ProtoMember(1723)]
        public decimal act_per_less_stored { get; set; }

        [ProtoMember(1724)]
        public decimal act_plcmt { get; set; }

        [ProtoMember(1725)]
        public decimal act_tot { get; set; }

        /// <summary>
        /// activity_variance uses number 1721, while act_per through act_tot hold 1722 to 1725.
        /// Numbers here follow no declaration order, so check the number itself before adding a new
        /// member. Never pick a number by counting positions in the file.
        /// </summary>
        [ProtoMember(1721)]
        public decimal activity_variance { get; set; }

        [ProtoMember(1726)]
        public string ae_address1 { get; set; }

        [ProtoMember(1727)]
        public string ae_address2 { get; set; }

        [ProtoMember(1728)]
        public string ae_address3 { get; set; }

        /// <summary>
        /// A null DateTime? is not written to the stream. After LoadFromStream, a property whose
        /// value was null when saved keeps whatever the target instance already held: null on a new
        /// instance, an old date on a reused one.
        /// </summary>
        [ProtoMember(1729)]
        public DateTime? ae_eval_act { get; set; }

        [ProtoMember(1730)]
        public string ae_eval_rq { get; set; }

        [ProtoMember(1731)]
        public DateTime? ae_eval_sch { get; set; }

        [ProtoMember(1732)]
        public string ae_title { get; set; }

        [ProtoMember(1733)]
        public string allow_additional_earnings { get; set; }

        [ProtoMember(1734)]
        public string allow_manual_feature_add { get; set; }

        [ProtoMember(1735)]
        public string alt_rep { get; set; }

        /// <summary>
        /// Raw bytes kept under field number 1740. The accessor just below only reads this array,
        /// so the array is the single source of truth and the only one of the pair that travels
        /// over the wire.
        /// </summary>
        [ProtoMember(1740)]
        public byte[] alt_rep_staff_gref { get; set; }
        /// <summary>
        /// Read-only and without ProtoMember, so it is neither written nor read by the serializer.
        /// It is computed again on every get, and assigning a new array to alt_rep_staff_gref
        /// changes the next result immediately.
        /// </summary>
        public Guid alt_rep_staff_gref_GUID
        {
            get
            {
                // A null array means the value was never set or never loaded. Returning Guid.Empty
                // here avoids passing null to the conversion helper. Callers cannot tell a null
                // array from bytes that convert to an all-zero Guid.
                if (alt_rep_staff_gref == null) return Guid.Empty;
                // The conversion is left entirely to GuidExtensions.NormalByteArrayToGuid. This
                // accessor performs no length check of its own on the array before handing it
                // over.
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(alt_rep_staff_gref);
            }
        }

        [ProtoMember(1736)]
        public string alt_rep2 { get; set; }

        /// <summary>
        /// The alt_rep2 pair takes numbers 1736 and 1737, sitting between alt_rep (1735) and its
        /// own array's partner alt_rep_staff_gref (1740). This shows again that number order and
        /// declaration order are separate.
        /// </summary>
        [ProtoMember(1737)]
        public byte[] alt_rep2_staff_gref { get; set; }
        /// <summary>
        /// Same null-to-Guid.Empty rule as the alt_rep accessor above. It reads alt_rep2_staff_gref
        /// on every get.
        /// </summary>
        public Guid alt_rep2_staff_gref_GUID
        {
            get
            {
                if (alt_rep2_staff_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(alt_rep2_staff_gref);
            }
        }

        [ProtoMember(1738)]
        public string alt_rep3 { get; set; }

        [ProtoMember(1739)]
        public byte[] alt_rep3_staff_gref { get; set; }
        /// <summary>
        /// Follows the same pattern for alt_rep3_staff_gref (number 1739). It is a derived view
        /// only, so excluding it from a contract change needs no wire-format care.
        /// </summary>
        public Guid alt_rep3_staff_gref_GUID
        {
            get
            {
                if (alt_rep3_staff_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(alt_rep3_staff_gref);
            }
        }

        [ProtoMember(1741)]
        public decimal available_for_contract { get; set; }

        [ProtoMember(1742)]
        public decimal available_for_contract_fc { get; set; }

        [ProtoMember(1743)]
        public decimal award_ae_de { get; set; }

        [ProtoMember(1744)]
        public decimal award_allocated { get; set; }

        [ProtoMember(1745)]
        public string award_approved { get; set; }

        [ProtoMember(1746)]
        public decimal award_authorized_amt { get; set; }

        [ProtoMember(1747)]
        public decimal award_bid_obli { get; set; }

        [ProtoMember(1748)]
        public decimal award_bid_tot { get; set; }

        [ProtoMember(1749)]
        public decimal award_bid_variance { get; set; }

        [ProtoMember(1750)]
        public decimal award_contingency { get; set; }

        [ProtoMember(1751)]
        public decimal award_contingency_fc { get; set; }

        [ProtoMember(1752)]
        public decimal award_contract { get; set; }

        [ProtoMember(1753)]
        public decimal award_contract_fc { get; set; }

        [ProtoMember(1754)]
        public decimal award_cwe { get; set; }

        [ProtoMember(1755)]
        public decimal award_exchange_rate { get; set; }

        [ProtoMember(1756)]
        public decimal award_funding { get; set; }

        [ProtoMember(1757)]
        public decimal award_funding_obli { get; set; }

        [ProtoMember(1758)]
        public decimal award_funding_variance { get; set; }

        [ProtoMember(1759)]
        public decimal award_gov_review { get; set; }

        [ProtoMember(1760)]
        public decimal award_mgt_reserve { get; set; }

        [ProtoMember(1761)]
        public decimal award_option4_amt { get; set; }

        /// <summary>
        /// Int fields use protobuf's default varint encoding without ZigZag. A value of 1 takes one
        /// byte, while any negative value such as -1 takes ten bytes on the wire. This applies to
        /// every int property in this contract.
        /// </summary>
        [ProtoMember(1762)]
        public int award_option4_time { get; set; }

        [ProtoMember(1763)]
        public decimal award_option5_amt { get; set; }

        [ProtoMember(1764)]
        public int award_option5_time { get; set; }

        [ProtoMember(1765)]
        public decimal award_option6_amt { get; set; }

        [ProtoMember(1766)]
        public int award_option6_time { get; set; }

        [ProtoMember(1767)]
        public string award_probability { get; set; }

        [ProtoMember(1768)]
        public decimal award_sa { get; set; }

        [ProtoMember(1769)]
        public decimal award_supporting_contract { get; set; }

        [ProtoMember(1770)]
        public decimal award_wosa { get; set; }

        [ProtoMember(1771)]
        public DateTime? awd_act { get; set; }

        [ProtoMember(1772)]
        public DateTime? awd_sch { get; set; }

        [ProtoMember(1773)]
        public DateTime? bidopen_date { get; set; }

        [ProtoMember(1774)]
        public DateTime? bod_act { get; set; }

        [ProtoMember(1775)]
        public DateTime? bod_org { get; set; }

        [ProtoMember(1776)]
        public DateTime? bod_sch { get; set; }

        [ProtoMember(1777)]
        public string borderwall_group { get; set; }

        [ProtoMember(1778)]
        public int borderwall_totpanels { get; set; }

        [ProtoMember(1779)]
        public string cefms_alias { get; set; }

        [ProtoMember(1780)]
        public int cefms_batch_errors { get; set; }

        [ProtoMember(1781)]
        public DateTime? cefms_batch_start { get; set; }

        [ProtoMember(1782)]
        public DateTime? cefms_download_date { get; set; }

        [ProtoMember(1783)]
        public decimal cg_controllable4 { get; set; }

        [ProtoMember(1784)]
        public decimal cg_controllable5 { get; set; }

        [ProtoMember(1785)]
        public decimal cg_controllable6 { get; set; }

        [ProtoMember(1786)]
        public decimal cg_total4 { get; set; }

        [ProtoMember(1787)]
        public decimal cg_total5 { get; set; }

        [ProtoMember(1788)]
        public decimal cg_total6 { get; set; }

        [ProtoMember(1789)]
        public decimal cg_uncontrollable4 { get; set; }

        [ProtoMember(1790)]
        public decimal cg_uncontrollable5 { get; set; }

        [ProtoMember(1791)]
        public decimal cg_uncontrollable6 { get; set; }

        /// <summary>
        /// co_agent_code sits at number 1832, well after con_rep through cor_comments (1824 to
        /// 1831), even though it is declared among the c entries. Renaming or moving it must keep
        /// 1832.
        /// </summary>
        [ProtoMember(1832)]
        public string co_agent_code { get; set; }

        [ProtoMember(1792)]
        public DateTime? comment_date { get; set; }

        [ProtoMember(1793)]
        public DateTime? comp_act { get; set; }

        [ProtoMember(1794)]
        public DateTime? comp_sch { get; set; }

        /// <summary>
        /// con_rep (1824) and its staff array con_rep_staff_gref (1829) are five numbers apart
        /// because con_rep2, con_rep2_staff_gref, con_rep3 and con_rep3_staff_gref take 1825 to
        /// 1828 in between.
        /// </summary>
        [ProtoMember(1824)]
        public string con_rep { get; set; }

        [ProtoMember(1829)]
        public byte[] con_rep_staff_gref { get; set; }
        /// <summary>
        /// Returns Guid.Empty while con_rep_staff_gref is null. Otherwise it returns the converted
        /// bytes read at the moment of the call, with no caching.
        /// </summary>
        public Guid con_rep_staff_gref_GUID
        {
            get
            {
                if (con_rep_staff_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(con_rep_staff_gref);
            }
        }

        [ProtoMember(1825)]
        public string con_rep2 { get; set; }

        [ProtoMember(1826)]
        public byte[] con_rep2_staff_gref { get; set; }
        /// <summary>
        /// Mirrors the accessor above for con_rep2_staff_gref (number 1826). Setting the array to
        /// null makes this return Guid.Empty again.
        /// </summary>
        public Guid con_rep2_staff_gref_GUID
        {
            get
            {
                if (con_rep2_staff_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(con_rep2_staff_gref);
            }
        }

        [ProtoMember(1827)]
        public string con_rep3 { get; set; }

        [ProtoMember(1828)]
        public byte[] con_rep3_staff_gref { get; set; }
        /// <summary>
        /// Derived from con_rep3_staff_gref (number 1828). Like every *_GUID accessor here, it has
        /// no setter, so a Guid can only be stored by assigning the byte array.
        /// </summary>
        public Guid con_rep3_staff_gref_GUID
        {
            get
            {
                if (con_rep3_staff_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(con_rep3_staff_gref);
            }
        }

        [ProtoMember(1796)]
        public DateTime? const_comp_act { get; set; }

        [ProtoMember(1797)]
        public DateTime? const_comp_sch { get; set; }

        [ProtoMember(1798)]
        public DateTime? const_ntp_act { get; set; }

        [ProtoMember(1799)]
        public DateTime? const_ntp_sch { get; set; }

        [ProtoMember(1800)]
        public DateTime? const_start_act { get; set; }

        [ProtoMember(1801)]
        public DateTime? const_start_sch { get; set; }

        /// <summary>
        /// constructiondays holds number 1795, which falls inside the run used by comment_date and
        /// comp_* (1792 to 1794) and the const_* dates (1796 onward) rather than following them.
        /// </summary>
        [ProtoMember(1795)]
        public int constructiondays { get; set; }

        [ProtoMember(1820)]
        public string cont_funds { get; set; }

        [ProtoMember(1821)]
        public string cont_method { get; set; }

        [ProtoMember(1822)]
        public string cont_no { get; set; }

        [ProtoMember(1802)]
        public string contains_cui { get; set; }

        [ProtoMember(1803)]
        public decimal contingency_threshold { get; set; }

        [ProtoMember(1804)]
        public string contract_delivery { get; set; }

        [ProtoMember(1805)]
        public string contract_flags { get; set; }

        [ProtoMember(1806)]
        public string contract_id { get; set; }

        [ProtoMember(1807)]
        public byte[] contract_method_gref { get; set; }
        /// <summary>
        /// Reads contract_method_gref (number 1807) and returns Guid.Empty while it is null. The
        /// string cont_method (1821) is a separate serialized field, and nothing in this class
        /// keeps the two in step.
        /// </summary>
        public Guid contract_method_gref_GUID
        {
            get
            {
                if (contract_method_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(contract_method_gref);
            }
        }

        [ProtoMember(1808)]
        public decimal contract_pracs { get; set; }

        [ProtoMember(1809)]
        public decimal contract_pracs_fc { get; set; }

        [ProtoMember(1812)]
        public decimal controllable_mod4_amt { get; set; }

        [ProtoMember(1813)]
        public int controllable_mod4_time { get; set; }

        /// <summary>
        /// The controllable_mod* amounts and times are numbered 1810 to 1819 in the order 456, 4,
        /// 56, 5, 6, not in their declaration order 4, 456, 5, 56, 6.
        /// </summary>
        [ProtoMember(1810)]
        public decimal controllable_mod456_amt { get; set; }

        [ProtoMember(1811)]
        public int controllable_mod456_time { get; set; }

        [ProtoMember(1816)]
        public decimal controllable_mod5_amt { get; set; }

        [ProtoMember(1817)]
        public int controllable_mod5_time { get; set; }

        [ProtoMember(1814)]
        public decimal controllable_mod56_amt { get; set; }

        [ProtoMember(1815)]
        public int controllable_mod56_time { get; set; }

        [ProtoMember(1818)]
        public decimal controllable_mod6_amt { get; set; }

        [ProtoMember(1819)]
        public int controllable_mod6_time { get; set; }

        [ProtoMember(1823)]
        public string conus_indicator { get; set; }

        [ProtoMember(1831)]
        public string cor_comments { get; set; }

        [ProtoMember(1830)]
        public string correspondence_owner { get; set; }

        [ProtoMember(1833)]
        public string crms_upload { get; set; }

        [ProtoMember(1834)]
        public DateTime? crms_upload_date { get; set; }

        [ProtoMember(1835)]
        public string crms_upload_needed { get; set; }

        [ProtoMember(1836)]
        public string csd_rq { get; set; }

        [ProtoMember(1837)]
        public string cui_content { get; set; }

        [ProtoMember(1838)]
        public string cui_marking { get; set; }

        [ProtoMember(1839)]
        public string currency_type { get; set; }

        [ProtoMember(1840)]
        public decimal current_ae_de { get; set; }

        [ProtoMember(1841)]
        public decimal current_allocated { get; set; }

        [ProtoMember(1842)]
        public decimal current_awo_amt { get; set; }

        [ProtoMember(1843)]
        public int current_awo_time { get; set; }

        [ProtoMember(1844)]
        public decimal current_bid_tot { get; set; }

        [ProtoMember(1845)]
        public decimal current_bid_variance { get; set; }

        [ProtoMember(1846)]
        public DateTime? current_completion { get; set; }

        [ProtoMember(1847)]
        public decimal current_contingency { get; set; }

        [ProtoMember(1848)]
        public decimal current_contingency_fc { get; set; }

        [ProtoMember(1849)]
        public decimal current_contract { get; set; }

        [ProtoMember(1850)]
        public decimal current_contract_fc { get; set; }

        [ProtoMember(1851)]
        public decimal current_cwe { get; set; }

        [ProtoMember(1852)]
        public int current_duration { get; set; }

        [ProtoMember(1853)]
        public decimal current_gov_review { get; set; }

        [ProtoMember(1854)]
        public decimal current_sa { get; set; }

        [ProtoMember(1855)]
        public decimal current_supporting_contract { get; set; }

        [ProtoMember(1856)]
        public decimal current_wosa { get; set; }

        [ProtoMember(1859)]
        public string cust_type { get; set; }

        [ProtoMember(1857)]
        public string customer_proj_no { get; set; }

        [ProtoMember(1858)]
        public byte[] custtype_gref { get; set; }
        /// <summary>
        /// Reads custtype_gref (number 1858). cust_type at 1859 is its own string field, and this
        /// accessor does not look at it.
        /// </summary>
        public Guid custtype_gref_GUID
        {
            get
            {
                if (custtype_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(custtype_gref);
            }
        }

        [ProtoMember(1860)]
        public DateTime? daily_report_start_date { get; set; }

        [ProtoMember(1861)]
        public string daily_report_start_type { get; set; }

        [ProtoMember(1862)]
        public DateTime? date_created { get; set; }

        [ProtoMember(1863)]
        public string db_id { get; set; }

        [ProtoMember(1864)]
        public string dd1354 { get; set; }

        [ProtoMember(1865)]
        public string default_office_address1 { get; set; }

        [ProtoMember(1866)]
        public string default_office_address2 { get; set; }

        [ProtoMember(1867)]
        public string default_office_address3 { get; set; }

        [ProtoMember(1868)]
        public string default_office_branch { get; set; }

        [ProtoMember(1870)]
        public byte[] delay_gref { get; set; }
        /// <summary>
        /// Built from delay_gref (number 1870). The string delaycode at 1869 is declared after this
        /// pair but numbered before it.
        /// </summary>
        public Guid delay_gref_GUID
        {
            get
            {
                if (delay_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(delay_gref);
            }
        }

        [ProtoMember(1869)]
        public string delaycode { get; set; }

        [ProtoMember(1871)]
        public string delivery { get; set; }

        [ProtoMember(1874)]
        public DateTime? design_apr_act { get; set; }

        [ProtoMember(1875)]
        public DateTime? design_apr_org { get; set; }

        [ProtoMember(1876)]
        public DateTime? design_apr_sch { get; set; }

        [ProtoMember(1877)]
        public decimal design_cost { get; set; }

        [ProtoMember(1872)]
        public string designbuild { get; set; }

        [ProtoMember(1873)]
        public int designdays { get; set; }

        [ProtoMember(1878)]
        public string dis_job_key { get; set; }

        [ProtoMember(1879)]
        public byte[] dredge_waterway_gref { get; set; }
        /// <summary>
        /// Converts dredge_waterway_gref (number 1879). Like the others, it returns Guid.Empty for
        /// a null array instead of throwing.
        /// </summary>
        public Guid dredge_waterway_gref_GUID
        {
            get
            {
                if (dredge_waterway_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(dredge_waterway_gref);
            }
        }

        [ProtoMember(1880)]
        public string dredge_waterway_id { get; set; }

        [ProtoMember(1881)]
        public int duration { get; set; }

        [ProtoMember(1882)]
        public string dva_contract { get; set; }

        [ProtoMember(1883)]
        public string enable_dd1354_fy22 { get; set; }

        [ProtoMember(1884)]
        public string eng93_contract { get; set; }

        [ProtoMember(1886)]
        public decimal est_ae_de { get; set; }

        [ProtoMember(1887)]
        public decimal est_allocated { get; set; }

        [ProtoMember(1888)]
        public decimal est_awo_amt { get; set; }

        [ProtoMember(1889)]
        public int est_awo_time { get; set; }

        [ProtoMember(1890)]
        public DateTime? est_completion { get; set; }

        [ProtoMember(1891)]
        public decimal est_contingency { get; set; }

        [ProtoMember(1892)]
        public decimal est_contingency_fc { get; set; }

        [ProtoMember(1893)]
        public decimal est_contract { get; set; }

        [ProtoMember(1894)]
        public decimal est_contract_fc { get; set; }

        [ProtoMember(1895)]
        public decimal est_cwe { get; set; }

        [ProtoMember(1896)]
        public int est_duration { get; set; }

        [ProtoMember(1897)]
        public decimal est_gov_review { get; set; }

        [ProtoMember(1898)]
        public decimal est_sa { get; set; }

        [ProtoMember(1899)]
        public decimal est_supporting_contract { get; set; }

        [ProtoMember(1900)]
        public decimal est_wosa { get; set; }

        /// <summary>
        /// estimated_contract uses number 1885, one below est_ae_de (1886), although it is declared
        /// after the est_* run that ends at 1900.
        /// </summary>
        [ProtoMember(1885)]
        public decimal estimated_contract { get; set; }

        [ProtoMember(1901)]
        public string exclude_from_plct { get; set; }

        [ProtoMember(1902)]
        public decimal fa_authorized_amt { get; set; }

        [ProtoMember(1903)]
        public decimal fa_obli_tot { get; set; }

        [ProtoMember(1906)]
        public decimal fc_authorized_amt { get; set; }

        [ProtoMember(1904)]
        public DateTime? fcomp_act { get; set; }

        [ProtoMember(1905)]
        public DateTime? fcomp_sch { get; set; }

        [ProtoMember(1907)]
        public string flstatus { get; set; }

        [ProtoMember(1908)]
        public decimal flux_todate { get; set; }

        [ProtoMember(1909)]
        public string fmt_contract_delivery { get; set; }

        [ProtoMember(1911)]
        public string fund_method { get; set; }

        [ProtoMember(1912)]
        public string fund_type { get; set; }

        [ProtoMember(1910)]
        public byte[] fundtype_gref { get; set; }
        /// <summary>
        /// Reads fundtype_gref (number 1910). The string fund_method and fund_type properties at
        /// 1911 and 1912 are declared before it but numbered after.
        /// </summary>
        public Guid fundtype_gref_GUID
        {
            get
            {
                if (fundtype_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(fundtype_gref);
            }
        }

        [ProtoMember(1913)]
        public string fy { get; set; }

        [ProtoMember(1914)]
        public decimal gmod456_amt { get; set; }

        [ProtoMember(1915)]
        public int gmod456_time { get; set; }

        [ProtoMember(1916)]
        public decimal gmod56_amt { get; set; }

        [ProtoMember(1917)]
        public int gmod56_time { get; set; }

        [ProtoMember(1918)]
        public decimal gmod6_amt { get; set; }

        [ProtoMember(1919)]
        public int gmod6_time { get; set; }

        [ProtoMember(1920)]
        public string home_district_eroc { get; set; }

        [ProtoMember(1921)]
        public string ifb_number { get; set; }

        [ProtoMember(1922)]
        public string insuranceby { get; set; }

        [ProtoMember(1923)]
        public int insuranceby_qcversion { get; set; }

        [ProtoMember(1926)]
        public string is_ae_contract { get; set; }

        [ProtoMember(1927)]
        public string is_archiving { get; set; }

        [ProtoMember(1928)]
        public string is_dredging { get; set; }

        [ProtoMember(1924)]
        public string issues_customer { get; set; }

        [ProtoMember(1925)]
        public string issues_sellano { get; set; }

        [ProtoMember(1929)]
        public DateTime? ktr_eval_act { get; set; }

        [ProtoMember(1930)]
        public string ktr_eval_rq { get; set; }

        [ProtoMember(1931)]
        public DateTime? ktr_eval_sch { get; set; }

        [ProtoMember(1932)]
        public string ktr_mode { get; set; }

        [ProtoMember(1933)]
        public string labortable { get; set; }

        [ProtoMember(1934)]
        public DateTime? last_accessed { get; set; }

        [ProtoMember(1935)]
        public DateTime? lcd { get; set; }

        [ProtoMember(1936)]
        public string linkcefms { get; set; }

        [ProtoMember(1937)]
        public string linkp2 { get; set; }

        [ProtoMember(1938)]
        public decimal local_award_contract { get; set; }

        [ProtoMember(1939)]
        public decimal local_current_contract { get; set; }

        [ProtoMember(1940)]
        public string location { get; set; }

        [ProtoMember(1941)]
        public string location_latitude { get; set; }

        [ProtoMember(1942)]
        public string location_longitude { get; set; }

        [ProtoMember(1943)]
        public string log_office_change { get; set; }

        [ProtoMember(1944)]
        public string long_title { get; set; }

        [ProtoMember(1945)]
        public string malloc_additional_earnings { get; set; }

        [ProtoMember(1946)]
        public string managing_office_id { get; set; }

        [ProtoMember(1947)]
        public byte[] mica_guid { get; set; }
        /// <summary>
        /// mica_guid (number 1947) is the only byte array not named *_gref that also gets a Guid
        /// accessor. The accessor follows the same null-to-Guid.Empty rule.
        /// </summary>
        public Guid mica_guid_GUID
        {
            get
            {
                if (mica_guid == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(mica_guid);
            }
        }

        [ProtoMember(1948)]
        public DateTime? mica_last_pull { get; set; }

        [ProtoMember(1949)]
        public decimal mod4_amt { get; set; }

        [ProtoMember(1950)]
        public int mod4_time { get; set; }

        [ProtoMember(1951)]
        public decimal mod5_amt { get; set; }

        [ProtoMember(1952)]
        public int mod5_time { get; set; }

        [ProtoMember(1953)]
        public decimal mod6_amt { get; set; }

        [ProtoMember(1954)]
        public int mod6_time { get; set; }

        [ProtoMember(1955)]
        public decimal mods_ae_de { get; set; }

        [ProtoMember(1956)]
        public decimal mods_contract { get; set; }

        [ProtoMember(1957)]
        public decimal mods_contract_fc { get; set; }

        [ProtoMember(1958)]
        public decimal mods_gov_review { get; set; }

        [ProtoMember(1959)]
        public decimal mods_mgt_reserve { get; set; }

        [ProtoMember(1960)]
        public decimal mods_sa { get; set; }

        [ProtoMember(1961)]
        public decimal mods_supporting_contract { get; set; }

        [ProtoMember(1962)]
        public decimal mods_wosa { get; set; }

        [ProtoMember(1963)]
        public string multiple_terms { get; set; }

        [ProtoMember(1964)]
        public DateTime? ntp_act { get; set; }

        [ProtoMember(1965)]
        public DateTime? ntp_sch { get; set; }

        /// <summary>
        /// o_basic carries number 1979 and so belongs numerically after other_projected_contract
        /// (1978), though it is declared ahead of obli_tot (1969).
        /// </summary>
        [ProtoMember(1979)]
        public decimal o_basic { get; set; }

        [ProtoMember(1969)]
        public decimal obli_tot { get; set; }

        [ProtoMember(1966)]
        public decimal oblibidvar { get; set; }

        [ProtoMember(1967)]
        public decimal obligated_contract_amt { get; set; }

        [ProtoMember(1968)]
        public decimal obligated_sa_amt { get; set; }

        [ProtoMember(1970)]
        public string office_id { get; set; }

        [ProtoMember(1971)]
        public byte[] office_id_offices_gref { get; set; }
        /// <summary>
        /// Reads office_id_offices_gref (number 1971). office_id (1970) stays a separate string
        /// field.
        /// </summary>
        public Guid office_id_offices_gref_GUID
        {
            get
            {
                if (office_id_offices_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(office_id_offices_gref);
            }
        }

        [ProtoMember(1972)]
        public string office_route { get; set; }

        [ProtoMember(1973)]
        public string onsite_cor { get; set; }

        [ProtoMember(1974)]
        public byte[] onsite_cor_staff_gref { get; set; }
        /// <summary>
        /// Converts onsite_cor_staff_gref (number 1974) on each get. The string onsite_cor at 1973
        /// is not consulted.
        /// </summary>
        public Guid onsite_cor_staff_gref_GUID
        {
            get
            {
                if (onsite_cor_staff_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(onsite_cor_staff_gref);
            }
        }

        [ProtoMember(1975)]
        public DateTime? original_completion { get; set; }

        [ProtoMember(1976)]
        public decimal other_pracs { get; set; }

        [ProtoMember(1977)]
        public decimal other_pracs_fc { get; set; }

        [ProtoMember(1978)]
        public decimal other_projected_contract { get; set; }

        [ProtoMember(1980)]
        public DateTime? p2_download_date { get; set; }

        [ProtoMember(1981)]
        public DateTime? p2_fiscal_comp_act { get; set; }

        [ProtoMember(1982)]
        public DateTime? p2_fiscal_comp_sch { get; set; }

        [ProtoMember(1983)]
        public string p2_fund_type { get; set; }

        /// <summary>
        /// p2_project_number uses field number 11010, far outside the 1720 to 2200 band. Its string
        /// key is 11010 × 8 + 2 = 88082, which needs three varint bytes. Any number between 2200
        /// and 11010 is free as far as this class shows, but reusing 11010 for another member would
        /// collide with this one.
        /// </summary>
        [ProtoMember(11010)]
        public string p2_project_number { get; set; }

        [ProtoMember(1989)]
        public decimal pay_accrual_variance { get; set; }

        [ProtoMember(1990)]
        public decimal pay_allowed { get; set; }

        [ProtoMember(1991)]
        public decimal pay_calc { get; set; }

        [ProtoMember(1992)]
        public decimal pay_obli_accrual { get; set; }

        [ProtoMember(1994)]
        public string pay_request_calc_method { get; set; }

        [ProtoMember(1993)]
        public decimal pay_requested { get; set; }

        /// <summary>
        /// pay_seq_no is declared decimal, so it goes through protobuf-net's decimal encoding
        /// rather than a varint, unlike the int counters elsewhere.
        /// </summary>
        [ProtoMember(1995)]
        public decimal pay_seq_no { get; set; }

        [ProtoMember(1984)]
        public string paymethod { get; set; }

        [ProtoMember(1987)]
        public string payroll_end_event_code { get; set; }

        /// <summary>
        /// An int written as a plain varint, so a negative offset costs ten bytes, as noted for the
        /// other int fields.
        /// </summary>
        [ProtoMember(1988)]
        public int payroll_end_offset { get; set; }

        [ProtoMember(1985)]
        public string payrollby { get; set; }

        [ProtoMember(1986)]
        public int payrollby_qcversion { get; set; }

        [ProtoMember(1996)]
        public decimal pendmods_ae_de { get; set; }

        [ProtoMember(1997)]
        public decimal pendmods_contract { get; set; }

        [ProtoMember(1998)]
        public decimal pendmods_contract_fc { get; set; }

        [ProtoMember(1999)]
        public decimal pendmods_gov_review { get; set; }

        [ProtoMember(2000)]
        public decimal pendmods_mgt_reserve { get; set; }

        [ProtoMember(2001)]
        public decimal pendmods_sa { get; set; }

        [ProtoMember(2002)]
        public decimal pendmods_supporting_contract { get; set; }

        [ProtoMember(2003)]
        public decimal pendmods_wosa { get; set; }

        [ProtoMember(2004)]
        public string placement_office_id { get; set; }

        [ProtoMember(2005)]
        public string plct_contract_method { get; set; }

        [ProtoMember(2006)]
        public DateTime? plct_finish_date { get; set; }

        [ProtoMember(2007)]
        public string plct_finish_method { get; set; }

        [ProtoMember(2008)]
        public DateTime? plct_generation_date { get; set; }

        [ProtoMember(2009)]
        public string plct_generation_text { get; set; }

        [ProtoMember(2010)]
        public decimal plct_income_rate { get; set; }

        [ProtoMember(2011)]
        public decimal plct_projected_contract { get; set; }

        [ProtoMember(2012)]
        public string plct_schedule_method { get; set; }

        [ProtoMember(2013)]
        public string plct_scurve_id { get; set; }

        [ProtoMember(2014)]
        public DateTime? plct_start_date { get; set; }

        [ProtoMember(2015)]
        public string plct_start_method { get; set; }

        [ProtoMember(2016)]
        public string prevent_contractor_access { get; set; }

        [ProtoMember(2018)]
        public string prime_ktr_id { get; set; }

        [ProtoMember(2017)]
        public byte[] prime_ktrs_gref { get; set; }
        /// <summary>
        /// Reads prime_ktrs_gref (number 2017). prime_ktr_id at 2018 is declared first but numbered
        /// after it.
        /// </summary>
        public Guid prime_ktrs_gref_GUID
        {
            get
            {
                if (prime_ktrs_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(prime_ktrs_gref);
            }
        }

        [ProtoMember(2019)]
        public decimal prior_reported_per { get; set; }

        [ProtoMember(2020)]
        public decimal prior_sch_per { get; set; }

        [ProtoMember(2023)]
        public decimal prog_amt { get; set; }

        [ProtoMember(2021)]
        public string program_type { get; set; }

        [ProtoMember(2022)]
        public byte[] program_type_gref { get; set; }
        /// <summary>
        /// Reads program_type_gref (number 2022). Its key is 2022 × 8 + 2 = 16178, which is still
        /// under 16384 and so fits in two varint bytes. Field numbers from 2048 up need three.
        /// </summary>
        public Guid program_type_gref_GUID
        {
            get
            {
                if (program_type_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(program_type_gref);
            }
        }

        [ProtoMember(2034)]
        public string proj_ds { get; set; }

        [ProtoMember(2035)]
        public string proj_engr { get; set; }

        [ProtoMember(2036)]
        public byte[] proj_engr_staff_gref { get; set; }
        /// <summary>
        /// Converts proj_engr_staff_gref (number 2036). proj_engr (2035) stays an independent
        /// string.
        /// </summary>
        public Guid proj_engr_staff_gref_GUID
        {
            get
            {
                if (proj_engr_staff_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(proj_engr_staff_gref);
            }
        }

        [ProtoMember(2037)]
        public string proj_name { get; set; }

        [ProtoMember(2038)]
        public decimal proj_wi_code { get; set; }

        [ProtoMember(2026)]
        public string project_manager_emp_id_no { get; set; }

        [ProtoMember(2027)]
        public string project_stage { get; set; }

        [ProtoMember(2024)]
        public decimal projected_contract { get; set; }

        [ProtoMember(2025)]
        public string projected_contract_method { get; set; }

        [ProtoMember(2028)]
        public string projnet_cn { get; set; }

        [ProtoMember(2029)]
        public DateTime? projnet_date_sent { get; set; }

        [ProtoMember(2030)]
        public string projnet_fkey { get; set; }

        [ProtoMember(2031)]
        public string projnet_id { get; set; }

        [ProtoMember(2032)]
        public string projnet_name { get; set; }

        [ProtoMember(2033)]
        public string projnet_status { get; set; }

        [ProtoMember(2039)]
        public int prompt_pay { get; set; }

        [ProtoMember(2040)]
        public int prompt_pay_final { get; set; }

        [ProtoMember(2041)]
        public int prompt_pay_refund { get; set; }

        [ProtoMember(2047)]
        public string qa_report_to { get; set; }

        [ProtoMember(2048)]
        public int qa_shifts { get; set; }

        [ProtoMember(2043)]
        public decimal qas_requested_complete_version { get; set; }

        [ProtoMember(2044)]
        public decimal qas_submittal_version { get; set; }

        [ProtoMember(2045)]
        public decimal qas_transmittal_version { get; set; }

        [ProtoMember(2054)]
        public decimal qc_payment_export { get; set; }

        [ProtoMember(2055)]
        public string qc_payment_status { get; set; }

        [ProtoMember(2056)]
        public int qc_transmittal_version { get; set; }

        [ProtoMember(2050)]
        public decimal qcs_requested_complete_version { get; set; }

        [ProtoMember(2051)]
        public decimal qcs_submittal_version { get; set; }

        [ProtoMember(2052)]
        public decimal qcs_transmittal_version { get; set; }

        /// <summary>
        /// rec_guid overrides a member of DataTransferObject, and the ProtoMember attribute on this
        /// override places it at number 2058 for this type. No *_GUID accessor is declared here for
        /// it, so callers get only the raw bytes. A null value is not written.
        /// </summary>
        [ProtoMember(2058)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(2057)]
        public string recalc_finances { get; set; }

        [ProtoMember(2059)]
        public DateTime? redzone_act { get; set; }

        [ProtoMember(2060)]
        public string redzone_rq { get; set; }

        [ProtoMember(2061)]
        public DateTime? redzone_sch { get; set; }

        [ProtoMember(2062)]
        public string remarks { get; set; }

        [ProtoMember(2063)]
        public decimal reported_per { get; set; }

        [ProtoMember(2064)]
        public decimal reported_plcmt { get; set; }

        [ProtoMember(2065)]
        public DateTime? reqcomp_act { get; set; }

        [ProtoMember(2066)]
        public int review_day { get; set; }

        [ProtoMember(2067)]
        public int review_period_cr { get; set; }

        [ProtoMember(2068)]
        public int review_period_da { get; set; }

        [ProtoMember(2069)]
        public int review_period_dacr { get; set; }

        [ProtoMember(2070)]
        public int review_period_daga { get; set; }

        [ProtoMember(2071)]
        public int review_period_fio { get; set; }

        [ProtoMember(2072)]
        public int review_variation_days { get; set; }

        [ProtoMember(2073)]
        public string rfi_max_number { get; set; }

        [ProtoMember(2075)]
        public string rms_aco_admin { get; set; }

        [ProtoMember(2076)]
        public byte[] rms_aco_admin_offices_gref { get; set; }
        /// <summary>
        /// The four rms_* office accessors use arrays numbered 2076, 2078, 2080 and 2082. Each one
        /// is paired with the string just before it, numbered one lower.
        /// </summary>
        public Guid rms_aco_admin_offices_gref_GUID
        {
            get
            {
                if (rms_aco_admin_offices_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(rms_aco_admin_offices_gref);
            }
        }

        [ProtoMember(2077)]
        public string rms_aco_issue { get; set; }

        [ProtoMember(2078)]
        public byte[] rms_aco_issue_offices_gref { get; set; }
        /// <summary>
        /// Reads rms_aco_issue_offices_gref (number 2078) and returns Guid.Empty while it is null.
        /// </summary>
        public Guid rms_aco_issue_offices_gref_GUID
        {
            get
            {
                if (rms_aco_issue_offices_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(rms_aco_issue_offices_gref);
            }
        }

        [ProtoMember(2079)]
        public string rms_co_admin { get; set; }

        [ProtoMember(2080)]
        public byte[] rms_co_admin_offices_gref { get; set; }
        /// <summary>
        /// Reads rms_co_admin_offices_gref (number 2080). Like the other accessors here, it is
        /// recomputed on each access.
        /// </summary>
        public Guid rms_co_admin_offices_gref_GUID
        {
            get
            {
                if (rms_co_admin_offices_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(rms_co_admin_offices_gref);
            }
        }

        [ProtoMember(2081)]
        public string rms_co_issue { get; set; }

        [ProtoMember(2082)]
        public byte[] rms_co_issue_offices_gref { get; set; }
        /// <summary>
        /// Reads rms_co_issue_offices_gref (number 2082), the last of the four office arrays in the
        /// rms_* group.
        /// </summary>
        public Guid rms_co_issue_offices_gref_GUID
        {
            get
            {
                if (rms_co_issue_offices_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(rms_co_issue_offices_gref);
            }
        }

        [ProtoMember(2083)]
        public decimal rms_submittal_version { get; set; }

        [ProtoMember(2084)]
        public decimal rms_transmittal_version { get; set; }

        /// <summary>
        /// rms238_access has number 2074, below every other rms_* field (2075 to 2084), although it
        /// is declared after them.
        /// </summary>
        [ProtoMember(2074)]
        public string rms238_access { get; set; }

        [ProtoMember(2085)]
        public string rp_catcode_type { get; set; }

        [ProtoMember(2086)]
        public decimal sa_direct_charge { get; set; }

        [ProtoMember(2087)]
        public decimal sa_rate { get; set; }

        [ProtoMember(2088)]
        public string sa_type { get; set; }

        [ProtoMember(2089)]
        public string sba_plan_required { get; set; }

        [ProtoMember(2090)]
        public decimal sba_subcontract_goal { get; set; }

        [ProtoMember(2093)]
        public decimal sch_per { get; set; }

        [ProtoMember(2091)]
        public decimal sched_actv_nearcritical { get; set; }

        [ProtoMember(2092)]
        public string sched_type { get; set; }

        [ProtoMember(2094)]
        public string sf30_aco { get; set; }

        [ProtoMember(2095)]
        public string sf30_aco_name { get; set; }

        [ProtoMember(2096)]
        public byte[] sf30_aco_staff_gref { get; set; }
        /// <summary>
        /// Converts sf30_aco_staff_gref (number 2096). sf30_aco_name and sf30_aco_title stay plain
        /// strings with no link to this value in code.
        /// </summary>
        public Guid sf30_aco_staff_gref_GUID
        {
            get
            {
                if (sf30_aco_staff_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(sf30_aco_staff_gref);
            }
        }

        [ProtoMember(2097)]
        public string sf30_aco_title { get; set; }

        [ProtoMember(2098)]
        public string sf30_co { get; set; }

        [ProtoMember(2099)]
        public string sf30_co_name { get; set; }

        [ProtoMember(2100)]
        public byte[] sf30_co_staff_gref { get; set; }
        /// <summary>
        /// Converts sf30_co_staff_gref (number 2100), the partner of the accessor above for the
        /// sf30_co fields.
        /// </summary>
        public Guid sf30_co_staff_gref_GUID
        {
            get
            {
                if (sf30_co_staff_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(sf30_co_staff_gref);
            }
        }

        [ProtoMember(2101)]
        public string sf30_co_title { get; set; }

        [ProtoMember(2102)]
        public string shared_funding_accounts { get; set; }

        [ProtoMember(2103)]
        public string short_name { get; set; }

        [ProtoMember(2104)]
        public string spec_sec_state { get; set; }

        [ProtoMember(2105)]
        public string sps_aco_admin { get; set; }

        [ProtoMember(2106)]
        public string sps_aco_issue { get; set; }

        [ProtoMember(2107)]
        public string sps_alias { get; set; }

        [ProtoMember(2108)]
        public string sps_awd_fsc { get; set; }

        [ProtoMember(2109)]
        public string sps_awd_naics { get; set; }

        [ProtoMember(2110)]
        public string sps_awd_prog { get; set; }

        [ProtoMember(2111)]
        public string sps_awd_wsc { get; set; }

        [ProtoMember(2112)]
        public string sps_co_admin { get; set; }

        [ProtoMember(2113)]
        public string sps_co_issue { get; set; }

        [ProtoMember(2114)]
        public string sps_pr_line_no { get; set; }

        [ProtoMember(2115)]
        public string sps_pr_no { get; set; }

        [ProtoMember(2116)]
        public string sps_vend_id { get; set; }

        [ProtoMember(2117)]
        public string status_code { get; set; }

        [ProtoMember(2118)]
        public byte[] status_codes_gref { get; set; }
        /// <summary>
        /// Reads status_codes_gref (number 2118). status_code (2117) is a separate string, and
        /// neither one is derived from the other here.
        /// </summary>
        public Guid status_codes_gref_GUID
        {
            get
            {
                if (status_codes_gref == null) return Guid.Empty;
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(status_codes_gref);
            }
        }

        [ProtoMember(2119)]
        public string subclins_converted { get; set; }

        [ProtoMember(2126)]
        public string submit_compute_start { get; set; }

        [ProtoMember(2127)]
        public string submit_mixclassifications { get; set; }

        [ProtoMember(2128)]
        public string submit_reviewer { get; set; }

        [ProtoMember(2129)]
        public string submit_reviewer_name { get; set; }

        [ProtoMember(2130)]
        public string submit_reviewer_office { get; set; }

        /// <summary>
        /// submitcopy and submitcopy_fio are decimal, while the submitcopy_cr, _da, _dacr and _daga
        /// counts between them (2121 to 2124) are int. Their wire encodings differ.
        /// </summary>
        [ProtoMember(2120)]
        public decimal submitcopy { get; set; }

        [ProtoMember(2121)]
        public int submitcopy_cr { get; set; }

        [ProtoMember(2122)]
        public int submitcopy_da { get; set; }

        [ProtoMember(2123)]
        public int submitcopy_dacr { get; set; }

        [ProtoMember(2124)]
        public int submitcopy_daga { get; set; }

        [ProtoMember(2125)]
        public decimal submitcopy_fio { get; set; }

        [ProtoMember(2131)]
        public int subrev_day { get; set; }

        [ProtoMember(2133)]
        public string tdoc_rq { get; set; }

        [ProtoMember(2134)]
        public decimal tg_controllable4 { get; set; }

        [ProtoMember(2135)]
        public decimal tg_controllable5 { get; set; }

        [ProtoMember(2136)]
        public decimal tg_controllable6 { get; set; }

        [ProtoMember(2137)]
        public decimal tg_total4 { get; set; }

        [ProtoMember(2138)]
        public decimal tg_total5 { get; set; }

        [ProtoMember(2139)]
        public decimal tg_total6 { get; set; }

        [ProtoMember(2140)]
        public decimal tg_uncontrollable4 { get; set; }

        [ProtoMember(2141)]
        public decimal tg_uncontrollable5 { get; set; }

        [ProtoMember(2142)]
        public decimal tg_uncontrollable6 { get; set; }

        [ProtoMember(2143)]
        public string track_hopper_activity_detail { get; set; }

        [ProtoMember(2144)]
        public string track_insurance { get; set; }

        [ProtoMember(2145)]
        public string track_laborint { get; set; }

        [ProtoMember(2146)]
        public string track_payroll { get; set; }

        [ProtoMember(2147)]
        public string track_rfi { get; set; }

        [ProtoMember(2148)]
        public DateTime? transdoc_act { get; set; }

        [ProtoMember(2149)]
        public DateTime? transdoc_sch { get; set; }

        [ProtoMember(2152)]
        public decimal uncontrollable_mod4_amt { get; set; }

        [ProtoMember(2153)]
        public int uncontrollable_mod4_time { get; set; }

        /// <summary>
        /// The uncontrollable_mod* numbers 2150 to 2159 follow the same 456, 4, 56, 5, 6 order as
        /// the controllable_mod* group at 1810 to 1819.
        /// </summary>
        [ProtoMember(2150)]
        public decimal uncontrollable_mod456_amt { get; set; }

        [ProtoMember(2151)]
        public int uncontrollable_mod456_time { get; set; }

        [ProtoMember(2156)]
        public decimal uncontrollable_mod5_amt { get; set; }

        [ProtoMember(2157)]
        public int uncontrollable_mod5_time { get; set; }

        [ProtoMember(2154)]
        public decimal uncontrollable_mod56_amt { get; set; }

        [ProtoMember(2155)]
        public int uncontrollable_mod56_time { get; set; }

        [ProtoMember(2158)]
        public decimal uncontrollable_mod6_amt { get; set; }

        [ProtoMember(2159)]
        public int uncontrollable_mod6_time { get; set; }

        [ProtoMember(2160)]
        public decimal unfmods_ae_de { get; set; }

        [ProtoMember(2161)]
        public decimal unfmods_contract { get; set; }

        [ProtoMember(2162)]
        public decimal unfmods_contract_fc { get; set; }

        [ProtoMember(2163)]
        public decimal unfmods_gov_review { get; set; }

        [ProtoMember(2164)]
        public decimal unfmods_mgt_reserve { get; set; }

        [ProtoMember(2165)]
        public decimal unfmods_sa { get; set; }

        [ProtoMember(2166)]
        public decimal unfmods_supporting_contract { get; set; }

        [ProtoMember(2167)]
        public decimal unfmods_wosa { get; set; }

        [ProtoMember(2168)]
        public decimal unfunded_ae_de { get; set; }

        [ProtoMember(2169)]
        public decimal unfunded_allocated { get; set; }

        [ProtoMember(2170)]
        public decimal unfunded_awo_amt { get; set; }

        [ProtoMember(2171)]
        public int unfunded_awo_time { get; set; }

        [ProtoMember(2172)]
        public DateTime? unfunded_completion { get; set; }

        [ProtoMember(2173)]
        public decimal unfunded_contingency { get; set; }

        [ProtoMember(2174)]
        public decimal unfunded_contingency_fc { get; set; }

        [ProtoMember(2175)]
        public decimal unfunded_contract { get; set; }

        [ProtoMember(2176)]
        public decimal unfunded_contract_fc { get; set; }

        [ProtoMember(2177)]
        public decimal unfunded_cwe { get; set; }

        [ProtoMember(2178)]
        public int unfunded_duration { get; set; }

        [ProtoMember(2179)]
        public decimal unfunded_gov_review { get; set; }

        [ProtoMember(2180)]
        public decimal unfunded_mgt_reserve { get; set; }

        [ProtoMember(2181)]
        public decimal unfunded_sa { get; set; }

        [ProtoMember(2182)]
        public decimal unfunded_supporting_contract { get; set; }

        [ProtoMember(2183)]
        public decimal unfunded_wosa { get; set; }

        [ProtoMember(2184)]
        public string upload { get; set; }

        [ProtoMember(2185)]
        public string uploaded { get; set; }

        [ProtoMember(2186)]
        public string sellano_yn { get; set; }

        [ProtoMember(2189)]
        public string use_accruals { get; set; }

        [ProtoMember(2190)]
        public string use_ccass { get; set; }

        [ProtoMember(2191)]
        public string use_pcf { get; set; }

        [ProtoMember(2192)]
        public string use_projnet { get; set; }

        [ProtoMember(2193)]
        public string use_qas { get; set; }

        [ProtoMember(2194)]
        public string use_qc { get; set; }

        [ProtoMember(2195)]
        public string use_sps { get; set; }

        [ProtoMember(2196)]
        public string use_standard_qc_report { get; set; }

        /// <summary>
        /// user_changes6_amt and user_changes6_time (2187, 2188) are declared after sellano_yn
        /// (2186) and the use_* block but are numbered before the use_* block, which starts at
        /// 2189.
        /// </summary>
        [ProtoMember(2187)]
        public decimal user_changes6_amt { get; set; }

        [ProtoMember(2188)]
        public decimal user_changes6_time { get; set; }

        [ProtoMember(2197)]
        public string vendor_id { get; set; }

        [ProtoMember(2198)]
        public DateTime? wagedeter_date { get; set; }

        [ProtoMember(2199)]
        public string wagedeter_no { get; set; }

        /// <summary>
        /// weather_spec_sec at 2200 is the highest number in the main band. A new member can take a
        /// number above it, or any other value not already in use, as long as it stays off 11010.
        /// </summary>
        [ProtoMember(2200)]
        public string weather_spec_sec { get; set; }


        /// <summary>
        /// Appends one length-prefixed message at the stream's current position and leaves the
        /// position just past it. Several records can be written back to back on one stream and
        /// read back in the same order with LoadFromStream. The stream is not flushed or closed
        /// here.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            // This uses the same Base128 prefix style as ToProtoBufByteArray, so bytes from either
            // path can be read by LoadFromStream.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads exactly one length-prefixed message from the current position and merges it into
        /// this instance instead of building a new one. Fields present in the data overwrite
        /// current values, while absent fields keep what the instance held. To get a clean copy,
        /// call this on a freshly constructed object.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            // Merge semantics mean a reused instance keeps stale values for any field the incoming
            // record did not write, such as a null date or a field unknown to the writer. The
            // returned instance is the same object, so the result is ignored here.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
