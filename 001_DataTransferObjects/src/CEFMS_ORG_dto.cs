/*
 * Carries an organization entry (eroc_code, org_code, org_name and a record id) as a protobuf-net
 * contract. It is framed with a Base128 length prefix whether written to a byte array or to a
 * stream.
 */
using System;
using System.IO;
using ProtoBuf;
namespace DataTransferObjects
{
	[ProtoContract]
    public class CEFMS_ORG_dto : DataTransferObject
	{
        #region Constructors
        public CEFMS_ORG_dto() : base()
		{
			SetStandardDefaults();
		}
        #endregion

        #region Standard Private methods
        /// <summary>
        /// All three string properties start empty; only rec_guid is left null.
        /// </summary>
        private void SetStandardDefaults()
        {
            eroc_code = "";
            org_code = "";
            org_name = "";
        }
        #endregion

        #region Public methods
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
                {
                Serializer.SerializeWithLengthPrefix<CEFMS_ORG_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
                }
        }
        #endregion

        #region Serializable properties
        [ProtoMember(1657)]
        public string eroc_code { get; set; }

        [ProtoMember(1658)]
        public string org_code { get; set; }

        [ProtoMember(1659)]
        public string org_name { get; set; }

        /// <summary>
        /// Overridden so the base type exposes the same record id while this class gives it tag
        /// 1660.
        /// </summary>
        [ProtoMember(1660)]
        public override byte[] rec_guid { get; set; }

        #endregion

        #region Save/Load methods
        public void SaveToStream(Stream s) 
		{
			Serializer.SerializeWithLengthPrefix<CEFMS_ORG_dto>(s, this, PrefixStyle.Base128);
		}
        /// <summary>
        /// Merges into this instance, overwriting only the members present in the message.
        /// </summary>
        public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<CEFMS_ORG_dto>(s, this, PrefixStyle.Base128);
		}
        #endregion
	}
}
