/*
 * Represents one record with two parallel status tracks, each made of a status string, a nullable
 * date and an int version, plus several text fields and a byte-array record key. The constructor
 * sets all seven strings to "". protobuf-net writes the record with a Base128 length prefix, both
 * into a byte array and onto a stream, and LoadFromStream merges such a message back.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects {
    using ProtoBuf;
    

    [global::ProtoBuf.ProtoContract()]
    public class SAFETY_EXPOSURE_dto : DataTransferObject {

		public SAFETY_EXPOSURE_dto()
		{
		    SetStandardDefaults();			
		}

		private void SetStandardDefaults()
		{
			contract_id = "";
			gov_remarks = "";
			gov_status = "";
			import_notification = "";
			ktr_status = "";
			submitter = "";
			year_month = "";
			
		}


        public override byte[] ToProtoBufByteArray() {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

		[global::ProtoBuf.ProtoMemberAttribute(9141)]
		public string contract_id { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9142)]
		public string gov_remarks { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9143)]
		public string gov_status { get; set; }


		/// <summary>
		/// A null date is skipped when writing, so after a merge this keeps the instance's earlier
		/// value, which is null on a fresh object.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9144)]
		public DateTime? gov_status_date { get; set; }


		/// <summary>
		/// The version is a plain int that defaults to 0; nothing in this class increments it when
		/// gov_status changes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9145)]
		public int gov_status_version { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9146)]
		public string import_notification { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9147)]
		public string ktr_status { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9148)]
		public DateTime? ktr_status_date { get; set; }


		/// <summary>
		/// Like gov_status_version, this stays at 0 unless a caller sets it, and it changes
		/// independently of ktr_status.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9149)]
		public int ktr_status_version { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9154)]
		public override byte[] rec_guid { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9155)]
		public string submitter { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9157)]
		public string year_month { get; set; }

        public void SaveToStream(System.IO.Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(System.IO.Stream s) {
			// Merging leaves a status date untouched when the message carries no value for it.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
	}

}
