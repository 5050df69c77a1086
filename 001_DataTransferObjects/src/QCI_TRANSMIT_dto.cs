/*
 * Carries one record of status strings, identifiers, many nullable dates and two decimals, and
 * serializes it with protobuf-net behind a Base128 length prefix. Construction clears every string
 * property to an empty string through SetStandardDefaults; the nullable DateTime properties stay
 * null and the decimals stay zero. ToProtoBufByteArray returns a standalone byte array,
 * SaveToStream writes the same framing to a caller's stream, and LoadFromStream merges one such
 * framed message back into an existing instance.
 */
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class QCI_TRANSMIT_dto : DataTransferObject
    {
        public QCI_TRANSMIT_dto()
        {
            // With empty strings in place, callers can use string methods on these properties
            // right after construction without a null check.
            SetStandardDefaults();
        }

        #region Standard Methods
        private void SetStandardDefaults()
        {
            coe_completed = "";
            completed = "";
            contract_id = "";
            date_due_status = "";
            gov_status = "";
            item_list = "";
            ktr_completed = "";
            processed = "";
            projnet_fkey = "";
            projnet_id = "";
            qcstatus = "";
            read_only = "";
            register = "";
            resubmittal = "";
            section = "";
            send_to_all_offices = "";
            send_to_office = "";
            transmital = "";
            transmittal_old = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            // The using block disposes the stream from MemoryStreamProvider only after ToArray has
            // copied the bytes out, so the returned array stays valid after disposal.
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix<QCI_TRANSMIT_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);

                return ms.ToArray();
            }
        }

        #endregion

        [ProtoBuf.ProtoMember(7978)]
        public string coe_completed { get; set; }
        [ProtoBuf.ProtoMember(7979)]
        public DateTime? coe_transfer_date { get; set; }
        [ProtoBuf.ProtoMember(7980)]
        public string completed { get; set; }
        /// <summary>
        /// cont_date_in carries tag 7982 yet sits before contract_id with 7981; the serializer goes
        /// only by tag numbers, so declarations can be reordered freely but these numbers must not
        /// change.
        /// </summary>
        [ProtoBuf.ProtoMember(7982)]
        public DateTime? cont_date_in { get; set; }
        [ProtoBuf.ProtoMember(7981)]
        public string contract_id { get; set; }
        [ProtoBuf.ProtoMember(7983)]
        public DateTime? created_date { get; set; }
        [ProtoBuf.ProtoMember(7984)]
        public DateTime? date_due { get; set; }
        [ProtoBuf.ProtoMember(7985)]
        public string date_due_status { get; set; }
        [ProtoBuf.ProtoMember(7986)]
        public DateTime? date_in { get; set; }
        [ProtoBuf.ProtoMember(7987)]
        public DateTime? date_out { get; set; }
        [ProtoBuf.ProtoMember(7988)]
        public DateTime? date_prepared { get; set; }
        [ProtoBuf.ProtoMember(7989)]
        public DateTime? edited_date { get; set; }
        [ProtoBuf.ProtoMember(7990)]
        public string gov_status { get; set; }
        [ProtoBuf.ProtoMember(7991)]
        public string item_list { get; set; }
        [ProtoBuf.ProtoMember(7992)]
        public string ktr_completed { get; set; }
        [ProtoBuf.ProtoMember(7993)]
        public DateTime? ktr_transfer_date { get; set; }
        [ProtoBuf.ProtoMember(7994)]
        public string processed { get; set; }
        [ProtoBuf.ProtoMember(7995)]
        public string projnet_fkey { get; set; }
        [ProtoBuf.ProtoMember(7996)]
        public string projnet_id { get; set; }
        [ProtoBuf.ProtoMember(8000)]
        public string qcstatus { get; set; }
        [ProtoBuf.ProtoMember(8002)]
        public string read_only { get; set; }
        [ProtoBuf.ProtoMember(8003)]
        public string register { get; set; }
        [ProtoBuf.ProtoMember(8004)]
        public string resubmittal { get; set; }
        [ProtoBuf.ProtoMember(8005)]
        public string section { get; set; }
        [ProtoBuf.ProtoMember(8006)]
        public string send_to_all_offices { get; set; }
        [ProtoBuf.ProtoMember(8007)]
        public string send_to_office { get; set; }
        [ProtoBuf.ProtoMember(8008)]
        public DateTime? sent { get; set; }
        [ProtoBuf.ProtoMember(8009)]
        public string transmital { get; set; }
        [ProtoBuf.ProtoMember(8010)]
        public decimal transmittal_extension { get; set; }
        [ProtoBuf.ProtoMember(8011)]
        public string transmittal_old { get; set; }
        [ProtoBuf.ProtoMember(8012)]
        public decimal transmittal_prefix { get; set; }
        /// <summary>
        /// Saves this instance to the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void SaveToStream(Stream s)
        {
            // Writes at the stream's current position and leaves the position after the message,
            // so repeated calls append records one after another for later reading in the same
            // order.
            ProtoBuf.Serializer.SerializeWithLengthPrefix<QCI_TRANSMIT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Loads this instance from the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void LoadFromStream(Stream s)
        {
            // Reads exactly one framed message from the current position; values present in the
            // message overwrite the matching properties, while properties absent from it keep
            // whatever this instance already held.
            ProtoBuf.Serializer.MergeWithLengthPrefix<QCI_TRANSMIT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
