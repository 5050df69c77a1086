/*
 * Holds one record of five strings, three of them hazard texts, and serializes it with
 * protobuf-net behind a Base128 length prefix. The constructor sets each string to empty so none
 * starts null, and ToProtoBufByteArray and SaveToStream produce the framing LoadFromStream
 * expects.
 */
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class QCS_FEATURE_LIB_dto : DataTransferObject
    {
        public QCS_FEATURE_LIB_dto()
        {
            SetStandardDefaults();
        }

        #region Standard Methods
        private void SetStandardDefaults()
        {
            feature = "";
            feature_no = "";
            hazard_equipment = "";
            hazard_inspection = "";
            hazard_training = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Output from here and from SaveToStream has the same length-prefixed layout.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<QCS_FEATURE_LIB_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);

                return ms.ToArray();
            }
        }

        #endregion

        /// <summary>
        /// Tags 8106 to 8110 identify these five properties on the wire; keep them unchanged when
        /// renaming a property.
        /// </summary>
        [ProtoBuf.ProtoMember(8106)]
        public string feature { get; set; }
        [ProtoBuf.ProtoMember(8107)]
        public string feature_no { get; set; }
        [ProtoBuf.ProtoMember(8108)]
        public string hazard_equipment { get; set; }
        [ProtoBuf.ProtoMember(8109)]
        public string hazard_inspection { get; set; }
        [ProtoBuf.ProtoMember(8110)]
        public string hazard_training { get; set; }
        /// <summary>
        /// Saves this instance to the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<QCS_FEATURE_LIB_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Loads this instance from the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void LoadFromStream(Stream s)
        {
            // Because the merge fills this instance in place, reusing one object across records
            // carries over any property the next message omits.
            ProtoBuf.Serializer.MergeWithLengthPrefix<QCS_FEATURE_LIB_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
