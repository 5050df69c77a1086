/*
 * Holds one district's settings record, which has many strings, int day and copy counts, decimal
 * thresholds, two nullable dates and a byte-array record id, as a protobuf-net contract. The
 * constructor sets every string member to an empty string. The numeric members start at zero, the
 * dates start at null, and rec_guid starts as null. ToProtoBufByteArray and SaveToStream produce
 * the same length-prefixed message, and LoadFromStream merges one such message back into an
 * existing instance.
 */
using System;
using System.Linq;
using System.IO;
using ProtoBuf;


namespace DataTransferObjects
{
    [ProtoContract]
    public class DISTRICT_INFO_dto : DataTransferObject
    {
        public DISTRICT_INFO_dto()
        {
            SetStandardDefaults();
        }
        /// <summary>
        /// Only the string members are set here. Every int and decimal keeps its zero default, and
        /// msg_start, msg_end and rec_guid stay null.
        /// </summary>
        private void SetStandardDefaults()
        {
            ae_address1 = "";
            ae_address2 = "";
            ae_address3 = "";
            ae_title = "";
            cefms_alias = "";
            combine_submit_classifications = "";
            default_office_address1 = "";
            default_office_address2 = "";
            default_office_address3 = "";
            default_office_branch = "";
            do_payroll_address1 = "";
            do_payroll_address2 = "";
            do_payroll_address3 = "";
            do_payroll_branch = "";
            earnings_reporting_method = "";
            eroc_code = "";
            last_contract_id = "";
            measurement_system = "";
            mp_a_ktrsig = "";
            mp_b_ktrsig = "";
            mp_bcd = "";
            mp_est = "";
            mp_item = "";
            mp_mcd = "";
            mp_mod = "";
            mp_nego = "";
            mp_plans = "";
            mp_pnm = "";
            mp_prop = "";
            mp_s_ktrsig = "";
            mp_spec = "";
            mp_t_ktrsig = "";
            mp_u_ktrsig = "";
            msg = "";
            policy_flags = "";
            roles_38 = "";
            show_cost_growth = "";
            sps_active = "";
        }
        public override byte[] ToProtoBufByteArray()
        {
            // The using block disposes the stream after ToArray copies it. If the provider returns
            // a stream that is not a MemoryStream, the cast throws before anything is serialized.
            using (MemoryStream memoryStream = (MemoryStream)SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<DISTRICT_INFO_dto>(memoryStream, this, PrefixStyle.Base128);
                return memoryStream.ToArray();
            }
        }
        /// <summary>
        /// Tags here run from 2977 up to 3058 and identify each member on the wire. Renumbering a
        /// tag stops existing data from filling that member.
        /// </summary>
        [ProtoMember(2977)]
        public string ae_address1 { get; set; }
        [ProtoMember(2978)]
        public string ae_address2 { get; set; }
        [ProtoMember(2979)]
        public string ae_address3 { get; set; }
        [ProtoMember(2980)]
        public string ae_title { get; set; }
        [ProtoMember(2981)]
        public string cefms_alias { get; set; }
        [ProtoMember(2982)]
        public string combine_submit_classifications { get; set; }
        [ProtoMember(2983)]
        public string default_office_address1 { get; set; }
        [ProtoMember(2984)]
        public string default_office_address2 { get; set; }
        [ProtoMember(2985)]
        public string default_office_address3 { get; set; }
        [ProtoMember(2986)]
        public string default_office_branch { get; set; }
        [ProtoMember(2987)]
        public string do_payroll_address1 { get; set; }
        [ProtoMember(2988)]
        public string do_payroll_address2 { get; set; }
        [ProtoMember(2989)]
        public string do_payroll_address3 { get; set; }
        [ProtoMember(2990)]
        public string do_payroll_branch { get; set; }
        [ProtoMember(2991)]
        public string earnings_reporting_method { get; set; }
        [ProtoMember(2992)]
        public string eroc_code { get; set; }
        [ProtoMember(2993)]
        public string last_contract_id { get; set; }
        [ProtoMember(2994)]
        public string measurement_system { get; set; }
        /// <summary>
        /// The five copy counts are plain ints. A value of zero is omitted on write, and merging an
        /// omitted value leaves the existing count unchanged.
        /// </summary>
        [ProtoMember(2995)]
        public int modtypea_copies { get; set; }
        [ProtoMember(2996)]
        public int modtypeb_copies { get; set; }
        [ProtoMember(2997)]
        public int modtypes_copies { get; set; }
        [ProtoMember(2998)]
        public int modtypet_copies { get; set; }
        [ProtoMember(2999)]
        public int modtypeu_copies { get; set; }
        [ProtoMember(3000)]
        public int mp_a_days { get; set; }
        [ProtoMember(3001)]
        public string mp_a_ktrsig { get; set; }
        /// <summary>
        /// mp_b_days (3003) is declared before mp_bcd (3002). Declaration order has no effect on
        /// the encoding; only the tag numbers do.
        /// </summary>
        [ProtoMember(3003)]
        public int mp_b_days { get; set; }
        [ProtoMember(3004)]
        public string mp_b_ktrsig { get; set; }
        [ProtoMember(3002)]
        public string mp_bcd { get; set; }
        [ProtoMember(3005)]
        public int mp_days1 { get; set; }
        [ProtoMember(3006)]
        public int mp_days2 { get; set; }
        [ProtoMember(3007)]
        public int mp_days3 { get; set; }
        [ProtoMember(3008)]
        public string mp_est { get; set; }
        [ProtoMember(3009)]
        public int mp_est_due { get; set; }
        [ProtoMember(3010)]
        public string mp_item { get; set; }
        [ProtoMember(3011)]
        public string mp_mcd { get; set; }
        [ProtoMember(3012)]
        public int mp_mcd_due { get; set; }
        [ProtoMember(3013)]
        public string mp_mod { get; set; }
        [ProtoMember(3014)]
        public int mp_mod_due { get; set; }
        [ProtoMember(3015)]
        public string mp_nego { get; set; }
        [ProtoMember(3016)]
        public string mp_plans { get; set; }
        [ProtoMember(3017)]
        public int mp_plans_due { get; set; }
        [ProtoMember(3018)]
        public string mp_pnm { get; set; }
        [ProtoMember(3019)]
        public int mp_pnm_due { get; set; }
        [ProtoMember(3020)]
        public string mp_prop { get; set; }
        [ProtoMember(3021)]
        public int mp_prop_due { get; set; }
        /// <summary>
        /// The same holds here: mp_s_days and mp_s_ktrsig (3024, 3025) appear before mp_spec and
        /// mp_specs_due (3022, 3023), and the t and threshold members also interleave their tags.
        /// </summary>
        [ProtoMember(3024)]
        public int mp_s_days { get; set; }
        [ProtoMember(3025)]
        public string mp_s_ktrsig { get; set; }
        [ProtoMember(3022)]
        public string mp_spec { get; set; }
        [ProtoMember(3023)]
        public int mp_specs_due { get; set; }
        [ProtoMember(3030)]
        public int mp_t_days { get; set; }
        [ProtoMember(3031)]
        public string mp_t_ktrsig { get; set; }
        /// <summary>
        /// These thresholds are decimals, which protobuf-net encodes in its own nested layout
        /// rather than as a protobuf scalar.
        /// </summary>
        [ProtoMember(3026)]
        public decimal mp_threshold1 { get; set; }
        [ProtoMember(3027)]
        public decimal mp_threshold2 { get; set; }
        [ProtoMember(3028)]
        public decimal mp_threshold3 { get; set; }
        [ProtoMember(3029)]
        public decimal mp_type_value { get; set; }
        [ProtoMember(3032)]
        public int mp_u_days { get; set; }
        [ProtoMember(3033)]
        public string mp_u_ktrsig { get; set; }
        [ProtoMember(3034)]
        public string msg { get; set; }
        /// <summary>
        /// Nullable dates stay null after construction. A null value is not written, so loading
        /// data that lacks one leaves the target's current date in place.
        /// </summary>
        [ProtoMember(3035)]
        public DateTime? msg_end { get; set; }
        [ProtoMember(3036)]
        public DateTime? msg_start { get; set; }
        [ProtoMember(3037)]
        public string policy_flags { get; set; }
        /// <summary>
        /// Tag numbers jump from 3037 to 3039 and then to 3041. protobuf contracts do not need
        /// contiguous numbering.
        /// </summary>
        [ProtoMember(3039)]
        public decimal qas_ccass_version { get; set; }
        /// <summary>
        /// The attribute on this override gives rec_guid tag 3041 within this contract.
        /// </summary>
        [ProtoMember(3041)]
        public override byte[] rec_guid { get; set; }
        /// <summary>
        /// The six review_period members and the six submit_copy members (3052 to 3057) are ints
        /// that default to zero and are omitted from the message while zero.
        /// </summary>
        [ProtoMember(3042)]
        public int review_period_cr { get; set; }
        [ProtoMember(3043)]
        public int review_period_da { get; set; }
        [ProtoMember(3044)]
        public int review_period_dacr { get; set; }
        [ProtoMember(3045)]
        public int review_period_daga { get; set; }
        [ProtoMember(3046)]
        public int review_period_fio { get; set; }
        [ProtoMember(3047)]
        public int review_period_ga { get; set; }
        [ProtoMember(3048)]
        public string roles_38 { get; set; }
        [ProtoMember(3049)]
        public decimal sba_subcontract_goal { get; set; }
        [ProtoMember(3050)]
        public string show_cost_growth { get; set; }
        [ProtoMember(3051)]
        public string sps_active { get; set; }
        [ProtoMember(3052)]
        public int submit_copy_cr { get; set; }
        [ProtoMember(3053)]
        public int submit_copy_da { get; set; }
        [ProtoMember(3054)]
        public int submit_copy_dacr { get; set; }
        [ProtoMember(3055)]
        public int submit_copy_daga { get; set; }
        [ProtoMember(3056)]
        public int submit_copy_fio { get; set; }
        [ProtoMember(3057)]
        public int submit_copy_ga { get; set; }
        /// <summary>
        /// subrev_day carries the highest tag in the class, 3058.
        /// </summary>
        [ProtoMember(3058)]
        public int subrev_day { get; set; }
        public void SaveToStream(System.IO.Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<DataTransferObjects.DISTRICT_INFO_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            // Merge overwrites a member only when the message contains it. This means a string
            // that the message sets to empty is overwritten, while a zero int or a null date is
            // skipped.
            ProtoBuf.Serializer.MergeWithLengthPrefix<DataTransferObjects.DISTRICT_INFO_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
