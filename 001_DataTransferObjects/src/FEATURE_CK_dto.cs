/*
 * Carries one record of eight string members, a decimal order_no and rec_guid as a protobuf
 * contract with length-prefixed Base128 framing. The constructor blanks every string.
 * ToProtoBufByteArray, SaveToStream and LoadFromStream all use that same framing.
 */
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoContract]
    public class FEATURE_CK_dto : DataTransferObject
    {
        public FEATURE_CK_dto()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// Sets the eight strings; order_no stays 0 and rec_guid stays null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.check_no = "";
            this.check_origin = "";
            this.check_type = "";
            this.eroc_code = "";
            this.feature_no = "";
            this.memo = "";
            this.office_origin = "";
            this.tech_note = "";

        }

        /// <summary>
        /// Returns the prefixed bytes copied out of a provider stream that is disposed on return.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream theStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {

                ProtoBuf.Serializer.SerializeWithLengthPrefix(theStream, this, ProtoBuf.PrefixStyle.Base128);

                return theStream.ToArray();
            }
        }

        [ProtoMember(3588)]
        public string check_no { get; set; }

        [ProtoMember(3589)]
        public string check_origin { get; set; }

        [ProtoMember(3590)]
        public string check_type { get; set; }

        [ProtoMember(3591)]
        public string eroc_code { get; set; }

        [ProtoMember(3592)]
        public string feature_no { get; set; }

        [ProtoMember(3593)]
        public string memo { get; set; }

        [ProtoMember(3594)]
        public string office_origin { get; set; }

        /// <summary>
        /// protobuf-net encodes a decimal as a small nested message rather than as a plain varint
        /// or double.
        /// </summary>
        [ProtoMember(3595)]
        public decimal order_no { get; set; }

        /// <summary>
        /// The tags jump from 3595 to 3598 and from 3598 to 3600; members are matched by these
        /// numbers alone.
        /// </summary>
        [ProtoMember(3598)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(3600)]
        public string tech_note { get; set; }

        /// <summary>
        /// Writes at the current position and keeps the stream open for more records.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        /// <summary>
        /// Merges one prefixed message into this instance; members it lacks keep their current
        /// values.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
