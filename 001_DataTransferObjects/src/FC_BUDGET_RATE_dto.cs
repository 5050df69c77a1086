/*
 * Holds one rate record as a protobuf contract with string codes, a decimal rate, an int id, a
 * date range and two byte arrays. The byte array cwe_gref is also exposed as a Guid. Strings are
 * blanked at construction, and the record is written and merged with the same Base128
 * length-prefixed framing.
 */
using System;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoContract]
    public class FC_BUDGET_RATE_dto : DataTransferObject
    {
        public FC_BUDGET_RATE_dto()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// Only the four strings are set. budget_rate and budget_rate_id stay 0, and cwe_gref, both
        /// dates and rec_guid stay null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.appro_no = "";
            this.budget_local_code = "";
            this.contract_id = "";
            this.currency_code = "";

        }

        /// <summary>
        /// The returned array starts with the varint body length, so it must be read back with a
        /// length-prefix aware call.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream theStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {

                ProtoBuf.Serializer.SerializeWithLengthPrefix(theStream, this, ProtoBuf.PrefixStyle.Base128);

                return theStream.ToArray();
            }
        }

        [ProtoMember(3540)]
        public string appro_no { get; set; }

        [ProtoMember(3541)]
        public string budget_local_code { get; set; }

        [ProtoMember(3542)]
        public decimal budget_rate { get; set; }

        [ProtoMember(3543)]
        public int budget_rate_id { get; set; }

        [ProtoMember(3544)]
        public string contract_id { get; set; }

        [ProtoMember(3545)]
        public string currency_code { get; set; }

        [ProtoMember(3546)]
        public byte[] cwe_gref { get; set; }

        /// <summary>
        /// Read-only and untagged, so it is never serialized. A null cwe_gref yields Guid.Empty;
        /// otherwise the result comes from NormalByteArrayToGuid.
        /// </summary>
        public Guid cwe_gref_GUID
        {
            get
            {
                if (this.cwe_gref != null)
                    return GuidExtensions.NormalByteArrayToGuid(this.cwe_gref);
                else
                    return Guid.Empty;
            }
        }

        /// <summary>
        /// Either end of the range may be null, and a null end is not written.
        /// </summary>
        [ProtoMember(3547)]
        public DateTime? rate_begin_date { get; set; }

        [ProtoMember(3548)]
        public DateTime? rate_end_date { get; set; }

        [ProtoMember(3549)]
        public override byte[] rec_guid { get; set; }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        /// <summary>
        /// Reads one prefixed message and merges it, leaving absent members as they were.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
