/*
 * Carries a table id, name, sync type and entry date as a protobuf-net contract using tags
 * 2942–2945. Reading and writing use one Base128 length-prefixed message per record.
 */
using System;
using System.IO;

namespace DataTransferObjects
{
	using System;
	using SOLRITRA.SimpleLib;
	using ProtoBuf;
	
	[ProtoContract()]
	public class DATA_TABLES_DEFUNCT_dto : DataTransferObject
	{
		public DATA_TABLES_DEFUNCT_dto()
		{
			this.SetStandardDefaults();
		}
		
		private void SetStandardDefaults()
		{
			this.sync_type = "";
			this.table_name = "";
		}
		
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, ProtoBuf.PrefixStyle.Base128);
				return ms.ToArray();
			}	
		}
		
		/// <summary>
		/// entry_dt starts as null and is not written while it stays null.
		/// </summary>
		[ProtoMember(2942)]
		public DateTime? entry_dt {get; set;}
		[ProtoMember(2943)]
		public string sync_type {get; set;}
		[ProtoMember(2944)]
		public int table_id {get; set;}
		[ProtoMember(2945)]
		public string table_name {get; set;}
		
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
	}
}
