/*
 * Carries one row of the PRIME_KTRS_STUB table as a protobuf-net contract whose members are
 * strings plus the rec_guid byte array, which overrides a DataTransferObject member and takes tag
 * 6560. Its property names repeat those of PRIME_KTRS_dto, but its tags run from 6548 to 6564,
 * which does not overlap the other class's 6529 to 6547. Bytes written by one class therefore fill
 * none of the other's properties when read. The constructor empties the strings, and each write or
 * load handles one base-128 length-prefixed record.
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
    /// Database table PRIME_KTRS_STUB mapped to a DataTransferObject
    /// Schema= dbo
    /// ClassPrefix= 
    /// TableName= PRIME_KTRS_STUB
    /// DtoName= PRIME_KTRS_STUB_dto
    /// </summary>
    [ProtoContract]
    public class PRIME_KTRS_STUB_dto : DataTransferObject
    {
        public PRIME_KTRS_STUB_dto()
        { SetStandardDefaults(); }

        /// <summary>
        /// rec_guid gets no default here and stays null until it is set or loaded.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.address1 = "";
            this.address2 = "";
            this.city = "";
            this.country = "";
            this.county = "";
            this.duns4 = "";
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
                // Prefix plus body: the same layout that SaveToStream writes and LoadFromStream
                // expects.
                ProtoBuf.Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128);
                return m.ToArray();
            }
        }


        #region PRIME_KTRS_STUB properties

        /// <returns>System.String</returns>
        [ProtoMember(6548)]
        public string address1 { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6549)]
        public string address2 { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6550)]
        public string city { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6551)]
        public string country { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6552)]
        public string county { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6553)]
        public string duns4 { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6554)]
        public string full_name { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6555)]
        public string ktr_name { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6556)]
        public string naics { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6557)]
        public string poc_fax { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6558)]
        public string poc_phone { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6559)]
        public string prime_ktr_id { get; set; }

        /// <returns>System.Byte[]</returns>
        [ProtoMember(6560)]
        public override byte[] rec_guid { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6561)]
        public string state { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6563)]
        public string uei { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6564)]
        public string zip { get; set; }

        #endregion

        /// <summary>
        /// Serialize PRIME_KTRS_STUB to Stream
        /// </summary>
        public void SaveToStream(Stream s)
        {
            // Appends one record at the stream's current position and leaves the stream open.
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
            return;
        }


        /// <summary>
        /// Deserialize PRIME_KTRS_STUB_dto from Stream
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            // Merges one record into this object; fields not present keep their current values.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
            return;
        }
    }


}
