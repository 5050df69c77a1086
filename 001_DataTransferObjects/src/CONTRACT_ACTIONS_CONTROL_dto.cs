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
    /// <summary>
    /// Record for one contract action setting. The ProtoMember numbers are what goes on the wire,
    /// so renaming a property is harmless, but renumbering one makes previously saved data load
    /// into the wrong field or be dropped.
    /// </summary>
    [ProtoContract]
    public class CONTRACT_ACTIONS_CONTROL_dto : DataTransferObject
    {
        /// <summary>
        /// Strings start as "" rather than null, so a fresh record, or one loaded from a message
        /// that lacks them, reads as empty.
        /// </summary>
        public CONTRACT_ACTIONS_CONTROL_dto() { SetStandardDefaults(); }
        void SetStandardDefaults()
        {
            action_id = "";
            action_level = "";
            contract_id = "";
            emp_id_no = "";
            is_enabled = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream s = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The output starts with a Base128 length prefix, so it must be read back with a
                // length-prefixed read such as LoadFromStream, not a plain Deserialize.
                Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        [ProtoMember(2201)]
        public string action_id { get; set; }
        [ProtoMember(2202)]
        public string action_level { get; set; }
        [ProtoMember(2203)]
        public string contract_id { get; set; }
        [ProtoMember(2204)]
        public string emp_id_no { get; set; }
        [ProtoMember(2205)]
        public string is_enabled { get; set; }
        [ProtoMember(2206)]
        public byte[] ktr_staff_gref { get; set; }
        /// <summary>
        /// ProtoBuf can't serialize Guids, so here's a proxy with the Normal byte array just for convenience
        /// It does not get transmitted over the wire or to disk 
        /// </summary>
        public Guid ktr_staff_gref_GUID
        {
            // A null array reads as Guid.Empty. There is no setter, so change the reference
            // through ktr_staff_gref.
            get
            {
                if (ktr_staff_gref == null) { return Guid.Empty; }
                return ktr_staff_gref.NormalByteArrayToGuid();
            }
        }
        [ProtoMember(2207)]
        public decimal num_param { get; set; }
        [ProtoMember(2208)]
        public decimal num_param0 { get; set; }
        [ProtoMember(2209)]
        public decimal num_param1 { get; set; }
        [ProtoMember(2210)]
        public decimal num_param2 { get; set; }
        [ProtoMember(2211)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(2212)]
        public byte[] staff_gref { get; set; }
        /// <summary>
        /// ProtoBuf can't serialize Guids, so here's a proxy with the Normal byte array just for convenience
        /// It does not get transmitted over the wire or to disk 
        /// </summary>
        public Guid staff_gref_GUID
        {
            get
            {
                // Same rule as above: null gives Guid.Empty, and writes go through staff_gref.
                if (staff_gref == null) { return Guid.Empty; }
                return staff_gref.NormalByteArrayToGuid();
            }
        }

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            // Merges into this instance. Fields absent from the message keep their current values,
            // so reusing one instance for several loads can carry old values forward.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
