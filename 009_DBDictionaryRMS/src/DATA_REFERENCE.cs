/*
 * Carries one reference row from the protobuf resource, holding column, referenced-column and
 * table names plus ordering values. DataDictionary indexes it under "table_name.gref_name", and
 * when several rows share that key, column_order decides which one is kept.
 */
using ProtoBuf;
using System.Diagnostics;

namespace DBDictionaryRMS
{
	[DebuggerDisplay("Table {table_name} Column {column_name}")]
	[ProtoContract]
	public class DATA_REFERENCE
	{
		[ProtoMember(1)]
		public decimal column_chars { get; set; }

		[ProtoMember(2)]
		public string column_name { get; set; }

		[ProtoMember(3)]
		public decimal column_order { get; set; }

		[ProtoMember(4)]
		public string gref_name { get; set; }

		[ProtoMember(5)]
		public string multiplicity { get; set; }

		[ProtoMember(6)]
		public decimal rcolumn_chars { get; set; }

		[ProtoMember(7)]
		public string rcolumn_name { get; set; }

		[ProtoMember(8)]
		public string rtable_name { get; set; }

		[ProtoMember(9)]
		public string table_name { get; set; }

		[ProtoMember(10)]
		public decimal layout_ver { get; set; }
	}
}
