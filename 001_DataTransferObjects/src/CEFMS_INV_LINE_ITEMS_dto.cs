/*
 * Describes one invoice line item: gross amount, deductions, liquidated damages, retainage and
 * refunds, each held both as a plain amount and as an _fc amount, plus approval indicators and
 * dates. It is a protobuf-net contract whose members 1625 to 1649 form the wire layout.
 * cefms_invoice_gref_GUID is an unserialized Guid view of the invoice reference. The constructor
 * empties the five string fields, and ToProtoBufByteArray, SaveToStream and LoadFromStream share
 * the same length-prefixed framing.
 */
using System;
using System.IO;
using ProtoBuf;
namespace DataTransferObjects
{
	[ProtoContract]
    public class CEFMS_INV_LINE_ITEMS_dto : DataTransferObject
	{
        #region Constructors
        public CEFMS_INV_LINE_ITEMS_dto() : base()
		{
			SetStandardDefaults();
		}
        #endregion

        #region Standard Private methods
        /// <summary>
        /// The indicator strings start empty rather than null, so code reading cor_appr_ind or
        /// refund_ind on a new object gets "". The dates and cefms_invoice_gref start null.
        /// </summary>
        private void SetStandardDefaults()
        {
            contract_id = "";
            cor_appr_ind = "";
            line_item_no = "";
            prog_mgr_appr_ind = "";
            refund_ind = "";
        }
        #endregion

        #region Public methods
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
                {
                Serializer.SerializeWithLengthPrefix<CEFMS_INV_LINE_ITEMS_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
                }
        }
        #endregion

        #region Serializable properties
        /// <summary>
        /// Raw reference bytes; the matching Guid is read through cefms_invoice_gref_GUID.
        /// </summary>
        [ProtoMember(1625)]
        public byte[] cefms_invoice_gref { get; set; }

        [ProtoMember(1626)]
        public string contract_id { get; set; }

        [ProtoMember(1627)]
        public DateTime? cor_appr_date { get; set; }

        [ProtoMember(1628)]
        public string cor_appr_ind { get; set; }

        [ProtoMember(1629)]
        public int inv_no { get; set; }

        /// <summary>
        /// Each _fc member is a separate serialized value, and nothing in this class keeps it in
        /// step with its base amount.
        /// </summary>
        [ProtoMember(1630)]
        public decimal line_item_gross_amt { get; set; }

        [ProtoMember(1631)]
        public decimal line_item_gross_amt_fc { get; set; }

        [ProtoMember(1632)]
        public string line_item_no { get; set; }

        [ProtoMember(1633)]
        public decimal liq_damages_amt { get; set; }

        [ProtoMember(1634)]
        public decimal liq_damages_amt_fc { get; set; }

        [ProtoMember(1635)]
        public int obli_pay_terms { get; set; }

        [ProtoMember(1636)]
        public decimal other_deduct_amt { get; set; }

        [ProtoMember(1637)]
        public decimal other_deduct_amt_fc { get; set; }

        [ProtoMember(1638)]
        public decimal other_deduct_refund_amt { get; set; }

        [ProtoMember(1639)]
        public decimal other_deduct_refund_amt_fc { get; set; }

        [ProtoMember(1640)]
        public DateTime? pm_appr_date { get; set; }

        [ProtoMember(1641)]
        public string prog_mgr_appr_ind { get; set; }

        [ProtoMember(1642)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(1643)]
        public string refund_ind { get; set; }

        [ProtoMember(1644)]
        public int refund_pay_terms { get; set; }

        [ProtoMember(1645)]
        public decimal retainage_amt { get; set; }

        [ProtoMember(1646)]
        public decimal retainage_amt_fc { get; set; }

        /// <summary>
        /// A stored value like the amounts; no amount is derived from it inside this class.
        /// </summary>
        [ProtoMember(1647)]
        public decimal retainage_percent { get; set; }

        [ProtoMember(1648)]
        public decimal retainage_refund_amt { get; set; }

        [ProtoMember(1649)]
        public decimal retainage_refund_amt_fc { get; set; }

        /// <summary>
        /// Returns Guid.Empty when no reference bytes are set; the converted result is not cached.
        /// </summary>
        public Guid cefms_invoice_gref_GUID { get { return cefms_invoice_gref == null ? Guid.Empty : SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(cefms_invoice_gref); } }
        #endregion

        #region Save/Load methods
        public void SaveToStream(Stream s) 
		{
			Serializer.SerializeWithLengthPrefix<CEFMS_INV_LINE_ITEMS_dto>(s, this, PrefixStyle.Base128);
		}
        public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<CEFMS_INV_LINE_ITEMS_dto>(s, this, PrefixStyle.Base128);
		}
        #endregion
	}
}
