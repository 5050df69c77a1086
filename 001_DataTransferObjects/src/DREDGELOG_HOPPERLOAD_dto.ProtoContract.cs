/*
 * Holds one hopper-load row that carries a dredgelog_gref reference, as a protobuf-net contract
 * with Base128 length-prefixed framing. New instances get empty strings for the three text fields.
 * ToProtoBufByteArray and SaveToStream write one prefixed record, and LoadFromStream merges one
 * into the instance, keeping current values for any fields the record omits.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{
    [ProtoContract]
	public class DREDGELOG_HOPPERLOAD_dto : DataTransferObject
	{
		public DREDGELOG_HOPPERLOAD_dto()
		{
			SetStandardDefaults();
		}
		
		private void SetStandardDefaults()
		{
			this.contract_id = "";
			this.disposal_area = "";
			this.dredging_area = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		
		#region data
		
		[ProtoMember(3307)]
		public int agitated_amount { get; set; }
		
		[ProtoMember(3308)]
		public string contract_id { get; set; }
		
		[ProtoMember(3309)]
		public string disposal_area { get; set; }
		
		[ProtoMember(3310)]
		public int dredged_amount { get; set; }
		
		/// <summary>
		/// REFERENCE: DredgeLog
		/// </summary>
		[ProtoMember(3311)]
		public byte[] dredgelog_gref { get; set; }
		/// <summary>
		/// Not serialized. A null dredgelog_gref yields Guid.Empty; otherwise the bytes go through
		/// NormalByteArrayToGuid on every read.
		/// </summary>
		public System.Guid dredgelog_gref_GUID{ get{if (dredgelog_gref != null) return dredgelog_gref.NormalByteArrayToGuid(); else return System.Guid.Empty;}}
		
		[ProtoMember(3312)]
		public int dredgelog_hopperload_key { get; set; }
		
		[ProtoMember(3313)]
		public int dredgelog_key { get; set; }
		
		[ProtoMember(3314)]
		public string dredging_area { get; set; }
		
		[ProtoMember(3315)]
		public int dumping { get; set; }
		
		[ProtoMember(3316)]
		public int pumping { get; set; }
		
		/// <summary>
		/// REFERENCE: States the site that added this record in the dataset.
		/// </summary>
		[ProtoMember(3321)]
		public override byte[] rec_guid { get; set; }
		
		/// <summary>
		/// start_time and stop_time are plain ints, and nothing in this class checks that stop_time
		/// is at or after start_time.
		/// </summary>
		[ProtoMember(3322)]
		public int start_time { get; set; }
		
		[ProtoMember(3323)]
		public int stop_time { get; set; }
		
		[ProtoMember(3325)]
		public int to_cut { get; set; }
		
		[ProtoMember(3326)]
		public int to_dump { get; set; }
		
		[ProtoMember(3327)]
		public int turning { get; set; }
		#endregion;
		

		public void SaveToStream(System.IO.Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<DREDGELOG_HOPPERLOAD_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(System.IO.Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<DREDGELOG_HOPPERLOAD_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
	}
}
