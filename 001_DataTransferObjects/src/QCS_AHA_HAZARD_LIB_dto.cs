/*
 * Holds one record of five strings and a decimal order number, serialized with protobuf-net behind
 * a Base128 length prefix. The constructor empties all five strings so they are non-null on a new
 * instance, and order_no starts at zero. ToProtoBufByteArray, SaveToStream and LoadFromStream all
 * rely on that one framing.
 */
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class QCS_AHA_HAZARD_LIB_dto : DataTransferObject
    {
        public QCS_AHA_HAZARD_LIB_dto()
        {
            SetStandardDefaults();
        }

        #region Standard Methods
        private void SetStandardDefaults()
        {
            control_memo = "";
            ds = "";
            feature_no = "";
            hazard_id = "";
            step_id = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix<QCS_AHA_HAZARD_LIB_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);

                // The copied array outlives the disposed stream and starts with the varint length
                // of the message body.
                return ms.ToArray();
            }
        }

        #endregion

        [ProtoBuf.ProtoMember(8087)]
        public string control_memo { get; set; }
        [ProtoBuf.ProtoMember(8088)]
        public string ds { get; set; }
        [ProtoBuf.ProtoMember(8089)]
        public string feature_no { get; set; }
        [ProtoBuf.ProtoMember(8090)]
        public string hazard_id { get; set; }
        /// <summary>
        /// A decimal defaults to zero rather than null, so after loading, a record that lacked
        /// order_no cannot be told apart from one whose order_no is zero.
        /// </summary>
        [ProtoBuf.ProtoMember(8091)]
        public decimal order_no { get; set; }
        [ProtoBuf.ProtoMember(8092)]
        public string step_id { get; set; }
        /// <summary>
        /// Saves this instance to the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<QCS_AHA_HAZARD_LIB_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Loads this instance from the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<QCS_AHA_HAZARD_LIB_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
