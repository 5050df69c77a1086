/*
 * Holds the header of a 1354 form: many text fields for parties, signatures, titles, contract and
 * drawing references, flags and remarks, along with four decimal amounts, two optional dates, a
 * transaction number and an acquisition-type reference stored as raw bytes. SetStandardDefaults
 * blanks every string so a new instance has no null text, while numbers stay 0 and dates stay
 * null. Serialization goes through protobuf-net as one Base128 length-prefixed message, to a byte
 * array or directly to a stream, and LoadFromStream merges such a message into the existing
 * object.
 */
using System;
using System.Linq;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract()]
    public class FORM1354_dto : DataTransferObject
    {
        public FORM1354_dto()
        {
            SetStandardDefaults();
        }

        #region Set Members of Class with standard values (used by class constructor)
        /// <summary>
        /// Covers every string property of the class; a string property added without also being
        /// listed here stays null on new instances.
        /// </summary>
        private void SetStandardDefaults()
        {
            acc_off_no = "";
            accept_sig = "";
            accept_ttl = "";
            account_no = "";
            acquisition_by_construction = "";
            capital_improvement = "";
            contract_id = "";
            contract_numbers = "";
            dd1354_complete = "";
            deficiencies = "";
            drawing_numbers = "";
            form_type = "";
            from1 = "";
            from2 = "";
            from3 = "";
            fromdc = "";
            fromoa = "";
            fromou = "";
            include_ddc = "";
            inventory_adjustment = "";
            job_no = "";
            proj_key = "";
            prorate = "";
            remarks = "";
            remarks_beg = "";
            serial_no = "";
            site_insno = "";
            to1 = "";
            to2 = "";
            to3 = "";
            todc = "";
            tooa = "";
            toou = "";
            transf_sig = "";
            transf_ttl = "";
            transfer_between_services = "";
            trantype_a = "";
            trantype_b = "";
            voucher_no = "";
        }
        #endregion

        public override byte[] ToProtoBufByteArray()
        {
            using (var memStrm = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<FORM1354_dto>(memStrm, this, ProtoBuf.PrefixStyle.Base128);
                return memStrm.ToArray();
            }
        }
        /// <summary>
        /// acc_off_no carries tag 3652 while the next three properties carry 3649 to 3651; the wire
        /// format follows these tags, not declaration order, so reordering properties is harmless
        /// but changing a tag is not.
        /// </summary>
        [ProtoMember(3652)]
        public string acc_off_no { get; set; }
        [ProtoMember(3649)]
        public string accept_sig { get; set; }
        [ProtoMember(3650)]
        public string accept_ttl { get; set; }
        [ProtoMember(3651)]
        public string account_no { get; set; }
        [ProtoMember(3653)]
        public string acquisition_by_construction { get; set; }
        [ProtoMember(3654)]
        public byte[] acquisition_type_gref { get; set; }
        /// <summary>
        /// Converts the stored bytes on each read; a null acquisition_type_gref yields Guid.Empty
        /// without calling the conversion.
        /// </summary>
        public System.Guid acquisition_type_gref_GUID
        {
            get
            {
                if (acquisition_type_gref != null)
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.acquisition_type_gref);
                else
                    return System.Guid.Empty;
            }
        }
        [ProtoMember(3655)]
        public string capital_improvement { get; set; }
        [ProtoMember(3656)]
        public string contract_id { get; set; }
        [ProtoMember(3657)]
        public string contract_numbers { get; set; }
        [ProtoMember(3658)]
        public string dd1354_complete { get; set; }
        /// <summary>
        /// ddc and the other decimal amounts (equip_costs, pd_costs, sa_costs) are not set by
        /// SetStandardDefaults and start at 0.
        /// </summary>
        [ProtoMember(3659)]
        public decimal ddc { get; set; }
        [ProtoMember(3660)]
        public string deficiencies { get; set; }
        [ProtoMember(3661)]
        public string drawing_numbers { get; set; }
        /// <summary>
        /// Nullable, so an unset date is null rather than DateTime.MinValue; protobuf-net leaves a
        /// null value out of the message, and merging then keeps whatever the instance already had.
        /// </summary>
        [ProtoMember(3662)]
        public DateTime? effective_date { get; set; }
        [ProtoMember(3663)]
        public decimal equip_costs { get; set; }
        [ProtoMember(3664)]
        public DateTime? fl_date { get; set; }
        [ProtoMember(3665)]
        public string form_type { get; set; }
        [ProtoMember(3666)]
        public string from1 { get; set; }
        [ProtoMember(3667)]
        public string from2 { get; set; }
        [ProtoMember(3668)]
        public string from3 { get; set; }
        [ProtoMember(3669)]
        public string fromdc { get; set; }
        [ProtoMember(3670)]
        public string fromoa { get; set; }
        [ProtoMember(3671)]
        public string fromou { get; set; }
        [ProtoMember(3672)]
        public string include_ddc { get; set; }
        [ProtoMember(3673)]
        public string inventory_adjustment { get; set; }
        [ProtoMember(3674)]
        public string job_no { get; set; }
        [ProtoMember(3675)]
        public decimal pd_costs { get; set; }
        [ProtoMember(3676)]
        public string proj_key { get; set; }
        [ProtoMember(3677)]
        public string prorate { get; set; }
        [ProtoMember(3680)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(3681)]
        public string remarks { get; set; }
        [ProtoMember(3682)]
        public string remarks_beg { get; set; }
        [ProtoMember(3683)]
        public decimal sa_costs { get; set; }
        [ProtoMember(3684)]
        public string serial_no { get; set; }
        [ProtoMember(3685)]
        public string site_insno { get; set; }
        [ProtoMember(3687)]
        public string to1 { get; set; }
        [ProtoMember(3688)]
        public string to2 { get; set; }
        [ProtoMember(3689)]
        public string to3 { get; set; }
        [ProtoMember(3690)]
        public string todc { get; set; }
        [ProtoMember(3691)]
        public string tooa { get; set; }
        [ProtoMember(3692)]
        public string toou { get; set; }
        /// <summary>
        /// trans_no is declared among the transfer fields but tagged 3696, after them; tags 3693 to
        /// 3695 belong to the three properties that follow.
        /// </summary>
        [ProtoMember(3696)]
        public int trans_no { get; set; }
        [ProtoMember(3694)]
        public string transf_sig { get; set; }
        [ProtoMember(3695)]
        public string transf_ttl { get; set; }
        [ProtoMember(3693)]
        public string transfer_between_services { get; set; }
        [ProtoMember(3697)]
        public string trantype_a { get; set; }
        [ProtoMember(3698)]
        public string trantype_b { get; set; }
        [ProtoMember(3699)]
        public string voucher_no { get; set; }


        /// <summary>
        /// Writes the same framing as ToProtoBufByteArray, so records written one after another on
        /// a stream can be read back one at a time with LoadFromStream.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            // Merges rather than replaces, so strings absent from the message keep their current
            // values, which on a new instance are the empty defaults.
            Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

    }
}
