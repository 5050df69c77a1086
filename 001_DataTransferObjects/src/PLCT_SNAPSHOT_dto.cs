/*
 * Defines a smaller protobuf-net record with two nullable dates, three strings and a byte-array
 * key. It follows the same pattern as the contract record: empty-string defaults, a
 * length-prefixed write to an array or stream, and a read that merges.
 */
using System;
using System.IO;
using System.Linq;
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	[ProtoContract()]
 	public class PLCT_SNAPSHOT_dto : DataTransferObject
	{
	 
		public PLCT_SNAPSHOT_dto()
		{
			SetStandardDefaults();
		}
		
		private void SetStandardDefaults()
		{
			this.snapshot_id = "";
			this.status = "";
			this.title = "";
			
		}
		
		
		
		public override byte[] ToProtoBufByteArray()
		{
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				ProtoBuf.Serializer.SerializeWithLengthPrefix<PLCT_SNAPSHOT_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		[ProtoMember( 6182 )]
		public  DateTime?          prep_period_end {get;set;}
		
		/// <summary>
		/// Uses tag 6183 here, while the contract record and the title record give this same
		/// overridden member different tags.
		/// </summary>
		[ProtoMember( 6183 )]
		public override byte[]          rec_guid {get;set;}
		
		[ProtoMember( 6184 )]
		public  DateTime?          review_period_end {get;set;}
		
		[ProtoMember( 6185 )]
		public  string          snapshot_id {get;set;}
		
		[ProtoMember( 6186 )]
		public  string          status {get;set;}
		
		[ProtoMember( 6187 )]
		public  string          title {get;set;}
	
		public void SaveToStream(System.IO.Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<PLCT_SNAPSHOT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		/// <summary>
		/// Merges, so members missing from the record keep their current values.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<PLCT_SNAPSHOT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
 	} // class PLCT_SNAPSHOT_dto
} // namespace DataTransferObjects
