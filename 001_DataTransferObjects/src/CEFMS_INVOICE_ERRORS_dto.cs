/*
 * Represents an invoice error row, linking an invoice reference held as raw bytes to an error
 * code. It is serialized with protobuf-net using a Base128 length prefix. The constructor fills
 * the string properties, while the byte-array reference stays null until set.
 * cefms_invoice_gref_GUID gives a Guid view of that reference without being part of the wire
 * format.
 */
using System;
using System.IO;
using ProtoBuf;
namespace DataTransferObjects
{
	[ProtoContract]
    public class CEFMS_INVOICE_ERRORS_dto : DataTransferObject
	{
        #region Constructors
        public CEFMS_INVOICE_ERRORS_dto() : base()
		{
			SetStandardDefaults();
		}
        #endregion

        #region Standard Private methods
        private void SetStandardDefaults()
        {
            contract_id = "";
            inv_error_code = "";
        }
        #endregion

        #region Public methods
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
                {
                Serializer.SerializeWithLengthPrefix<CEFMS_INVOICE_ERRORS_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
                }
        }
        #endregion

        #region Serializable properties
        [ProtoMember(1619)]
        public byte[] cefms_invoice_gref { get; set; }

        [ProtoMember(1620)]
        public string contract_id { get; set; }

        [ProtoMember(1621)]
        public string inv_error_code { get; set; }

        /// <summary>
        /// A message that omits this member leaves it at 0 on a new instance.
        /// </summary>
        [ProtoMember(1622)]
        public int inv_no { get; set; }

        [ProtoMember(1623)]
        public override byte[] rec_guid { get; set; }

        /// <summary>
        /// Computed on every read and never stored or serialized. A null reference yields
        /// Guid.Empty; any other value goes through NormalByteArrayToGuid.
        /// </summary>
        public Guid cefms_invoice_gref_GUID { get { return cefms_invoice_gref == null ? Guid.Empty : SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(cefms_invoice_gref); } }
        #endregion

        #region Save/Load methods
        public void SaveToStream(Stream s) 
		{
			Serializer.SerializeWithLengthPrefix<CEFMS_INVOICE_ERRORS_dto>(s, this, PrefixStyle.Base128);
		}
        public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<CEFMS_INVOICE_ERRORS_dto>(s, this, PrefixStyle.Base128);
		}
        #endregion
	}
}
