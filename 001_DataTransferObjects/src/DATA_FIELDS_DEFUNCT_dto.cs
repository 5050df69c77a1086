/*
 * Carries a table name, field name, type, size, format code and entry date as a protobuf-net
 * contract with tags 2904–2910. It is written and read with the same Base128 length-prefixed
 * encoding as the other transfer objects.
 */
using System;
using System.IO;

namespace DataTransferObjects
{
	using System;
	using SOLRITRA.SimpleLib;
	using ProtoBuf;
	
	[ProtoContract()]
	public class DATA_FIELDS_DEFUNCT_dto : DataTransferObject
	{
		public DATA_FIELDS_DEFUNCT_dto()
		{
			this.SetStandardDefaults();
		}
		
		/// <summary>
		/// All four string properties start empty, and field_id and field_size start at zero.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.field_name = "";
			this.field_type = "";
			this.format_code = "";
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
		
		[ProtoMember(2904)]
		public DateTime? entry_dt {get; set;}
		[ProtoMember(2905)]
		public int field_id {get; set;}
		[ProtoMember(2906)]
		public string field_name {get; set;}
		[ProtoMember(2907)]
		public int field_size {get; set;}
		[ProtoMember(2908)]
		public string field_type {get; set;}
		[ProtoMember(2909)]
		public string format_code {get; set;}
		[ProtoMember(2910)]
		public string table_name {get; set;}
		
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		
		/// <summary>
		/// This merges rather than replaces, so any property missing from the message keeps its
		/// current value.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
	}
}
