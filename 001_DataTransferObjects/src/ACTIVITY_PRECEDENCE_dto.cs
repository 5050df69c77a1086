/*
 * Holds an id and pred_id pair with pred_type and lag_duration as a protobuf-net contract under
 * tags 111 to 122. Both ids are also stored as byte-array references, and each reference has a
 * Guid view that is not serialized.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	[ProtoContract()]
    public class ACTIVITY_PRECEDENCE_dto : DataTransferObject
    {
        /// <summary>
        /// Blanks the four strings so that id, pred_id, pred_type and contract_id are never null on
        /// a fresh instance.
        /// </summary>
        public ACTIVITY_PRECEDENCE_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
contract_id		 = "";
id		 = "";
pred_id		 = "";
pred_type		 = "";

        }


        #region ToProtoBufByteArray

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
		        [ProtoMember(111)]
		public string contract_id { get; set; }

		[ProtoMember(112)]
		public string id { get; set; }

		[ProtoMember(113)]
        public byte[] id_activity_desc_gref { get; set; }
		public Guid id_activity_desc_gref_GUID {
             get {
                 if (id_activity_desc_gref != null)
                 {
                     return id_activity_desc_gref.NormalByteArrayToGuid();
                 }

                 return Guid.Empty;
             }
         }
		[ProtoMember(114)]
		public int lag_duration { get; set; }

		[ProtoMember(115)]
		public string pred_id { get; set; }

		[ProtoMember(116)]
        public byte[] pred_id_activity_desc_gref { get; set; }
		/// <summary>
		/// Works the same way as id_activity_desc_gref_GUID, but for the pred_id side. A null
		/// reference gives Guid.Empty.
		/// </summary>
		public Guid pred_id_activity_desc_gref_GUID {
             get {
                 if (pred_id_activity_desc_gref != null)
                 {
                     return pred_id_activity_desc_gref.NormalByteArrayToGuid();
                 }

                 return Guid.Empty;
             }
         }
		[ProtoMember(117)]
		public string pred_type { get; set; }

		/// <summary>
		/// Overrides the base rec_guid so this type can place it at tag 122.
		/// </summary>
		[ProtoMember(122)]
        public override byte[] rec_guid { get; set; }

		#endregion

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Fills this instance from the next length-prefixed message, in the form SaveToStream
        /// writes.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
