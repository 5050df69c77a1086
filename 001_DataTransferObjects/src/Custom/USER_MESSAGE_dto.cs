/*
 * User message record carried over protobuf: contract, attachment reference, text, timestamps,
 * sender text, recipient record and its own rec_guid. The constructor sets contract_id and
 * msg_text to empty strings. protobuf-net runs it before filling fields, so these two stay empty
 * rather than null when the data omits them. The byte-array references have untagged _GUID
 * companions that return Guid.Empty for null.
 */
using System;
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects.Custom
{	
    [ProtoContract]
    public class USER_MESSAGE_dto : DataTransferObject
    {
        #region Construction

        public USER_MESSAGE_dto()
        {
            this.SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            contract_id = "";
            msg_text = "";
        }
        #endregion
        #region Serialization

        /// <summary>
        /// Writes a Base128 length prefix before the message, so the bytes must be read back with a
        /// length-prefixed deserialize. ToArray copies the data out before the provider's stream is
        /// disposed.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream theStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix(theStream, this, ProtoBuf.PrefixStyle.Base128);
                return theStream.ToArray();
            }
        }
        #endregion

        #region Data Tag Numbers

        [ProtoMember(1)]
        public string contract_id { get; set; }

        [ProtoMember(2)]
        public byte[] msg_attachment_gref { get; set; }
        public Guid msg_attachment_gref_GUID
        {
            get
            {
                if (msg_attachment_gref != null)
                {
                    return msg_attachment_gref.NormalByteArrayToGuid();
                }

                return Guid.Empty;
            }
        }

        [ProtoMember(3)]
        public string msg_text { get; set; }

        [ProtoMember(4)]
        public DateTime? msg_ts { get; set; }
        
        /// <summary>
        /// Overrides the base rec_guid so that it takes tag 5 in this contract.
        /// </summary>
        [ProtoMember(5)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(6)]
        public string from_text { get; set; }

        [ProtoMember(7)]
        public DateTime? ack_ts { get; set; }

        [ProtoMember(8)]
        public byte[] msg_recipient_rec_guid { get; set; }

        public Guid msg_recipient_rec_guid_GUID
        {
            get
            {
                if (msg_recipient_rec_guid != null)
                {
                    return msg_recipient_rec_guid.NormalByteArrayToGuid();
                }

                return Guid.Empty;
            }
        }

        #endregion
    }
}
