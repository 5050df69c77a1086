/*
 * Holds one contract baseline record for protobuf serialization: per-month baseline and projection
 * amounts, milestone dates, totals and string codes. The constructor starts every string property
 * as empty text. ToProtoBufByteArray and SaveToStream both write the Base128 length-prefixed form,
 * and LoadFromStream reads that same framing. Output from either writer can therefore be read
 * back, one message after another, from a single stream. The byte-array key baseline_library_gref
 * is also exposed as a Guid through a read-only property that is not serialized.
 */
namespace DataTransferObjects
{
    using ProtoBuf;
    using SOLRITRA.SimpleLib;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Linq;

    [ProtoContract()]
    public class CONTRACT_BASELINE_dto : DataTransferObject
    {

        public CONTRACT_BASELINE_dto()
        {
            // Only strings get defaults here, so they start as "" rather than null; decimals stay
            // 0 and the nullable dates and byte arrays stay null.
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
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
        // The stream comes from a shared provider and is disposed when the using block ends, so
        // the bytes must be copied out with ToArray before returning.
        using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The result begins with a varint holding the message length, then the message
                // itself, which is the same framing SaveToStream writes.
                ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Each ProtoMember number, not the property name, identifies the field on the wire.
        /// Renaming a property keeps stored data readable, but changing or reusing a number does
        /// not. Several numbers are out of alphabetical order, for example contract_ref 2285 before
        /// cont_method 2286, and they must stay as written.
        /// </summary>
        [ProtoMember(2271)]
        public decimal apr_baseline { get; set; }

        [ProtoMember(2272)]
        public decimal apr_projection { get; set; }

        [ProtoMember(2273)]
        public decimal aug_baseline { get; set; }

        [ProtoMember(2274)]
        public decimal aug_projection { get; set; }

        [ProtoMember(2275)]
        public string award_probability { get; set; }

        [ProtoMember(2276)]
        public DateTime? awd_act { get; set; }

        [ProtoMember(2277)]
        public DateTime? awd_sch { get; set; }

        [ProtoMember(2278)]
        public string baseline_id { get; set; }

        [ProtoMember(2279)]
        public byte[] baseline_library_gref { get; set; }

        /// <summary>
        /// Has no ProtoMember attribute, so it is computed on each read and never serialized.
        /// </summary>
        public Guid baseline_library_gref_GUID
        {
            get
            {
            // A null key gives Guid.Empty instead of calling the conversion.
            if ( baseline_library_gref != null ) { return baseline_library_gref.NormalByteArrayToGuid(); }
                return Guid.Empty;                
            }
        }

        [ProtoMember(2280)]
        public decimal baseline_tot { get; set; }

        [ProtoMember(2281)]
        public DateTime? completed_date { get; set; }

        [ProtoMember(2282)]
        public string completed_emp_id_no { get; set; }

        [ProtoMember(2283)]
        public DateTime? const_comp_act { get; set; }

        [ProtoMember(2284)]
        public DateTime? const_comp_sch { get; set; }

        [ProtoMember(2286)]
        public string cont_method { get; set; }

        [ProtoMember(2285)]
        public string contract_ref { get; set; }

        [ProtoMember(2287)]
        public DateTime? current_completion { get; set; }

        [ProtoMember(2288)]
        public decimal current_contract { get; set; }

        [ProtoMember(2289)]
        public decimal dec_baseline { get; set; }

        [ProtoMember(2290)]
        public decimal dec_projection { get; set; }

        [ProtoMember(2291)]
        public string designbuild { get; set; }

        [ProtoMember(2292)]
        public decimal feb_baseline { get; set; }

        [ProtoMember(2293)]
        public decimal feb_projection { get; set; }

        [ProtoMember(2294)]
        public string fmt_contract_delivery { get; set; }

        [ProtoMember(2295)]
        public string fund_type { get; set; }

        [ProtoMember(2296)]
        public string fy { get; set; }

        [ProtoMember(2297)]
        public string is_dredging { get; set; }

        [ProtoMember(2298)]
        public decimal jan_baseline { get; set; }

        [ProtoMember(2299)]
        public decimal jan_projection { get; set; }

        [ProtoMember(2300)]
        public decimal jul_baseline { get; set; }

        [ProtoMember(2301)]
        public decimal jul_projection { get; set; }

        [ProtoMember(2302)]
        public decimal jun_baseline { get; set; }

        [ProtoMember(2303)]
        public decimal jun_projection { get; set; }

        [ProtoMember(2304)]
        public DateTime? last_projection { get; set; }

        [ProtoMember(2305)]
        public string linkp2 { get; set; }

        [ProtoMember(2306)]
        public decimal mar_baseline { get; set; }

        [ProtoMember(2307)]
        public decimal mar_projection { get; set; }

        [ProtoMember(2308)]
        public decimal may_baseline { get; set; }

        [ProtoMember(2309)]
        public decimal may_projection { get; set; }

        [ProtoMember(2310)]
        public decimal nov_baseline { get; set; }

        [ProtoMember(2311)]
        public decimal nov_projection { get; set; }

        [ProtoMember(2315)]
        public decimal o_basic { get; set; }

        [ProtoMember(2312)]
        public decimal oct_baseline { get; set; }

        [ProtoMember(2313)]
        public decimal oct_projection { get; set; }

        [ProtoMember(2314)]
        public string office_id { get; set; }

        [ProtoMember(2316)]
        public decimal placement_tot { get; set; }

        [ProtoMember(2317)]
        public string program_type { get; set; }

        [ProtoMember(2320)]
        public string proj_name { get; set; }

        [ProtoMember(2318)]
        public decimal projected_contract { get; set; }

        [ProtoMember(2319)]
        public string projected_contract_method { get; set; }

        /// <summary>
        /// Overrides the base class key and gives it tag 2321 in this contract.
        /// </summary>
        [ProtoMember(2321)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(2322)]
        public decimal sep_baseline { get; set; }

        [ProtoMember(2323)]
        public decimal sep_projection { get; set; }

        public void SaveToStream(Stream s)
        {
        // Writes to the caller's stream at its current position and leaves the stream open, so
        // several records can be appended in sequence.
        ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {   
        // Reads one length-prefixed message and merges it into this instance. Fields present in
        // the message overwrite current values, while absent fields keep whatever this object
        // already held. The stream is left positioned at the next message.
        ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

    }

}
