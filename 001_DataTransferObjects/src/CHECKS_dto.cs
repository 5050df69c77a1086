/*
 * Holds a check tied to a contract and a feature, plus memo, origin and technical note fields. The
 * feature is given both as feature_id text and as raw feature_gref bytes. It is a protobuf-net
 * contract, and feature_gref_GUID turns the bytes into a Guid without adding anything to the
 * message. Every save or load path uses a Base128 length prefix.
 */
using System;
using System.IO;
using ProtoBuf;
namespace DataTransferObjects
{
	[ProtoContract]
    public class CHECKS_dto : DataTransferObject
	{
        #region Constructors
        public CHECKS_dto() : base()
		{
			SetStandardDefaults();
		}
        #endregion

        #region Standard Private methods
        /// <summary>
        /// Eight string properties are emptied here; feature_gref and rec_guid are left null.
        /// </summary>
        private void SetStandardDefaults()
        {
            check_no = "";
            check_type = "";
            contract_id = "";
            feature_id = "";
            memo = "";
            origin = "";
            tech_note = "";
            tech_text = "";
        }
        #endregion

        #region Public methods
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
                {
                Serializer.SerializeWithLengthPrefix<CHECKS_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
                }
        }
        #endregion

        #region Serializable properties
        [ProtoMember(1681)]
        public string check_no { get; set; }

        [ProtoMember(1682)]
        public string check_type { get; set; }

        [ProtoMember(1683)]
        public string contract_id { get; set; }

        /// <summary>
        /// Nothing in this class links this value to feature_id; the two are set independently.
        /// </summary>
        [ProtoMember(1684)]
        public byte[] feature_gref { get; set; }

        [ProtoMember(1685)]
        public string feature_id { get; set; }

        [ProtoMember(1686)]
        public string memo { get; set; }

        [ProtoMember(1687)]
        public string origin { get; set; }

        [ProtoMember(1692)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(1694)]
        public string tech_note { get; set; }

        [ProtoMember(1695)]
        public string tech_text { get; set; }

        /// <summary>
        /// Returns Guid.Empty for a null feature_gref; otherwise it converts the bytes on each
        /// access.
        /// </summary>
        public Guid feature_gref_GUID { get { return feature_gref == null ? Guid.Empty : SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(feature_gref); } }
        #endregion

        #region Save/Load methods
        public void SaveToStream(Stream s) 
		{
			Serializer.SerializeWithLengthPrefix<CHECKS_dto>(s, this, PrefixStyle.Base128);
		}
        /// <summary>
        /// Members missing from the read message keep their current values, such as the empty
        /// strings set at construction.
        /// </summary>
        public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<CHECKS_dto>(s, this, PrefixStyle.Base128);
		}
        #endregion
	}
}
