/*
 * Carries one district baseline record for a contract: twelve monthly pairs of baseline and
 * projection amounts, totals, scheduled and actual dates, and descriptive strings. Tags run from 1
 * to 53 in alphabetical order of property name, so the months are not in calendar order on the
 * wire. The constructor fills the fifteen string fields with empty strings. The record is written
 * and read with a Base128 length prefix, like the other records.
 */
#region Using Directives

using System;
using System.Data.SqlTypes;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using ProtoBuf;
using SOLRITRA.SimpleLib;

#endregion

namespace DataTransferObjects
{
    [ProtoContract]
    public class CONTRACT_BASELINE_DISTRICT_dto : DataTransferObject
    {
        public CONTRACT_BASELINE_DISTRICT_dto() { SetStandardDefaults(); }
        /// <summary>
        /// Decimals need no default here because they start at zero, and the date fields start
        /// null.
        /// </summary>
        void SetStandardDefaults()
        {
            award_probability = "";
            baseline_id = "";
            completed_emp_id_no = "";
            cont_method = "";
            contract_ref = "";
            designbuild = "";
            fmt_contract_delivery = "";
            fund_type = "";
            fy = "";
            is_dredging = "";
            linkp2 = "";
            office_id = "";
            program_type = "";
            proj_name = "";
            projected_contract_method = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream s = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Small tags keep field keys short: tags 1 to 15 give a one-byte key ((15 << 3) |
                // 7 = 127, under 128), and tags 16 to 53 give a two-byte key, against three bytes
                // for the 22xx tags of the other records.
                Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        /// <summary>
        /// Each of the twelve months has a _baseline and a _projection amount. They are held as
        /// decimal, so base-ten fractions such as cents stay exact.
        /// </summary>
        [ProtoMember(1)]
        public decimal apr_baseline { get; set; }
        [ProtoMember(2)]
        public decimal apr_projection { get; set; }
        [ProtoMember(3)]
        public decimal aug_baseline { get; set; }
        [ProtoMember(4)]
        public decimal aug_projection { get; set; }
        [ProtoMember(5)]
        public string award_probability { get; set; }
        /// <summary>
        /// Like the other _sch/_act pairs, these dates are nullable, so an unset date stays null
        /// rather than taking DateTime.MinValue.
        /// </summary>
        [ProtoMember(6)]
        public DateTime? awd_act { get; set; }
        [ProtoMember(7)]
        public DateTime? awd_sch { get; set; }
        [ProtoMember(8)]
        public string baseline_id { get; set; }
        [ProtoMember(9)]
        public byte[] baseline_library_gref { get; set; }
        /// <summary>
        /// ProtoBuf can't serialize Guids, so here's a proxy with the Normal byte array just for convenience
        /// It does not get transmitted over the wire or to disk 
        /// </summary>
        public Guid baseline_library_gref_GUID
        {
            get
            {
                // Computed on each read from baseline_library_gref and never set directly; a null
                // array gives Guid.Empty.
                if (baseline_library_gref == null) { return Guid.Empty; }
                return baseline_library_gref.NormalByteArrayToGuid();
            }
        }
        [ProtoMember(10)]
        public decimal baseline_tot { get; set; }
        [ProtoMember(11)]
        public DateTime? completed_date { get; set; }
        [ProtoMember(12)]
        public string completed_emp_id_no { get; set; }
        [ProtoMember(13)]
        public DateTime? const_comp_act { get; set; }
        [ProtoMember(14)]
        public DateTime? const_comp_sch { get; set; }
        [ProtoMember(15)]
        public string cont_method { get; set; }
        [ProtoMember(16)]
        public string contract_ref { get; set; }
        [ProtoMember(17)]
        public DateTime? current_completion { get; set; }
        [ProtoMember(18)]
        public decimal current_contract { get; set; }
        [ProtoMember(19)]
        public decimal dec_baseline { get; set; }
        [ProtoMember(20)]
        public decimal dec_projection { get; set; }
        [ProtoMember(21)]
        public string designbuild { get; set; }
        [ProtoMember(22)]
        public decimal feb_baseline { get; set; }
        [ProtoMember(23)]
        public decimal feb_projection { get; set; }
        [ProtoMember(24)]
        public string fmt_contract_delivery { get; set; }
        [ProtoMember(25)]
        public string fund_type { get; set; }
        [ProtoMember(26)]
        public string fy { get; set; }
        [ProtoMember(27)]
        public string is_dredging { get; set; }
        [ProtoMember(28)]
        public decimal jan_baseline { get; set; }
        [ProtoMember(29)]
        public decimal jan_projection { get; set; }
        [ProtoMember(30)]
        public decimal jul_baseline { get; set; }
        [ProtoMember(31)]
        public decimal jul_projection { get; set; }
        [ProtoMember(32)]
        public decimal jun_baseline { get; set; }
        [ProtoMember(33)]
        public decimal jun_projection { get; set; }
        [ProtoMember(34)]
        public DateTime? last_projection { get; set; }
        [ProtoMember(35)]
        public string linkp2 { get; set; }
        [ProtoMember(36)]
        public decimal mar_baseline { get; set; }
        [ProtoMember(37)]
        public decimal mar_projection { get; set; }
        [ProtoMember(38)]
        public decimal may_baseline { get; set; }
        [ProtoMember(39)]
        public decimal may_projection { get; set; }
        [ProtoMember(40)]
        public decimal nov_baseline { get; set; }
        [ProtoMember(41)]
        public decimal nov_projection { get; set; }
        [ProtoMember(42)]
        public decimal o_basic { get; set; }
        [ProtoMember(43)]
        public decimal oct_baseline { get; set; }
        [ProtoMember(44)]
        public decimal oct_projection { get; set; }
        [ProtoMember(45)]
        public string office_id { get; set; }
        [ProtoMember(46)]
        public decimal placement_tot { get; set; }
        [ProtoMember(47)]
        public string program_type { get; set; }
        [ProtoMember(48)]
        public string proj_name { get; set; }
        [ProtoMember(49)]
        public decimal projected_contract { get; set; }
        [ProtoMember(50)]
        public string projected_contract_method { get; set; }
        /// <summary>
        /// Overrides the base class identifier so it is carried under tag 51 in this contract.
        /// </summary>
        [ProtoMember(51)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(52)]
        public decimal sep_baseline { get; set; }
        [ProtoMember(53)]
        public decimal sep_projection { get; set; }

        /// <summary>
        /// Writes at the stream's current position and leaves the stream open, so a caller can
        /// append several records and read them back in order with LoadFromStream.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            // Merges into this instance: fields absent from the message keep their present values,
            // such as the empty-string defaults set by the constructor.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
