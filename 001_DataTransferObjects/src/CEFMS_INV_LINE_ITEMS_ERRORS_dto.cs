/*
 * Holds a line-item error record keyed by contract, invoice number and line item, carried as a
 * protobuf-net message with tags 1651 to 1655. Each serialize path writes a Base128 varint length
 * before the message body. Several records can therefore be written one after another on a single
 * stream and read back one per LoadFromStream call.
 */
using System;
using System.IO;
using ProtoBuf;
namespace DataTransferObjects
{
	[ProtoContract]
    public class CEFMS_INV_LINE_ITEMS_ERRORS_dto : DataTransferObject
	{
        #region Constructors
        public CEFMS_INV_LINE_ITEMS_ERRORS_dto() : base()
		{
			SetStandardDefaults();
		}
        #endregion

        #region Standard Private methods
        /// <summary>
        /// Nulls are replaced by empty strings only at construction; assigning null later is still
        /// possible.
        /// </summary>
        private void SetStandardDefaults()
        {
            contract_id = "";
            line_item_error_code = "";
            line_item_no = "";
        }
        #endregion

        #region Public methods
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
                {
                Serializer.SerializeWithLengthPrefix<CEFMS_INV_LINE_ITEMS_ERRORS_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
                }
        }
        #endregion

        #region Serializable properties
        [ProtoMember(1651)]
        public string contract_id { get; set; }

        [ProtoMember(1652)]
        public int inv_no { get; set; }

        [ProtoMember(1653)]
        public string line_item_error_code { get; set; }

        [ProtoMember(1654)]
        public string line_item_no { get; set; }

        [ProtoMember(1655)]
        public override byte[] rec_guid { get; set; }

        #endregion

        #region Save/Load methods
        /// <summary>
        /// Writes at the stream's current position and leaves the position just after the message.
        /// </summary>
        public void SaveToStream(Stream s) 
		{
			Serializer.SerializeWithLengthPrefix<CEFMS_INV_LINE_ITEMS_ERRORS_dto>(s, this, PrefixStyle.Base128);
		}
        public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<CEFMS_INV_LINE_ITEMS_ERRORS_dto>(s, this, PrefixStyle.Base128);
		}
        #endregion
	}
}
