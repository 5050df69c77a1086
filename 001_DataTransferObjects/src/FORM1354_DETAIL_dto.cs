/*
 * Represents one detail line holding contract and realpro identifiers, two integer numbers and two
 * byte-array references, serialized through protobuf-net as a length-prefixed message. Each
 * reference has a read-only Guid companion that converts the raw bytes on every read and falls
 * back to Guid.Empty when they are null. Only the byte arrays travel on the wire, because the Guid
 * views carry no ProtoMember tag.
 */
using System;
using System.Linq;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract()]
    public class FORM1354_DETAIL_dto : DataTransferObject
    {
        public FORM1354_DETAIL_dto()
        {
            SetStandardDefaults();
        }

        #region Set Members of Class with standard values (used by class constructor)
        private void SetStandardDefaults()
        {
            contract_id = "";
            realpro_id = "";
        }
        #endregion

        public override byte[] ToProtoBufByteArray()
        {
            using (var memStrm = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<FORM1354_DETAIL_dto>(memStrm, this, ProtoBuf.PrefixStyle.Base128);
                return memStrm.ToArray();
            }
        }
        [ProtoMember(3705)]
        public string contract_id { get; set; }
        [ProtoMember(3706)]
        public byte[] form1354_gref { get; set; }
        /// <summary>
        /// Computed on each access rather than cached, so it always reflects the current
        /// form1354_gref bytes.
        /// </summary>
        public System.Guid form1354_gref_GUID
        {
            get
            {
                if (form1354_gref != null)
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.form1354_gref);
                else
                    return System.Guid.Empty;
            }
        }
        [ProtoMember(3710)]
        public byte[] real_pro_gref { get; set; }
        public System.Guid real_pro_gref_GUID
        {
            get
            {
                if (real_pro_gref != null)
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.real_pro_gref);
                else
                    return System.Guid.Empty;
            }
        }
        /// <summary>
        /// Tag 3709 sits between 3706 and 3710 even though the property is declared after
        /// real_pro_gref, because serialization follows tag numbers.
        /// </summary>
        [ProtoMember(3709)]
        public string realpro_id { get; set; }
        [ProtoMember(3711)]
        public override byte[] rec_guid { get; set; }
        /// <summary>
        /// Integers are not touched by SetStandardDefaults and start at 0.
        /// </summary>
        [ProtoMember(3712)]
        public int rp_order_no { get; set; }
        [ProtoMember(3714)]
        public int trans_no { get; set; }
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

    }
}
