/*
 * Carries an error-code entry (code, description, type and record id) as a protobuf-net contract
 * and converts it to and from Base128 length-prefixed bytes. Construction sets the three strings
 * to empty text rather than leaving them null.
 */
using System;
using System.IO;
using ProtoBuf;
namespace DataTransferObjects
{
	[ProtoContract]
    public class CEFMS_ERROR_CODES_dto : DataTransferObject
	{
        #region Constructors
        public CEFMS_ERROR_CODES_dto() : base()
		{
			SetStandardDefaults();
		}
        #endregion

        #region Standard Private methods
        private void SetStandardDefaults()
        {
            code = "";
            description = "";
            type = "";
        }
        #endregion

        #region Public methods
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
                {
                Serializer.SerializeWithLengthPrefix<CEFMS_ERROR_CODES_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
                }
        }
        #endregion

        #region Serializable properties
        [ProtoMember(1596)]
        public string code { get; set; }

        [ProtoMember(1597)]
        public string description { get; set; }

        /// <summary>
        /// Overrides the base record id. Tag 1598 identifies it on the wire, so changing the number
        /// stops earlier bytes from filling it.
        /// </summary>
        [ProtoMember(1598)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(1599)]
        public string type { get; set; }

        #endregion

        #region Save/Load methods
        public void SaveToStream(Stream s) 
		{
			Serializer.SerializeWithLengthPrefix<CEFMS_ERROR_CODES_dto>(s, this, PrefixStyle.Base128);
		}
        /// <summary>
        /// Reads one length-prefixed message from the stream's current position.
        /// </summary>
        public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<CEFMS_ERROR_CODES_dto>(s, this, PrefixStyle.Base128);
		}
        #endregion
	}
}
