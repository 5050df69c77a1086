/*
 * Holds one log entry with a nullable date, an int sequence and two strings, serialized by
 * protobuf-net as a Base128-length-prefixed message. The constructor sets the two strings to "".
 * Unlike most records here, it declares no rec_guid override of its own.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects {
    using ProtoBuf;
    

    [global::ProtoBuf.ProtoContract()]
    public class SCHEMA_LOG_dto : DataTransferObject {

		public SCHEMA_LOG_dto()
		{
		    SetStandardDefaults();			
		}

		private void SetStandardDefaults()
		{
			text = "";
			version = "";
			
		}


        public override byte[] ToProtoBufByteArray() {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

		[global::ProtoBuf.ProtoMemberAttribute(9239)]
		public DateTime? log_date { get; set; }


		/// <summary>
		/// The sequence is an int that defaults to 0 and is never assigned by this class, so
		/// callers supply any ordering.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9240)]
		public int sequence { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9241)]
		public string text { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9242)]
		public string version { get; set; }

        public void SaveToStream(System.IO.Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(System.IO.Stream s) {
			// Fields absent from the message keep their current values, so text and version stay
			// "" on a fresh instance.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
	}

}
