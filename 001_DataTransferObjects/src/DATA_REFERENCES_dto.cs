/*
 * Describes a column-to-column reference between two tables, with names, character counts, column
 * order, a multiplicity string and a grouping name, as a protobuf-net contract using tags
 * 2911–2919. Serialization is length-prefixed with Base128.
 */
using System.IO;

namespace DataTransferObjects
{
	using SOLRITRA.SimpleLib;
	using ProtoBuf;
	
	[ProtoContract()]
	public class DATA_REFERENCES_dto : DataTransferObject
	{
		public DATA_REFERENCES_dto()
		{
			this.SetStandardDefaults();
		}
		
		private void SetStandardDefaults()
		{
			this.column_name = "";
			this.gref_name = "";
			this.multiplicity = "";
			this.rcolumn_name = "";
			this.rtable_name = "";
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
		
		[ProtoMember(2911)]
		public int column_chars {get; set;}
		[ProtoMember(2912)]
		public string column_name {get; set;}
		[ProtoMember(2913)]
		public int column_order {get; set;}
		[ProtoMember(2914)]
		public string gref_name {get; set;}
		[ProtoMember(2915)]
		public string multiplicity {get; set;}
		[ProtoMember(2916)]
		public int rcolumn_chars {get; set;}
		[ProtoMember(2917)]
		public string rcolumn_name {get; set;}
		[ProtoMember(2918)]
		public string rtable_name {get; set;}
		[ProtoMember(2919)]
		public string table_name {get; set;}
		
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		
		/// <summary>
		/// Merges one length-prefixed record into this instance. Properties that the message does
		/// not contain keep their current values, which are empty strings on a new instance.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
	}
}
