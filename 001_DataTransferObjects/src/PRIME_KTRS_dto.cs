/*
 * Carries one row of the PRIME_KTRS table as a protobuf-net contract with tags 6529 to 6547. It
 * holds strings, including cage_no and eroc_code that the stub class lacks, and the rec_guid byte
 * array, which overrides a DataTransferObject member. Matching property names in
 * PRIME_KTRS_STUB_dto do not make the two encodings interchangeable, because the tags differ.
 * Construction empties the strings, and serialization writes or reads one base-128 length-prefixed
 * record.
 */
namespace DataTransferObjects
{
    using ProtoBuf;
    using SOLRITRA.SimpleLib;
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Database table PRIME_KTRS mapped to a DataTransferObject
    /// Schema= dbo
    /// ClassPrefix= 
    /// TableName= PRIME_KTRS
    /// DtoName= PRIME_KTRS_dto
    /// </summary>
    [ProtoContract]
    public class PRIME_KTRS_dto : DataTransferObject
    {
        public PRIME_KTRS_dto()
        { SetStandardDefaults(); }

        /// <summary>
        /// Seventeen strings are set to empty text. rec_guid, the only non-string member, stays
        /// null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.address1 = "";
            this.address2 = "";
            this.cage_no = "";
            this.city = "";
            this.country = "";
            this.county = "";
            this.duns4 = "";
            this.eroc_code = "";
            this.full_name = "";
            this.ktr_name = "";
            this.naics = "";
            this.poc_fax = "";
            this.poc_phone = "";
            this.prime_ktr_id = "";
            this.state = "";
            this.uei = "";
            this.zip = "";
        }

        /// <summary>
        /// Serialize this DataTransferObject to a Byte Array
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Every tag here is above 2047, so every field key takes three bytes ahead of its
                // value; for example, 6529 × 8 = 52232, which exceeds 16383.
                ProtoBuf.Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128);
                return m.ToArray();
            }
        }


        #region PRIME_KTRS properties

        /// <returns>System.String</returns>
        [ProtoMember(6529)]
        public string address1 { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6530)]
        public string address2 { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6531)]
        public string cage_no { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6532)]
        public string city { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6533)]
        public string country { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6534)]
        public string county { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6535)]
        public string duns4 { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6536)]
        public string eroc_code { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6537)]
        public string full_name { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6538)]
        public string ktr_name { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6539)]
        public string naics { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6540)]
        public string poc_fax { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6541)]
        public string poc_phone { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6542)]
        public string prime_ktr_id { get; set; }

        /// <returns>System.Byte[]</returns>
        [ProtoMember(6543)]
        public override byte[] rec_guid { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6544)]
        public string state { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6546)]
        public string uei { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6547)]
        public string zip { get; set; }

        #endregion

        /// <summary>
        /// Serialize PRIME_KTRS to Stream
        /// </summary>
        public void SaveToStream(Stream s)
        {
            // Appends one record. Call LoadFromStream the same number of times and in the same
            // order to read a sequence back.
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
            return;
        }


        /// <summary>
        /// Deserialize PRIME_KTRS_dto from Stream
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            // Merge semantics: values from an earlier load survive wherever the new record lacks a
            // field.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
            return;
        }
    }


}
