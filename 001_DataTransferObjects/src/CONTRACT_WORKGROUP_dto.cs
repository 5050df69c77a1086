/*
 * Records that a workgroup was granted access to a contract, with who granted it and when, as a
 * protobuf-net message. Three strings start empty while the date and byte references start null. A
 * derived Guid view of staff_gref is offered for callers, and the record round-trips through the
 * same length-prefixed serialization as the other transfer objects.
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
    public class CONTRACT_WORKGROUP_dto : DataTransferObject
    {
        public CONTRACT_WORKGROUP_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            // granted_date is not set here, so it stays null until assigned or loaded.
            contract_id = "";
            granted_by = "";
            workgroup_id = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
			using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
	            Serializer.SerializeWithLengthPrefix<CONTRACT_WORKGROUP_dto>(stream, this, PrefixStyle.Base128);
	            return stream.ToArray();
			}
        }

        [ProtoMember(2456)]
        public string contract_id { get; set; }
        
        [ProtoMember(2457)]
        public string granted_by { get; set; }
        
        [ProtoMember(2458)]
        public DateTime? granted_date { get; set; }
        
        /// <summary>
        /// Tags 2459 and 2460 are skipped, and 2463 is skipped before workgroup_id, so data
        /// carrying those numbers maps to nothing here.
        /// </summary>
        [ProtoMember(2461)]
        public override byte[] rec_guid { get; set; }
        
        [ProtoMember(2462)]
        public byte[] staff_gref { get; set; }

        /// <summary>
        /// Converted on each access and never written to the stream. A null staff_gref returns
        /// Guid.Empty.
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


		[ProtoMember(2464)]
        public string workgroup_id { get; set; }


		public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<CONTRACT_WORKGROUP_dto>(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(Stream s)
        {
            // Reads the next prefixed record only. The caller keeps ownership of the stream and
            // its position afterward.
            Serializer.MergeWithLengthPrefix<CONTRACT_WORKGROUP_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
