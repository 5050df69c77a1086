/*
 * Holds one activity description row for protobuf-net serialization, with each property bound to a
 * fixed wire tag between 26 and 57. New instances start with empty strings, zero numbers and a
 * null date. They are then filled by setters or merged from a length-prefixed message by
 * LoadFromStream, and ToProtoBufByteArray and SaveToStream write the matching prefixed form. Four
 * byte-array references expose Guid views.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	[ProtoContract()]
    public class ACTIVITY_DESC_dto : DataTransferObject
    {
        /// <summary>
        /// Only the string properties get a default here. The decimal and int members keep 0, and
        /// constraint_date keeps null, which protobuf-net leaves off the wire.
        /// </summary>
        public ACTIVITY_DESC_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
area		 = "";
bid_no		 = "";
category		 = "";
constraint_type		 = "";
contract_id		 = "";
display_status		 = "";
ds		 = "";
feature_id		 = "";
hammock_code		 = "";
id		 = "";
ktr_code		 = "";
mod_claim		 = "";
phase		 = "";

        }


        #region ToProtoBufByteArray

        /// <summary>
        /// Returns a copy taken before the provider's stream is disposed. The first bytes are the
        /// varint length of the message.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream MemoryStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(MemoryStream, this, PrefixStyle.Base128);
                return MemoryStream.ToArray();
            }
        }

		#endregion

        #region Properties
		        /// <summary>
		        /// Tag numbers, not declaration order, define the wire format. Renumbering a member
		        /// makes previously serialized data decode into the wrong property or be skipped.
		        /// </summary>
		        [ProtoMember(26)]
		public string area { get; set; }

		[ProtoMember(27)]
        public byte[] bid_gref { get; set; }
		public Guid bid_gref_GUID {
             get {
                 if (bid_gref != null)
                 {
                     return bid_gref.NormalByteArrayToGuid();
                 }

                 return Guid.Empty;
             }
         }
		[ProtoMember(28)]
		public string bid_no { get; set; }

		[ProtoMember(29)]
		public string category { get; set; }

		[ProtoMember(30)]
        public byte[] category_gref { get; set; }
		/// <summary>
		/// Read-only and untagged, so it is recomputed on every access. Guid.Empty stands in when
		/// category_gref is null.
		/// </summary>
		public Guid category_gref_GUID {
             get {
                 if (category_gref != null)
                 {
                     return category_gref.NormalByteArrayToGuid();
                 }

                 return Guid.Empty;
             }
         }
		[ProtoMember(31)]
		public DateTime? constraint_date { get; set; }

		[ProtoMember(32)]
		public string constraint_type { get; set; }

		[ProtoMember(33)]
		public string contract_id { get; set; }

		[ProtoMember(34)]
		public decimal cost_to_date { get; set; }

		[ProtoMember(35)]
		public string display_status { get; set; }

		[ProtoMember(36)]
		public string ds { get; set; }

		[ProtoMember(37)]
		public int duration { get; set; }

		[ProtoMember(38)]
        public byte[] feature_gref { get; set; }
		public Guid feature_gref_GUID {
             get {
                 if (feature_gref != null)
                 {
                     return feature_gref.NormalByteArrayToGuid();
                 }

                 return Guid.Empty;
             }
         }
		[ProtoMember(39)]
		public string feature_id { get; set; }

		[ProtoMember(40)]
		public string hammock_code { get; set; }

		[ProtoMember(41)]
		public string id { get; set; }

		[ProtoMember(42)]
		public decimal id_amt { get; set; }

		[ProtoMember(43)]
		public string ktr_code { get; set; }

		[ProtoMember(44)]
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
		[ProtoMember(45)]
		public string mod_claim { get; set; }

		[ProtoMember(46)]
		public decimal o_quantity { get; set; }

		[ProtoMember(47)]
		public string phase { get; set; }

		/// <summary>
		/// rec_guid is declared on the base type and overridden here so it can carry this class's
		/// tag 52.
		/// </summary>
		[ProtoMember(52)]
        public override byte[] rec_guid { get; set; }

		[ProtoMember(53)]
		public int rem_duration { get; set; }

		[ProtoMember(54)]
		public decimal stored_material { get; set; }

		[ProtoMember(56)]
		public int vcversion { get; set; }

		[ProtoMember(57)]
		public int workers_per_day { get; set; }

		#endregion

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads one length-prefixed message from the stream's current position and overwrites only
        /// the fields it contains, leaving the rest of this instance as it was.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
