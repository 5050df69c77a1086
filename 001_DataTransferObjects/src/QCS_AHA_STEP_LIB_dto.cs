/*
 * Holds one record of three strings and a decimal order number and reads or writes it as a
 * protobuf-net message with a Base128 length prefix. The constructor empties the strings and
 * order_no starts at zero, and the output of either writer can be passed to LoadFromStream.
 */
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class QCS_AHA_STEP_LIB_dto : DataTransferObject
    {
        public QCS_AHA_STEP_LIB_dto()
        {
            SetStandardDefaults();
        }

        #region Standard Methods
        private void SetStandardDefaults()
        {
            feature_no = "";
            step_id = "";
            title = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix<QCS_AHA_STEP_LIB_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);

                return ms.ToArray();
            }
        }

        #endregion

        [ProtoBuf.ProtoMember(8093)]
        public string feature_no { get; set; }
        /// <summary>
        /// Tag 8094 sits between the two string tags; renumbering it would stop stored messages
        /// from filling order_no.
        /// </summary>
        [ProtoBuf.ProtoMember(8094)]
        public decimal order_no { get; set; }
        [ProtoBuf.ProtoMember(8095)]
        public string step_id { get; set; }
        [ProtoBuf.ProtoMember(8096)]
        public string title { get; set; }
        /// <summary>
        /// Saves this instance to the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<QCS_AHA_STEP_LIB_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Loads this instance from the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void LoadFromStream(Stream s)
        {
            // Properties missing from the message keep their prior values, which on a new instance
            // are the empty strings and zero.
            ProtoBuf.Serializer.MergeWithLengthPrefix<QCS_AHA_STEP_LIB_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
