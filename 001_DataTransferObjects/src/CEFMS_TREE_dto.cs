/*
 * Represents one node of a tree listing (contract, description, level and type) and serializes it
 * with protobuf-net using a Base128 length prefix. New instances have empty strings and nodelevel
 * 0. Output from either save path is read back with LoadFromStream.
 */
using System;
using System.IO;
using ProtoBuf;
namespace DataTransferObjects
{
	[ProtoContract]
    public class CEFMS_TREE_dto : DataTransferObject
	{
        #region Constructors
        public CEFMS_TREE_dto() : base()
		{
			SetStandardDefaults();
		}
        #endregion

        #region Standard Private methods
        private void SetStandardDefaults()
        {
            contract_id = "";
            description = "";
            nodetype = "";
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The returned bytes start with the varint length, matching what SaveToStream writes.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
                {
                Serializer.SerializeWithLengthPrefix<CEFMS_TREE_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
                }
        }
        #endregion

        #region Serializable properties
        [ProtoMember(1662)]
        public string contract_id { get; set; }

        [ProtoMember(1663)]
        public string description { get; set; }

        /// <summary>
        /// A message without this member leaves it at 0 on a new instance.
        /// </summary>
        [ProtoMember(1664)]
        public int nodelevel { get; set; }

        [ProtoMember(1665)]
        public string nodetype { get; set; }

        [ProtoMember(1666)]
        public override byte[] rec_guid { get; set; }

        #endregion

        #region Save/Load methods
        public void SaveToStream(Stream s) 
		{
			Serializer.SerializeWithLengthPrefix<CEFMS_TREE_dto>(s, this, PrefixStyle.Base128);
		}
        public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<CEFMS_TREE_dto>(s, this, PrefixStyle.Base128);
		}
        #endregion
	}
}
