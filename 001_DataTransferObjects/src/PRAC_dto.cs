/*
 * Carries one row of the PRAC table as a protobuf-net contract with tags 6483 to 6528, mixing
 * decimal amounts, int line numbers, strings and raw byte-array references. Two read-only Guid
 * views, funding_account_gref_GUID and work_item_gref_GUID, turn the stored byte arrays into Guid
 * values on each read. They have no ProtoMember tag, so only the byte arrays go on the wire.
 * rec_guid overrides a member of DataTransferObject and takes its tag here, and reading and
 * writing use the same length-prefixed, merge-on-load pattern as the other DTOs.
 */
namespace DataTransferObjects
{
    using ProtoBuf;
    using SOLRITRA.SimpleLib;
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Database table PRAC mapped to a DataTransferObject
    /// Schema= dbo
    /// ClassPrefix= 
    /// TableName= PRAC
    /// DtoName= PRAC_dto
    /// </summary>
    [ProtoContract]
    public class PRAC_dto : DataTransferObject
    {
        public PRAC_dto()
        { SetStandardDefaults(); }

        /// <summary>
        /// Only strings get defaults. The three byte arrays stay null until set or loaded, which is
        /// why both Guid views test for null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.contract_fundable = "";
            this.contract_id = "";
            this.download_time = "";
            this.fa_wi_code = "";
            this.fa_wi_name = "";
            this.fund_acct_no = "";
            this.item_desc = "";
            this.item_uom_code = "";
            this.moa_code = "";
            this.moa_name = "";
            this.pr_line_reference = "";
            this.prac_no = "";
            this.resource_code = "";
            this.s_a_line_type_ind = "";
            this.s_a_rate_type = "";
            this.wi_code = "";
            this.wi_name = "";
            this.work_cat_code = "";
        }

        /// <summary>
        /// Serialize this DataTransferObject to a Byte Array
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            // Takes the stream from the provider, and the using block disposes it only after the
            // bytes have been copied out.
            using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // A null byte array such as work_item_gref is not written. After loading into a
                // fresh object it is still null, and its Guid view reads as Guid.Empty.
                ProtoBuf.Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128);
                return m.ToArray();
            }
        }


        #region PRAC properties

        /// <returns>System.Decimal</returns>
        [ProtoMember(6483)]
        public decimal approved_qty { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6484)]
        public decimal approved_us_amt { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6485)]
        public decimal certified_amt { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6486)]
        public decimal certified_fc_amt { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6487)]
        public decimal certified_qty { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6488)]
        public decimal certified_us_amt { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6489)]
        public string contract_fundable { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6490)]
        public string contract_id { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6491)]
        public decimal deob_amt { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6492)]
        public string download_time { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6493)]
        public string fa_wi_code { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6494)]
        public string fa_wi_name { get; set; }

        /// <returns>System.Byte[]</returns>
        [ProtoMember(6495)]
        public byte[] funding_account_gref { get; set; }

        /// <summary>
        /// Computed on every get from funding_account_gref and has no setter. To change the value,
        /// assign the byte array.
        /// </summary>
        public Guid funding_account_gref_GUID
        {
            get
            {
                // Only null is handled here. Any non-null array, including an empty one, goes
                // straight to GuidExtensions.NormalByteArrayToGuid.
                if (funding_account_gref != null)
                    return GuidExtensions.NormalByteArrayToGuid(funding_account_gref);

                // Returns Guid.Empty rather than throwing when no array is stored. Test
                // funding_account_gref for null directly when that difference matters.
                return Guid.Empty;
            }
        }

        /// <returns>System.String</returns>
        [ProtoMember(6496)]
        public string fund_acct_no { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6497)]
        public string item_desc { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6498)]
        public string item_uom_code { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6499)]
        public string moa_code { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6500)]
        public string moa_name { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6501)]
        public decimal net_certified { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6502)]
        public decimal net_certified_fc { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6503)]
        public decimal net_certified_us { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6504)]
        public decimal net_requested { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6505)]
        public decimal net_requested_fc { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6506)]
        public decimal net_requested_us { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6507)]
        public decimal obli_excess_commit_amt { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6510)]
        public decimal pr_interest_amt { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6511)]
        public string pr_line_reference { get; set; }

        /// <returns>System.Int32</returns>
        [ProtoMember(6512)]
        public int pr_line_reference_no { get; set; }

        /// <returns>System.Int32</returns>
        [ProtoMember(6508)]
        public int prac_line_no { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6509)]
        public string prac_no { get; set; }

        /// <returns>System.Byte[]</returns>
        [ProtoMember(6513)]
        public override byte[] rec_guid { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6514)]
        public decimal requested_amt { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6515)]
        public decimal requested_fc_amt { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6516)]
        public decimal requested_qty { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6517)]
        public decimal requested_us_amt { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6518)]
        public string resource_code { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6520)]
        public string s_a_line_type_ind { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6521)]
        public decimal s_a_rate { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6522)]
        public string s_a_rate_type { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6523)]
        public decimal unit_price_us { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6524)]
        public decimal unoblig_us_bal_amt { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6525)]
        public string wi_code { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6526)]
        public string wi_name { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6527)]
        public string work_cat_code { get; set; }

        /// <returns>System.Byte[]</returns>
        [ProtoMember(6528)]
        public byte[] work_item_gref { get; set; }

        /// <summary>
        /// Same rule as funding_account_gref_GUID, applied to work_item_gref: computed on each get,
        /// no setter, and Guid.Empty when the array is null.
        /// </summary>
        public Guid work_item_gref_GUID
        {
            get
            {
                // A non-null array of any length is passed to the conversion unchecked.
                if (work_item_gref != null)
                    return GuidExtensions.NormalByteArrayToGuid(work_item_gref);

                return Guid.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Serialize PRAC to Stream
        /// </summary>
        public void SaveToStream(Stream s)
        {
            // Writes one length-prefixed record at the current position of a stream that the
            // caller continues to own.
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
            return;
        }


        /// <summary>
        /// Deserialize PRAC_dto from Stream
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            // Reads one record and merges it. Absent fields keep the values this object already
            // had, and that includes a byte array that was null when written.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
            return;
        }
    }


}
