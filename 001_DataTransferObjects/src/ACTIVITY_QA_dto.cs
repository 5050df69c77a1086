/*
 * Stores dates and daily-log references for one activity as a protobuf-net contract, mainly
 * nullable DateTime values plus three byte-array references with computed Guid views. Instances
 * start with empty strings. They are filled by setters or by LoadFromStream merging a Base128
 * length-prefixed message, and written back by ToProtoBufByteArray or SaveToStream.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	[ProtoContract()]
    public class ACTIVITY_QA_dto : DataTransferObject
    {
        public ACTIVITY_QA_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
// Only the four strings are defaulted. The seven DateTime? members stay null, and protobuf-net
// does not write null values.
contract_id		 = "";
display_status		 = "";
fu_rating		 = "";
id		 = "";

        }


        #region ToProtoBufByteArray

        /// <summary>
        /// The returned array is a copy that begins with the varint length prefix. Wrapped in a
        /// MemoryStream, it can be read back by LoadFromStream.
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
		        [ProtoMember(124)]
		public DateTime? actf { get; set; }

		[ProtoMember(125)]
        public byte[] actf_dailylog_gref { get; set; }
		/// <summary>
		/// Untagged and read-only: each access converts actf_dailylog_gref afresh, returning
		/// Guid.Empty when it is null.
		/// </summary>
		public Guid actf_dailylog_gref_GUID {
             get {
                 if (actf_dailylog_gref != null)
                 {
                     return actf_dailylog_gref.NormalByteArrayToGuid();
                 }

                 return Guid.Empty;
             }
         }
		[ProtoMember(126)]
        public byte[] activity_desc_gref { get; set; }
		public Guid activity_desc_gref_GUID {
             get {
                 if (activity_desc_gref != null)
                 {
                     return activity_desc_gref.NormalByteArrayToGuid();
                 }

                 return Guid.Empty;
             }
         }
		[ProtoMember(127)]
		public DateTime? acts { get; set; }

		[ProtoMember(128)]
        public byte[] acts_dailylog_gref { get; set; }
		public Guid acts_dailylog_gref_GUID {
             get {
                 if (acts_dailylog_gref != null)
                 {
                     return acts_dailylog_gref.NormalByteArrayToGuid();
                 }

                 return Guid.Empty;
             }
         }
		[ProtoMember(129)]
		public string contract_id { get; set; }

		[ProtoMember(130)]
		public string display_status { get; set; }

		[ProtoMember(131)]
		public DateTime? efdate_merge { get; set; }

		[ProtoMember(132)]
		public DateTime? esdate_merge { get; set; }

		[ProtoMember(133)]
		public DateTime? fu { get; set; }

		[ProtoMember(134)]
		public string fu_rating { get; set; }

		[ProtoMember(135)]
		public string id { get; set; }

		[ProtoMember(136)]
		public DateTime? lfdate_merge { get; set; }

		[ProtoMember(137)]
		public DateTime? lsdate_merge { get; set; }

		/// <summary>
		/// Overrides the base rec_guid to give it tag 142.
		/// </summary>
		[ProtoMember(142)]
        public override byte[] rec_guid { get; set; }

		[ProtoMember(144)]
		public int tot_float_merge { get; set; }

		#endregion

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads from the current position, so the stream must sit at the start of a length prefix;
        /// for example, rewind it after writing.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
