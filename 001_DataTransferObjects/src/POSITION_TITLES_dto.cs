/*
 * Defines a protobuf-net record of two strings, a decimal, an int and a byte-array key, with
 * empty-string defaults and the same length-prefixed save, load and byte-array routines as the
 * other records.
 */
using System.IO;
using System.Linq;
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	[ProtoContract()]
 	public class POSITION_TITLES_dto : DataTransferObject
	{
	 
		public POSITION_TITLES_dto()
		{
			SetStandardDefaults();
		}
		
		private void SetStandardDefaults()
		{
			this.eroc_code = "";
			this.title = "";
			
		}
		
		
		
		public override byte[] ToProtoBufByteArray()
		{
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				ProtoBuf.Serializer.SerializeWithLengthPrefix<POSITION_TITLES_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		[ProtoMember( 6380 )]
		public  string          eroc_code {get;set;}
		
		[ProtoMember( 6381 )]
		public  decimal          order_no {get;set;}
		
		[ProtoMember( 6382 )]
		public  int          position_title_id {get;set;}
		
		[ProtoMember( 6383 )]
		public override byte[]          rec_guid {get;set;}
		
		/// <summary>
		/// Tag 6384 is not used in this contract. title takes 6385, and the tag, not the
		/// declaration order, identifies it on the wire.
		/// </summary>
		[ProtoMember( 6385 )]
		public  string          title {get;set;}
	
		public void SaveToStream(System.IO.Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<POSITION_TITLES_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		public void LoadFromStream(System.IO.Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<POSITION_TITLES_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
 	} // class POSITION_TITLES_dto
} // namespace DataTransferObjects
