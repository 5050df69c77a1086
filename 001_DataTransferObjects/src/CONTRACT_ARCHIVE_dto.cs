/*
 * Carries one contract archive summary as a protobuf-net message, with eight string fields
 * defaulted to empty and two nullable dates left null. It serializes itself and reloads with a
 * Base128 length prefix, in the same way as the other records here.
 */
#region Using Directives

using System;
using System.Data.SqlTypes;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using ProtoBuf;
using SOLRITRA.SimpleLib;

#endregion

namespace DataTransferObjects
{
    [ProtoContract]
    public class CONTRACT_ARCHIVE_dto : DataTransferObject
    {
        public CONTRACT_ARCHIVE_dto() { SetStandardDefaults(); }
        void SetStandardDefaults()
        {
            archive_type = "";
            cont_no = "";
            contract_ref = "";
            db_version = "";
            delivery = "";
            original_contract_id = "";
            proj_name = "";
            rms_id = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream s = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        [ProtoMember(2229)]
        public DateTime? archive_collected { get; set; }
        /// <summary>
        /// A null date is left out of the message, so it loads back as null, or keeps the
        /// instance's current value when merging.
        /// </summary>
        [ProtoMember(2230)]
        public DateTime? archive_date { get; set; }
        [ProtoMember(2231)]
        public string archive_type { get; set; }
        /// <summary>
        /// Wire order follows tag numbers, not declaration order, so contract_ref (2233) is written
        /// before cont_no (2234). Changing a tag makes data already written under the old number
        /// unreadable for that property.
        /// </summary>
        [ProtoMember(2234)]
        public string cont_no { get; set; }
        [ProtoMember(2233)]
        public string contract_ref { get; set; }
        [ProtoMember(2235)]
        public string db_version { get; set; }
        [ProtoMember(2236)]
        public string delivery { get; set; }
        [ProtoMember(2237)]
        public string original_contract_id { get; set; }
        [ProtoMember(2238)]
        public string proj_name { get; set; }
        [ProtoMember(2239)]
        public string rms_id { get; set; }

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
