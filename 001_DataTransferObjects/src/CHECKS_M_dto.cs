/*
 * Carries a check entry packed as a protobuf-net message. It holds the entry's number, type, the
 * csi_04, csi_95 and csi_no strings, memo, tech note and a decimal order_no. Strings start empty,
 * order_no at zero and rec_guid at null. The object is written and read with Base128
 * length-prefixed framing.
 */
using System;
using System.IO;
using ProtoBuf;
namespace DataTransferObjects
{
	[ProtoContract]
    public class CHECKS_M_dto : DataTransferObject
	{
        #region Constructors
        public CHECKS_M_dto() : base()
		{
			SetStandardDefaults();
		}
        #endregion

        #region Standard Private methods
        private void SetStandardDefaults()
        {
            check_no = "";
            check_type = "";
            csi_04 = "";
            csi_95 = "";
            csi_no = "";
            memo = "";
            tech_note = "";
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The stream is disposed after ToArray runs, so the returned array stays valid.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
                {
                Serializer.SerializeWithLengthPrefix<CHECKS_M_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
                }
        }
        #endregion

        #region Serializable properties
        [ProtoMember(1696)]
        public string check_no { get; set; }

        [ProtoMember(1697)]
        public string check_type { get; set; }

        [ProtoMember(1698)]
        public string csi_04 { get; set; }

        [ProtoMember(1699)]
        public string csi_95 { get; set; }

        [ProtoMember(1700)]
        public string csi_no { get; set; }

        [ProtoMember(1701)]
        public string memo { get; set; }

        /// <summary>
        /// Stored as decimal, so it can hold fractional values, which protobuf-net writes in its
        /// own decimal encoding.
        /// </summary>
        [ProtoMember(1702)]
        public decimal order_no { get; set; }

        [ProtoMember(1705)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(1707)]
        public string tech_note { get; set; }

        #endregion

        #region Save/Load methods
        public void SaveToStream(Stream s) 
		{
			Serializer.SerializeWithLengthPrefix<CHECKS_M_dto>(s, this, PrefixStyle.Base128);
		}
        /// <summary>
        /// Expects the stream to be positioned at a length prefix written by SaveToStream or
        /// ToProtoBufByteArray.
        /// </summary>
        public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<CHECKS_M_dto>(s, this, PrefixStyle.Base128);
		}
        #endregion
	}
}
