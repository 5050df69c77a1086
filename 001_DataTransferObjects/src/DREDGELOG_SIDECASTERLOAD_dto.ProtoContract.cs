using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{
    /// <summary>
    /// Protobuf contract for one sidecaster load entry of a daily report. Its member numbers are
    /// its wire identity, and a new member needs an unused number. The entry links to its report
    /// through dredgelog_gref and dredgelog_key.
    /// </summary>
    [ProtoContract]
	public class DREDGELOG_SIDECASTERLOAD_dto : DataTransferObject
	{
		public DREDGELOG_SIDECASTERLOAD_dto()
		{
			SetStandardDefaults();
		}
		
		/// <summary>
		/// contract_id is the only string member. It starts as "" so that a record without it reads
		/// back as "" rather than null.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.contract_id = "";
		}
		/// <summary>
		/// The output carries the Base128 length prefix, the same bytes SaveToStream writes.
		/// </summary>
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		
		#region data
		
		/// <summary>
		//PSI
		/// </summary>
		[ProtoMember(3328)]
		public int avg_discharge_pressure { get; set; }
		
		/// <summary>
		//feet/second
		/// </summary>
		[ProtoMember(3329)]
		public int avg_discharge_velocity { get; set; }
		
		/// <summary>
		//inches
		/// </summary>
		[ProtoMember(3330)]
		public int avg_vac_port { get; set; }
		
		[ProtoMember(3331)]
		public int avg_vac_stbd { get; set; }
		
		[ProtoMember(3332)]
		public string contract_id { get; set; }
		
		/// <summary>
		//minutes
		/// </summary>
		[ProtoMember(3333)]
		public int delays { get; set; }
		
		/// <summary>
		//yards
		/// </summary>
		[ProtoMember(3334)]
		public int distance { get; set; }
		
		/// <summary>
		/// REFERENCE: DredgeLog
		/// </summary>
		[ProtoMember(3335)]
		public byte[] dredgelog_gref { get; set; }
		/// <summary>
		/// Not serialized. A null dredgelog_gref gives Guid.Empty.
		/// </summary>
		public System.Guid dredgelog_gref_GUID{ get{if (dredgelog_gref != null) return dredgelog_gref.NormalByteArrayToGuid(); else return System.Guid.Empty;}}
		
		[ProtoMember(3336)]
		public int dredgelog_key { get; set; }
		
		[ProtoMember(3337)]
		public int dredgelog_sidecasterload_key { get; set; }
		
		/// <summary>
		//feet
		/// </summary>
		[ProtoMember(3338)]
		public int height_of_tide { get; set; }
		
		/// <summary>
		//feet
		/// </summary>
		[ProtoMember(3339)]
		public int length_of_cut { get; set; }
		
		/// <summary>
		//1-100 (doubles as a boolean - sorry)
		/// </summary>
		[ProtoMember(3340)]
		public int percent_solids { get; set; }
		
		/// <summary>
		//minutes
		/// </summary>
		[ProtoMember(3341)]
		public int pumping_inbound { get; set; }
		
		/// <summary>
		//minutes
		/// </summary>
		[ProtoMember(3342)]
		public int pumping_outbound { get; set; }
		
		/// <summary>
		/// REFERENCE: States the site that added this record in the dataset.
		/// </summary>
		[ProtoMember(3347)]
		public override byte[] rec_guid { get; set; }
		
		[ProtoMember(3348)]
		public int start_time { get; set; }
		
		/// <summary>
		//minutes
		/// </summary>
		[ProtoMember(3350)]
		public int turning_inbound { get; set; }
		
		/// <summary>
		//minutes
		/// </summary>
		[ProtoMember(3351)]
		public int turning_outbound { get; set; }
		
		/// <summary>
		//yards
		/// </summary>
		[ProtoMember(3352)]
		public int yards_dumped { get; set; }
		#endregion;
		

		public void SaveToStream(System.IO.Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<DREDGELOG_SIDECASTERLOAD_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(System.IO.Stream s)
		{
			// Merges into this instance, so members missing from the record keep their current
			// values.
			ProtoBuf.Serializer.MergeWithLengthPrefix<DREDGELOG_SIDECASTERLOAD_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
	}
}
