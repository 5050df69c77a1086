/*
 * Holds one record of remark text, status strings, nullable dates and two decimals, and converts
 * it to and from protobuf-net binary with a Base128 length prefix. The constructor fills every
 * string property with an empty string, so they are non-null on a new instance; the nullable dates
 * start null and the decimals start at zero. ToProtoBufByteArray and SaveToStream write the same
 * length-prefixed layout, so bytes from either can be read back by LoadFromStream.
 */
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class QCI_TRANSMIT_REMARKS_dto : DataTransferObject
    {
        public QCI_TRANSMIT_REMARKS_dto()
        {
            // Runs before any load, so LoadFromStream starts from these defaults and keeps them
            // for any field the incoming message lacks.
            SetStandardDefaults();
        }

        #region Standard Methods
        private void SetStandardDefaults()
        {
            contract_id = "";
            processed = "";
            qcstatus = "";
            register = "";
            remarks = "";
            reviewer_id = "";
            section = "";
            transmital = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix<QCI_TRANSMIT_REMARKS_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);

                // ToArray copies the whole buffer whatever the stream position, so the result
                // begins with the varint length prefix and needs a reader that expects Base128
                // prefixes.
                return ms.ToArray();
            }
        }

        #endregion

        /// <summary>
        /// Tag numbers, not declaration order, identify fields on the wire; changing one stops
        /// bytes already written from mapping back to this property.
        /// </summary>
        [ProtoBuf.ProtoMember(8013)]
        public string contract_id { get; set; }
        [ProtoBuf.ProtoMember(8014)]
        public DateTime? created { get; set; }
        [ProtoBuf.ProtoMember(8015)]
        public DateTime? edited { get; set; }
        [ProtoBuf.ProtoMember(8016)]
        public string processed { get; set; }
        [ProtoBuf.ProtoMember(8020)]
        public string qcstatus { get; set; }
        [ProtoBuf.ProtoMember(8022)]
        public string register { get; set; }
        [ProtoBuf.ProtoMember(8023)]
        public string remarks { get; set; }
        [ProtoBuf.ProtoMember(8024)]
        public string reviewer_id { get; set; }
        [ProtoBuf.ProtoMember(8025)]
        public DateTime? secondary_completed { get; set; }
        [ProtoBuf.ProtoMember(8026)]
        public DateTime? secondary_due { get; set; }
        [ProtoBuf.ProtoMember(8027)]
        public string section { get; set; }
        [ProtoBuf.ProtoMember(8028)]
        public string transmital { get; set; }
        [ProtoBuf.ProtoMember(8029)]
        public decimal transmittal_extension { get; set; }
        [ProtoBuf.ProtoMember(8030)]
        public decimal transmittal_prefix { get; set; }
        /// <summary>
        /// Saves this instance to the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<QCI_TRANSMIT_REMARKS_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Loads this instance from the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<QCI_TRANSMIT_REMARKS_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
