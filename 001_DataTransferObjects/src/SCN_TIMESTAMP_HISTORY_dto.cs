/*
 * Pairs an int scn with a nullable timestamp and moves the pair through protobuf-net with a
 * Base128 length prefix. It has no string members, so the defaults step does nothing, and it
 * declares no rec_guid override.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects {
    using ProtoBuf;
    

    [global::ProtoBuf.ProtoContract()]
    public class SCN_TIMESTAMP_HISTORY_dto : DataTransferObject {

		public SCN_TIMESTAMP_HISTORY_dto()
		{
		    SetStandardDefaults();			
		}

		/// <summary>
		/// This is left empty because there are no strings to initialize; scn starts at 0 and
		/// scn_timestamp starts as null.
		/// </summary>
		private void SetStandardDefaults()
		{
			
		}


        public override byte[] ToProtoBufByteArray() {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

		[global::ProtoBuf.ProtoMemberAttribute(9243)]
		public int scn { get; set; }


		/// <summary>
		/// A null timestamp is not written, so after loading it stays null unless the message
		/// carries a value.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9244)]
		public DateTime? scn_timestamp { get; set; }

        public void SaveToStream(System.IO.Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(System.IO.Stream s) {
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
	}

}
