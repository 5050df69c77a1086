/*
 * Holds one hours record with three strings, a decimal hours figure, a byte-array record key and
 * two byte-array references. Each reference also has a read-only Guid view that is computed on
 * every read and carries no tag, so protobuf-net never writes it. The constructor sets the strings
 * to ""; serialization always uses a Base128 length prefix, both into a byte array and onto a
 * stream.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects {
    using ProtoBuf;
    

    [global::ProtoBuf.ProtoContract()]
    public class SAFETY_EXPOSURE_HOURS_dto : DataTransferObject {

		public SAFETY_EXPOSURE_HOURS_dto()
		{
		    SetStandardDefaults();			
		}

		private void SetStandardDefaults()
		{
			contract_id = "";
			ktr_code = "";
			year_month = "";
			
		}


        public override byte[] ToProtoBufByteArray() {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

		[global::ProtoBuf.ProtoMemberAttribute(9158)]
		public string contract_id { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9159)]
		public decimal hours { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9160)]
		public string ktr_code { get; set; }


		/// <summary>
		/// Backing store for ktr_desc_gref; it has no default, so it stays null until it is set or
		/// loaded.
		/// </summary>
		private byte[] _ktr_desc_gref;

		[global::ProtoBuf.ProtoMemberAttribute(9161)]
		public byte[] ktr_desc_gref {
		    get {
		        return _ktr_desc_gref;
		    }
		    set {
		        _ktr_desc_gref = value;
		    }
		}
		/// <summary>
		/// This computed view has no ProtoMember tag, so it is rebuilt from the byte array on each
		/// read and is never serialized.
		/// </summary>
		public Guid ktr_desc_gref_GUID {
            get {
                // A null array yields Guid.Empty rather than an exception; a non-null array is
                // converted by NormalByteArrayToGuid.
                if (ktr_desc_gref != null) {
                    return ktr_desc_gref.NormalByteArrayToGuid();
                }
                return Guid.Empty;        
            }
		}

		[global::ProtoBuf.ProtoMemberAttribute(9166)]
		public override byte[] rec_guid { get; set; }


		/// <summary>
		/// Backing field for safety_exposure_gref; like _ktr_desc_gref, it is null on a new
		/// instance.
		/// </summary>
		private byte[] _safety_exposure_gref;

		[global::ProtoBuf.ProtoMemberAttribute(9167)]
		public byte[] safety_exposure_gref {
		    get {
		        return _safety_exposure_gref;
		    }
		    set {
		        _safety_exposure_gref = value;
		    }
		}
		/// <summary>
		/// Same pattern as ktr_desc_gref_GUID: it returns Guid.Empty when the array is null and
		/// converts it through NormalByteArrayToGuid otherwise.
		/// </summary>
		public Guid safety_exposure_gref_GUID {
            get {
                if (safety_exposure_gref != null) {
                    return safety_exposure_gref.NormalByteArrayToGuid();
                }
                return Guid.Empty;        
            }
		}

		[global::ProtoBuf.ProtoMemberAttribute(9169)]
		public string year_month { get; set; }

        public void SaveToStream(System.IO.Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(System.IO.Stream s) {
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
	}

}
