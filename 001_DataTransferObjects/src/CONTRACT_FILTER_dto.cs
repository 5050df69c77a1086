/*
 * Holds one saved contract filter as a protobuf-net message. Its string properties start empty,
 * the numeric order starts at zero and the staff reference starts null. It can be written as a
 * length-prefixed byte array or straight to a stream, and read back by merging one prefixed record
 * into an instance.
 */
using System.IO;
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using DataTransferObjects;

using DataTransferObjects;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CONTRACT_FILTER_dto : DataTransferObject
    {
        public CONTRACT_FILTER_dto()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// Only string properties are reset here, so order_no reads 0 and staff_gref and rec_guid
        /// stay null until set or loaded.
        /// </summary>
        private void SetStandardDefaults()
        {
            contents = "";
            custom_report_id = "";
            descr = "";
            ds = "";
            emp_id_no = "";
            eroc_code = "";
            filter_id = "";
            filter_type = "";
            formula = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
			using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
	            Serializer.SerializeWithLengthPrefix<CONTRACT_FILTER_dto>(stream, this, PrefixStyle.Base128);
	            return stream.ToArray();
			}
        }

        /// <summary>
        /// Tags 2331 through 2342 identify each member on the wire. Renaming a property keeps
        /// compatibility with stored bytes, but changing a number does not.
        /// </summary>
        [ProtoMember(2331)]
        public string contents { get; set; }
        
        [ProtoMember(2332)]
        public string custom_report_id { get; set; }
        
        [ProtoMember(2333)]
        public string descr { get; set; }
        
        [ProtoMember(2334)]
        public string ds { get; set; }
        
        [ProtoMember(2335)]
        public string emp_id_no { get; set; }
        
        [ProtoMember(2336)]
        public string eroc_code { get; set; }
        
        [ProtoMember(2337)]
        public string filter_id { get; set; }
        
        [ProtoMember(2338)]
        public string filter_type { get; set; }
        
        [ProtoMember(2339)]
        public string formula { get; set; }
        
        /// <summary>
        /// A plain decimal rather than a nullable one, so a stored zero and a never-set order look
        /// the same to readers.
        /// </summary>
        [ProtoMember(2340)]
        public decimal order_no { get; set; }
        
        [ProtoMember(2341)]
        public override byte[] rec_guid { get; set; }
        
        [ProtoMember(2342)]
        public byte[] staff_gref { get; set; }

        /// <summary>
        /// Derived on every read and not serialized. A null staff_gref gives Guid.Empty instead of
        /// an exception.
        /// </summary>
        public Guid staff_gref_GUID
		{
			get
			{
				if (staff_gref != null)
					return staff_gref.NormalByteArrayToGuid();

				return Guid.Empty;
			}
		}


		public void SaveToStream(Stream s)
        {
            // Writes at the stream's current position without rewinding, so several filters can be
            // appended back to back and read out again one per LoadFromStream call.
            Serializer.SerializeWithLengthPrefix<CONTRACT_FILTER_dto>(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(Stream s)
        {
            // Consumes exactly one prefixed record and leaves the stream positioned at the start
            // of the next.
            Serializer.MergeWithLengthPrefix<CONTRACT_FILTER_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
