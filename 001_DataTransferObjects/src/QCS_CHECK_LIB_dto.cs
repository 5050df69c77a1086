/*
 * Holds one record of four strings, serialized and restored with protobuf-net as a Base128
 * length-prefixed message. Every property is a string and the constructor sets each to empty, so a
 * new instance has no null properties.
 */
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class QCS_CHECK_LIB_dto : DataTransferObject
    {
        public QCS_CHECK_LIB_dto()
        {
            SetStandardDefaults();
        }

        #region Standard Methods
        private void SetStandardDefaults()
        {
            check_no = "";
            check_type = "";
            feature_no = "";
            memo = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // SerializeWithLengthPrefix writes the body length as a varint before the fields,
                // which lets several records share one stream.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<QCS_CHECK_LIB_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);

                return ms.ToArray();
            }
        }

        #endregion

        /// <summary>
        /// Tags run without gaps from 8097 to 8100; keep them fixed so data already written still
        /// maps to these properties.
        /// </summary>
        [ProtoBuf.ProtoMember(8097)]
        public string check_no { get; set; }
        [ProtoBuf.ProtoMember(8098)]
        public string check_type { get; set; }
        [ProtoBuf.ProtoMember(8099)]
        public string feature_no { get; set; }
        [ProtoBuf.ProtoMember(8100)]
        public string memo { get; set; }
        /// <summary>
        /// Saves this instance to the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void SaveToStream(Stream s)
        {
            // Nothing resets the stream position, so a caller reading back must rewind before
            // calling LoadFromStream.
            ProtoBuf.Serializer.SerializeWithLengthPrefix<QCS_CHECK_LIB_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Loads this instance from the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<QCS_CHECK_LIB_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
