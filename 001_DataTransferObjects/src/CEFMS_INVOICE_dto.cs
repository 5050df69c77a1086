/*
 * Models an invoice header as a protobuf-net contract. It holds identifiers and reference text,
 * several nullable dates, discount terms and a payment sequence number. Instances start with every
 * string property empty. The object round-trips through ToProtoBufByteArray or SaveToStream and
 * LoadFromStream, which share one length-prefixed format.
 */
using System;
using System.IO;
using ProtoBuf;
namespace DataTransferObjects
{
	[ProtoContract]
    public class CEFMS_INVOICE_dto : DataTransferObject
	{
        #region Constructors
        public CEFMS_INVOICE_dto() : base()
		{
			SetStandardDefaults();
		}
        #endregion

        #region Standard Private methods
        /// <summary>
        /// Six string properties are blanked here. The nullable dates and rec_guid start null, and
        /// discount_days, discount_percent, inv_no and pay_seq_no start at zero.
        /// </summary>
        private void SetStandardDefaults()
        {
            addr_id = "";
            contract_id = "";
            external_system_code = "";
            inv_ref_no = "";
            inv_type_ind = "";
            remarks_text = "";
        }
        #endregion

        #region Public methods
        public override byte[] ToProtoBufByteArray()
        {
            // The stream from the provider is disposed when the block ends, which is after ToArray
            // has already copied its contents.
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
                {
                Serializer.SerializeWithLengthPrefix<CEFMS_INVOICE_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
                }
        }
        #endregion

        #region Serializable properties
        [ProtoMember(1600)]
        public string addr_id { get; set; }

        [ProtoMember(1601)]
        public string contract_id { get; set; }

        /// <summary>
        /// Nullable, so an unset date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        [ProtoMember(1602)]
        public DateTime? contract_settlement_date { get; set; }

        [ProtoMember(1603)]
        public int discount_days { get; set; }

        [ProtoMember(1604)]
        public decimal discount_percent { get; set; }

        [ProtoMember(1605)]
        public string external_system_code { get; set; }

        [ProtoMember(1606)]
        public DateTime? fa_recd_date { get; set; }

        [ProtoMember(1607)]
        public DateTime? inv_created_date { get; set; }

        [ProtoMember(1608)]
        public DateTime? inv_date { get; set; }

        [ProtoMember(1609)]
        public int inv_no { get; set; }

        [ProtoMember(1610)]
        public DateTime? inv_recd_date { get; set; }

        [ProtoMember(1611)]
        public string inv_ref_no { get; set; }

        [ProtoMember(1612)]
        public string inv_type_ind { get; set; }

        [ProtoMember(1613)]
        public decimal pay_seq_no { get; set; }

        [ProtoMember(1614)]
        public DateTime? pop_from_date { get; set; }

        [ProtoMember(1615)]
        public DateTime? pop_thru_date { get; set; }

        [ProtoMember(1616)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(1617)]
        public string remarks_text { get; set; }

        #endregion

        #region Save/Load methods
        public void SaveToStream(Stream s) 
		{
			Serializer.SerializeWithLengthPrefix<CEFMS_INVOICE_dto>(s, this, PrefixStyle.Base128);
		}
        /// <summary>
        /// Because this merges into the existing object, loading into a reused instance leaves any
        /// field the message lacks at its previous value. Use a fresh instance to get a clean copy.
        /// </summary>
        public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<CEFMS_INVOICE_dto>(s, this, PrefixStyle.Base128);
		}
        #endregion
	}
}
