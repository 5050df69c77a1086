/*
 * Carries one row of the APPVU_CONTRACT_2 table as a protobuf-net message, with each public
 * property tied to a fixed ProtoMember tag that identifies it on the wire. The constructor sets
 * every string property declared here to "" so a fresh instance has no null text, while numeric
 * fields start at 0 and date fields at null. ToProtoBufByteArray and SaveToStream both write the
 * same Base128 length-prefixed message, the first into a byte array and the second onto a caller's
 * stream. LoadFromStream reads one such message back and merges it into an existing instance, so
 * any field missing from the message keeps the value it had before the call.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    /// <Summary>	Data Transfer Object for transmitting APPVU_CONTRACT_2 table raw data</Summary>
    [ProtoContract]
    public class APPVU_CONTRACT_2_dto : DataTransferObject
    {
        /// <Summary>	Constructor</Summary>
        public APPVU_CONTRACT_2_dto()
            : base()
        {
            // Runs after the base constructor, so these string defaults are in place before any
            // caller or deserializer fills the object. protobuf-net builds new instances through
            // this parameterless constructor, so the "" defaults also hold for objects it creates
            // itself.
            this.SetStandardDefaults();
        }

        /// <Summary>	Set default field values</Summary>
        private void SetStandardDefaults()
        {
            // Only string properties are listed because they are the only reference types here
            // that would otherwise start as null; decimal and int fields already start at 0, and
            // DateTime? fields are meant to start as null. Any new string property should be added
            // to this list, or it will start as null and stay null after a load that lacks it.
            this.contract_id = "";
            this.placement_office_id = "";
            this.prime_ktr_id = "";
            this.program_type = "";
            this.proj_ds = "";
            this.proj_engr = "";
            this.proj_name = "";
            this.project_manager_emp_id_no = "";
            this.project_stage = "";
            this.projected_contract_method = "";
            this.projnet_cn = "";
            this.projnet_fkey = "";
            this.projnet_id = "";
            this.projnet_name = "";
            this.projnet_status = "";
            this.qa_report_to = "";
            this.qc_payment_status = "";
            this.redzone_rq = "";
            this.remarks = "";
            this.rfi_max_number = "";
            this.rms_aco_admin = "";
            this.rms_aco_issue = "";
            this.rms_co_admin = "";
            this.rms_co_issue = "";
            this.rp_catcode_type = "";
            this.sa_type = "";
            this.sba_plan_required = "";
            this.sched_type = "";
            this.sf30_aco = "";
            this.sf30_aco_name = "";
            this.sf30_aco_title = "";
            this.sf30_co = "";
            this.sf30_co_name = "";
            this.sf30_co_title = "";
            this.shared_funding_accounts = "";
            this.short_name = "";
            this.spec_sec_state = "";
            this.sps_aco_admin = "";
            this.sps_aco_issue = "";
            this.sps_alias = "";
            this.sps_awd_fsc = "";
            this.sps_awd_naics = "";
            this.sps_awd_prog = "";
            this.sps_awd_wsc = "";
            this.sps_co_admin = "";
            this.sps_co_issue = "";
            this.sps_pr_line_no = "";
            this.sps_pr_no = "";
            this.sps_vend_id = "";
            this.status_code = "";
            this.subclins_converted = "";
            this.submit_compute_start = "";
            this.submit_mixclassifications = "";
            this.submit_reviewer = "";
            this.submit_reviewer_name = "";
            this.submit_reviewer_office = "";
            this.tdoc_rq = "";
            this.track_hopper_activity_detail = "";
            this.track_insurance = "";
            this.track_laborint = "";
            this.track_payroll = "";
            this.track_rfi = "";
            this.upload = "";
            this.uploaded = "";
            this.use_accruals = "";
            this.use_ccass = "";
            this.use_pcf = "";
            this.use_projnet = "";
            this.use_qas = "";
            this.use_qc = "";
            this.use_sps = "";
            this.use_standard_qc_report = "";
            this.vendor_id = "";
            // A null string is not written by protobuf-net. So if a sender sets wagedeter_no to
            // null and the bytes are loaded into a new instance, the receiver reads "" from this
            // default rather than null.
            this.wagedeter_no = "";
        }

        /// <summary>
        /// Produces the same bytes that SaveToStream writes, so a consumer can read either output
        /// with LoadFromStream or any other Base128 length-prefixed protobuf-net reader.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            // The using block disposes the stream only after ToArray has copied its contents, so
            // the returned array stays valid after disposal.
            using ( MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream() )
            {
                // The Base128 prefix is a varint holding the message length. It lets several
                // messages share one stream and be read back one at a time, each reader stopping
                // at its own message end.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);

                // ToArray copies bytes from the start of the stream up to its Length, whatever the
                // current Position is, so the prefix and the message body both end up in the
                // result.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Tag numbers, not property names or the order of declarations, decide how data is matched
        /// on the wire. Renaming a property is compatible with existing data, but changing its
        /// number or reusing a number breaks older serialized bytes.
        /// </summary>
        [ProtoMember( 785 )]
        public string contract_id
            {get; set;}


        /// <summary>
        /// A decimal left at 0 is normally not written, and reading it back into an instance whose
        /// value is 0 gives 0 again. protobuf-net encodes decimal in its own bcl.Decimal layout,
        /// not as a standard protobuf scalar, which matters to any reader outside .NET.
        /// </summary>
        [ProtoMember( 786 )]
        public decimal pendmods_sa
            {get; set;}


        [ProtoMember( 787 )]
        public decimal pendmods_supporting_contract
            {get; set;}


        [ProtoMember( 788 )]
        public decimal pendmods_wosa
            {get; set;}


        [ProtoMember( 789 )]
        public string placement_office_id
            {get; set;}


        [ProtoMember( 790 )]
        public string prime_ktr_id
            {get; set;}


        [ProtoMember( 791 )]
        public decimal prior_reported_per
            {get; set;}


        [ProtoMember( 792 )]
        public decimal prior_sch_per
            {get; set;}


        /// <summary>
        /// Tag 794 comes before tag 793 in the declarations. This is harmless because each value is
        /// matched by its number, not by its place in the class.
        /// </summary>
        [ProtoMember( 794 )]
        public decimal prog_amt
            {get; set;}


        [ProtoMember( 793 )]
        public string program_type
            {get; set;}


        [ProtoMember( 805 )]
        public string proj_ds
            {get; set;}


        [ProtoMember( 806 )]
        public string proj_engr
            {get; set;}


        [ProtoMember( 807 )]
        public string proj_name
            {get; set;}


        [ProtoMember( 808 )]
        public decimal proj_wi_code
            {get; set;}


        [ProtoMember( 797 )]
        public string project_manager_emp_id_no
            {get; set;}


        [ProtoMember( 798 )]
        public string project_stage
            {get; set;}


        /// <summary>
        /// Tags 795 and 796 sit after 797 and 798 in the declarations. Any new member needs a
        /// number not already used in this class, not simply the next one in reading order.
        /// </summary>
        [ProtoMember( 795 )]
        public decimal projected_contract
            {get; set;}


        [ProtoMember( 796 )]
        public string projected_contract_method
            {get; set;}


        [ProtoMember( 799 )]
        public string projnet_cn
            {get; set;}


        /// <summary>
        /// A null DateTime? is not written. After LoadFromStream, a date missing from the message
        /// keeps whatever the receiving instance already held, which is null for a freshly
        /// constructed one.
        /// </summary>
        [ProtoMember( 800 )]
        public DateTime? projnet_date_sent
            {get; set;}


        [ProtoMember( 801 )]
        public string projnet_fkey
            {get; set;}


        [ProtoMember( 802 )]
        public string projnet_id
            {get; set;}


        [ProtoMember( 803 )]
        public string projnet_name
            {get; set;}


        [ProtoMember( 804 )]
        public string projnet_status
            {get; set;}


        /// <summary>
        /// An int left at 0 is, like a zero decimal, normally left out of the message. A receiver
        /// therefore cannot tell an explicit 0 from an unset value.
        /// </summary>
        [ProtoMember( 809 )]
        public int prompt_pay
            {get; set;}


        [ProtoMember( 810 )]
        public int prompt_pay_final
            {get; set;}


        [ProtoMember( 811 )]
        public int prompt_pay_refund
            {get; set;}


        [ProtoMember( 815 )]
        public string qa_report_to
            {get; set;}


        [ProtoMember( 816 )]
        public int qa_shifts
            {get; set;}


        [ProtoMember( 812 )]
        public decimal qas_requested_complete_version
            {get; set;}


        [ProtoMember( 813 )]
        public decimal qas_submittal_version
            {get; set;}


        [ProtoMember( 814 )]
        public decimal qas_transmittal_version
            {get; set;}


        [ProtoMember( 820 )]
        public decimal qc_payment_export
            {get; set;}


        [ProtoMember( 821 )]
        public string qc_payment_status
            {get; set;}


        [ProtoMember( 822 )]
        public int qc_transmittal_version
            {get; set;}


        [ProtoMember( 817 )]
        public decimal qcs_requested_complete_version
            {get; set;}


        [ProtoMember( 818 )]
        public decimal qcs_submittal_version
            {get; set;}


        [ProtoMember( 819 )]
        public decimal qcs_transmittal_version
            {get; set;}


        [ProtoMember( 823 )]
        public DateTime? redzone_act
            {get; set;}


        [ProtoMember( 824 )]
        public string redzone_rq
            {get; set;}


        [ProtoMember( 825 )]
        public DateTime? redzone_sch
            {get; set;}


        [ProtoMember( 826 )]
        public string remarks
            {get; set;}


        [ProtoMember( 827 )]
        public decimal reported_per
            {get; set;}


        [ProtoMember( 828 )]
        public decimal reported_plcmt
            {get; set;}


        [ProtoMember( 829 )]
        public DateTime? reqcomp_act
            {get; set;}


        [ProtoMember( 830 )]
        public int review_day
            {get; set;}


        [ProtoMember( 831 )]
        public int review_period_cr
            {get; set;}


        [ProtoMember( 832 )]
        public int review_period_da
            {get; set;}


        [ProtoMember( 833 )]
        public int review_period_dacr
            {get; set;}


        [ProtoMember( 834 )]
        public int review_period_daga
            {get; set;}


        [ProtoMember( 835 )]
        public int review_period_fio
            {get; set;}


        [ProtoMember( 836 )]
        public string rfi_max_number
            {get; set;}


        [ProtoMember( 837 )]
        public string rms_aco_admin
            {get; set;}


        [ProtoMember( 838 )]
        public string rms_aco_issue
            {get; set;}


        [ProtoMember( 839 )]
        public string rms_co_admin
            {get; set;}


        [ProtoMember( 840 )]
        public string rms_co_issue
            {get; set;}


        [ProtoMember( 841 )]
        public decimal rms_submittal_version
            {get; set;}


        [ProtoMember( 842 )]
        public decimal rms_transmittal_version
            {get; set;}


        [ProtoMember( 843 )]
        public string rp_catcode_type
            {get; set;}


        [ProtoMember( 844 )]
        public decimal sa_direct_charge
            {get; set;}


        [ProtoMember( 845 )]
        public decimal sa_rate
            {get; set;}


        [ProtoMember( 846 )]
        public string sa_type
            {get; set;}


        [ProtoMember( 847 )]
        public string sba_plan_required
            {get; set;}


        [ProtoMember( 848 )]
        public decimal sba_subcontract_goal
            {get; set;}


        [ProtoMember( 851 )]
        public decimal sch_per
            {get; set;}


        [ProtoMember( 849 )]
        public decimal sched_actv_nearcritical
            {get; set;}


        [ProtoMember( 850 )]
        public string sched_type
            {get; set;}


        [ProtoMember( 852 )]
        public string sf30_aco
            {get; set;}


        [ProtoMember( 853 )]
        public string sf30_aco_name
            {get; set;}


        [ProtoMember( 854 )]
        public string sf30_aco_title
            {get; set;}


        [ProtoMember( 855 )]
        public string sf30_co
            {get; set;}


        [ProtoMember( 856 )]
        public string sf30_co_name
            {get; set;}


        [ProtoMember( 857 )]
        public string sf30_co_title
            {get; set;}


        [ProtoMember( 858 )]
        public string shared_funding_accounts
            {get; set;}


        [ProtoMember( 859 )]
        public string short_name
            {get; set;}


        [ProtoMember( 860 )]
        public string spec_sec_state
            {get; set;}


        [ProtoMember( 861 )]
        public string sps_aco_admin
            {get; set;}


        [ProtoMember( 862 )]
        public string sps_aco_issue
            {get; set;}


        [ProtoMember( 863 )]
        public string sps_alias
            {get; set;}


        [ProtoMember( 864 )]
        public string sps_awd_fsc
            {get; set;}


        [ProtoMember( 865 )]
        public string sps_awd_naics
            {get; set;}


        [ProtoMember( 866 )]
        public string sps_awd_prog
            {get; set;}


        [ProtoMember( 867 )]
        public string sps_awd_wsc
            {get; set;}


        [ProtoMember( 868 )]
        public string sps_co_admin
            {get; set;}


        [ProtoMember( 869 )]
        public string sps_co_issue
            {get; set;}


        [ProtoMember( 870 )]
        public string sps_pr_line_no
            {get; set;}


        [ProtoMember( 871 )]
        public string sps_pr_no
            {get; set;}


        [ProtoMember( 872 )]
        public string sps_vend_id
            {get; set;}


        [ProtoMember( 873 )]
        public string status_code
            {get; set;}


        [ProtoMember( 874 )]
        public string subclins_converted
            {get; set;}


        [ProtoMember( 881 )]
        public string submit_compute_start
            {get; set;}


        [ProtoMember( 882 )]
        public string submit_mixclassifications
            {get; set;}


        [ProtoMember( 883 )]
        public string submit_reviewer
            {get; set;}


        [ProtoMember( 884 )]
        public string submit_reviewer_name
            {get; set;}


        [ProtoMember( 885 )]
        public string submit_reviewer_office
            {get; set;}


        /// <summary>
        /// This property is a decimal, while its siblings submitcopy_cr through submitcopy_daga are
        /// int. Moving a property between int and decimal changes its wire encoding, so old bytes
        /// would no longer read back correctly.
        /// </summary>
        [ProtoMember( 875 )]
        public decimal submitcopy
            {get; set;}


        [ProtoMember( 876 )]
        public int submitcopy_cr
            {get; set;}


        [ProtoMember( 877 )]
        public int submitcopy_da
            {get; set;}


        [ProtoMember( 878 )]
        public int submitcopy_dacr
            {get; set;}


        [ProtoMember( 879 )]
        public int submitcopy_daga
            {get; set;}


        [ProtoMember( 880 )]
        public decimal submitcopy_fio
            {get; set;}


        [ProtoMember( 886 )]
        public int subrev_day
            {get; set;}


        [ProtoMember( 887 )]
        public string tdoc_rq
            {get; set;}


        [ProtoMember( 888 )]
        public decimal tg_controllable4
            {get; set;}


        [ProtoMember( 889 )]
        public decimal tg_controllable5
            {get; set;}


        [ProtoMember( 890 )]
        public decimal tg_controllable6
            {get; set;}


        [ProtoMember( 891 )]
        public decimal tg_total4
            {get; set;}


        [ProtoMember( 892 )]
        public decimal tg_total5
            {get; set;}


        [ProtoMember( 893 )]
        public decimal tg_total6
            {get; set;}


        [ProtoMember( 894 )]
        public decimal tg_uncontrollable4
            {get; set;}


        [ProtoMember( 895 )]
        public decimal tg_uncontrollable5
            {get; set;}


        [ProtoMember( 896 )]
        public decimal tg_uncontrollable6
            {get; set;}


        [ProtoMember( 897 )]
        public string track_hopper_activity_detail
            {get; set;}


        [ProtoMember( 898 )]
        public string track_insurance
            {get; set;}


        [ProtoMember( 899 )]
        public string track_laborint
            {get; set;}


        [ProtoMember( 900 )]
        public string track_payroll
            {get; set;}


        [ProtoMember( 901 )]
        public string track_rfi
            {get; set;}


        [ProtoMember( 902 )]
        public DateTime? transdoc_act
            {get; set;}


        [ProtoMember( 903 )]
        public DateTime? transdoc_sch
            {get; set;}


        [ProtoMember( 906 )]
        public decimal uncontrollable_mod4_amt
            {get; set;}


        [ProtoMember( 907 )]
        public int uncontrollable_mod4_time
            {get; set;}


        [ProtoMember( 904 )]
        public decimal uncontrollable_mod456_amt
            {get; set;}


        [ProtoMember( 905 )]
        public int uncontrollable_mod456_time
            {get; set;}


        [ProtoMember( 910 )]
        public decimal uncontrollable_mod5_amt
            {get; set;}


        [ProtoMember( 911 )]
        public int uncontrollable_mod5_time
            {get; set;}


        [ProtoMember( 908 )]
        public decimal uncontrollable_mod56_amt
            {get; set;}


        [ProtoMember( 909 )]
        public int uncontrollable_mod56_time
            {get; set;}


        [ProtoMember( 912 )]
        public decimal uncontrollable_mod6_amt
            {get; set;}


        [ProtoMember( 913 )]
        public int uncontrollable_mod6_time
            {get; set;}


        [ProtoMember( 914 )]
        public decimal unfmods_ae_de
            {get; set;}


        [ProtoMember( 915 )]
        public decimal unfmods_contract
            {get; set;}


        [ProtoMember( 916 )]
        public decimal unfmods_contract_fc
            {get; set;}


        [ProtoMember( 917 )]
        public decimal unfmods_gov_review
            {get; set;}


        [ProtoMember( 918 )]
        public decimal unfmods_mgt_reserve
            {get; set;}


        [ProtoMember( 919 )]
        public decimal unfmods_sa
            {get; set;}


        [ProtoMember( 920 )]
        public decimal unfmods_supporting_contract
            {get; set;}


        [ProtoMember( 921 )]
        public decimal unfmods_wosa
            {get; set;}


        [ProtoMember( 922 )]
        public decimal unfunded_ae_de
            {get; set;}


        [ProtoMember( 923 )]
        public decimal unfunded_allocated
            {get; set;}


        [ProtoMember( 924 )]
        public decimal unfunded_awo_amt
            {get; set;}


        [ProtoMember( 925 )]
        public int unfunded_awo_time
            {get; set;}


        [ProtoMember( 926 )]
        public DateTime? unfunded_completion
            {get; set;}


        [ProtoMember( 927 )]
        public decimal unfunded_contingency
            {get; set;}


        [ProtoMember( 928 )]
        public decimal unfunded_contingency_fc
            {get; set;}


        [ProtoMember( 929 )]
        public decimal unfunded_contract
            {get; set;}


        [ProtoMember( 930 )]
        public decimal unfunded_contract_fc
            {get; set;}


        [ProtoMember( 931 )]
        public decimal unfunded_cwe
            {get; set;}


        [ProtoMember( 932 )]
        public int unfunded_duration
            {get; set;}


        [ProtoMember( 933 )]
        public decimal unfunded_gov_review
            {get; set;}


        [ProtoMember( 934 )]
        public decimal unfunded_mgt_reserve
            {get; set;}


        [ProtoMember( 935 )]
        public decimal unfunded_sa
            {get; set;}


        [ProtoMember( 936 )]
        public decimal unfunded_supporting_contract
            {get; set;}


        [ProtoMember( 937 )]
        public decimal unfunded_wosa
            {get; set;}


        [ProtoMember( 938 )]
        public string upload
            {get; set;}


        [ProtoMember( 939 )]
        public string uploaded
            {get; set;}


        [ProtoMember( 942 )]
        public string use_accruals
            {get; set;}


        [ProtoMember( 943 )]
        public string use_ccass
            {get; set;}


        [ProtoMember( 944 )]
        public string use_pcf
            {get; set;}


        [ProtoMember( 945 )]
        public string use_projnet
            {get; set;}


        [ProtoMember( 946 )]
        public string use_qas
            {get; set;}


        [ProtoMember( 947 )]
        public string use_qc
            {get; set;}


        [ProtoMember( 948 )]
        public string use_sps
            {get; set;}


        [ProtoMember( 949 )]
        public string use_standard_qc_report
            {get; set;}


        [ProtoMember( 940 )]
        public decimal user_changes6_amt
            {get; set;}


        /// <summary>
        /// user_changes6_time is a decimal, unlike the int *_time fields above. The type chosen for
        /// each property fixes its encoding, so it cannot be changed freely.
        /// </summary>
        [ProtoMember( 941 )]
        public decimal user_changes6_time
            {get; set;}


        [ProtoMember( 950 )]
        public string vendor_id
            {get; set;}


        [ProtoMember( 951 )]
        public DateTime? wagedeter_date
            {get; set;}


        /// <summary>
        /// Tag 952 is the highest number in this class. Tags from 785 upward are used here, so a
        /// new field must use a number no other member of this class already holds.
        /// </summary>
        [ProtoMember( 952 )]
        public string wagedeter_no
            {get; set;}

        /// <Summary>	Serialize this DataTransferObject to the output stream</Summary>
        /// <param name="s">destination output stream</param>
        public void SaveToStream (Stream s)
        {
            // Writes at the stream's current position and leaves the position just after the
            // message, so repeated calls append one prefixed message after another. The stream is
            // neither flushed nor closed here; that stays with the caller, who owns it.
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
            return;
        }

        /// <Summary>	Deserialize a DataTransferObject from the input stream</Summary>
        /// <param name="s">source input stream</param>
        public void LoadFromStream (Stream s)
        {
            // Merge fills this existing instance instead of creating a new one, so the object must
            // already be constructed. A value present in the message overwrites the current one,
            // while an absent or default-valued field keeps its current value. Messages should be
            // read in the same order SaveToStream wrote them, one call per message.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
            return;
        }

        
    } //End of class APPVU_CONTRACT_2_dto

} //End of namespace
