/*
 * Describes a contractor and subcontractor pairing for one contract: contract id, description of
 * work, awarding firm and subcontract number, a code and title for each party, and four byte-array
 * references. Each reference has a read-only Guid companion that converts the bytes when read and
 * returns Guid.Empty for null; none of those companions is serialized. The record moves through
 * protobuf-net as a Base128 length-prefixed message, to a byte array or a stream, and is loaded
 * back by merging.
 */
using System;
using System.Linq;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract()]
    public class FORM1413_dto : DataTransferObject
    {
        public FORM1413_dto()
        {
            SetStandardDefaults();
        }

        #region Set Members of Class with standard values (used by class constructor)
        /// <summary>
        /// All eight string properties are blanked here; the byte-array references are left null,
        /// so their Guid properties read as Guid.Empty on a new instance.
        /// </summary>
        private void SetStandardDefaults()
        {
            contract_id = "";
            contractor_ktr_code = "";
            contractor_title = "";
            description_of_work = "";
            subcontract_awarding_firm = "";
            subcontract_number = "";
            subcontractor_ktr_code = "";
            subcontractor_title = "";
        }
        #endregion

        public override byte[] ToProtoBufByteArray()
        {
            using (var memStrm = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<FORM1413_dto>(memStrm, this, ProtoBuf.PrefixStyle.Base128);
                return memStrm.ToArray();
            }
        }
        /// <summary>
        /// contract_id has tag 3725 although it is declared first; the contractor fields use 3721
        /// to 3724, and the awarding firm and subcontract number take the highest tags, 3732 and
        /// 3733.
        /// </summary>
        [ProtoMember(3725)]
        public string contract_id { get; set; }
        [ProtoMember(3721)]
        public byte[] contractor_guid { get; set; }
        /// <summary>
        /// It has no setter and no ProtoMember and is derived from contractor_guid on every read,
        /// so change it by assigning the byte array.
        /// </summary>
        public System.Guid contractor_guid_GUID
        {
            get
            {
                if (contractor_guid != null)
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.contractor_guid);
                else
                    return System.Guid.Empty;
            }
        }
        [ProtoMember(3722)]
        public string contractor_ktr_code { get; set; }
        [ProtoMember(3723)]
        public string contractor_title { get; set; }
        [ProtoMember(3724)]
        public byte[] contractor_user_guid { get; set; }
        public System.Guid contractor_user_guid_GUID
        {
            get
            {
                if (contractor_user_guid != null)
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.contractor_user_guid);
                else
                    return System.Guid.Empty;
            }
        }
        [ProtoMember(3726)]
        public string description_of_work { get; set; }
        [ProtoMember(3727)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(3732)]
        public string subcontract_awarding_firm { get; set; }
        [ProtoMember(3733)]
        public string subcontract_number { get; set; }
        [ProtoMember(3728)]
        public byte[] subcontractor_guid { get; set; }
        /// <summary>
        /// Applies the same null check and conversion as the contractor properties, here to
        /// subcontractor_guid.
        /// </summary>
        public System.Guid subcontractor_guid_GUID
        {
            get
            {
                if (subcontractor_guid != null)
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.subcontractor_guid);
                else
                    return System.Guid.Empty;
            }
        }
        [ProtoMember(3729)]
        public string subcontractor_ktr_code { get; set; }
        [ProtoMember(3730)]
        public string subcontractor_title { get; set; }
        [ProtoMember(3731)]
        public byte[] subcontractor_user_guid { get; set; }
        public System.Guid subcontractor_user_guid_GUID
        {
            get
            {
                if (subcontractor_user_guid != null)
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.subcontractor_user_guid);
                else
                    return System.Guid.Empty;
            }
        }
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            // Reads exactly one length-prefixed message and merges it, so fields the message omits
            // keep their existing values.
            Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

    }
}
