/*
 * Carries one accident record as a protobuf-net contract, written and read in a Base128
 * length-prefixed binary form. The constructor blanks the string properties first.
 * ToProtoBufByteArray and SaveToStream produce the same prefixed message, and LoadFromStream reads
 * one back into an existing instance. Each _GUID property is an unserialized view over the
 * matching byte-array reference.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	[ProtoContract()]
    public class ACCIDENT_dto : DataTransferObject
    {
        /// <summary>
        /// Starts every string at "" rather than null, so a string the incoming data does not
        /// contain stays "" after LoadFromStream merges into a new instance.
        /// </summary>
        public ACCIDENT_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
acc_no		 = "";
accident		 = "";
concur		 = "";
contract_id		 = "";
gender		 = "";
injury_code		 = "";
ktr_code		 = "";
labor_id		 = "";
location		 = "";
reportable		 = "";
result_code		 = "";
work_related		 = "";

        }


        #region ToProtoBufByteArray

        public override byte[] ToProtoBufByteArray()
        {
            // The using block disposes the provider's stream after ToArray has copied it, so the
            // caller owns the returned array. The array starts with the varint length of the
            // message.
            using (MemoryStream MemoryStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(MemoryStream, this, PrefixStyle.Base128);
                return MemoryStream.ToArray();
            }
        }

		#endregion

        #region Properties
		        [ProtoMember(3)]
		public DateTime? acc_date { get; set; }

		[ProtoMember(4)]
		public string acc_no { get; set; }

		[ProtoMember(1)]
		public string accident { get; set; }

		[ProtoMember(2)]
        public byte[] accident_gref { get; set; }
		/// <summary>
		/// Has no ProtoMember tag, so it is computed on each read and never serialized. A null
		/// accident_gref yields Guid.Empty instead of throwing.
		/// </summary>
		public Guid accident_gref_GUID {
             get {
                 if (accident_gref != null)
                 {
                     return accident_gref.NormalByteArrayToGuid();
                 }

                 return Guid.Empty;
             }
         }
		[ProtoMember(5)]
		public int age { get; set; }

		[ProtoMember(6)]
		public string concur { get; set; }

		[ProtoMember(7)]
		public string contract_id { get; set; }

		[ProtoMember(8)]
		public string gender { get; set; }

		[ProtoMember(9)]
		public DateTime? injured_start_date { get; set; }

		[ProtoMember(10)]
		public string injury_code { get; set; }

		[ProtoMember(11)]
		public string ktr_code { get; set; }

		[ProtoMember(12)]
        public byte[] ktr_desc_gref { get; set; }
		public Guid ktr_desc_gref_GUID {
             get {
                 if (ktr_desc_gref != null)
                 {
                     return ktr_desc_gref.NormalByteArrayToGuid();
                 }

                 return Guid.Empty;
             }
         }
		[ProtoMember(13)]
		public string labor_id { get; set; }

		[ProtoMember(14)]
		public string location { get; set; }

		[ProtoMember(15)]
		public int lost_days { get; set; }

		[ProtoMember(20)]
        public override byte[] rec_guid { get; set; }

		[ProtoMember(21)]
		public string reportable { get; set; }

		[ProtoMember(22)]
		public DateTime? reported { get; set; }

		[ProtoMember(23)]
		public string result_code { get; set; }

		[ProtoMember(25)]
		public string work_related { get; set; }

		#endregion

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Merges rather than replaces: only fields present in the next length-prefixed message
        /// overwrite this instance, and the others keep their current values.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
