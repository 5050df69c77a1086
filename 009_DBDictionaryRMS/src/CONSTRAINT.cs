/*
 * Plain data record with eleven string and two decimal properties and no logic; protobuf-net reads
 * and writes it by the numeric tags on each property.
 */
using ProtoBuf;

namespace DBDictionaryRMS
{
[ProtoContract]
	public class CONSTRAINT
	{
		/// <summary>
		/// Tags, not property names, identify fields on the wire, so renumbering one breaks reading
		/// previously serialized data.
		/// </summary>
		[ProtoMemberAttribute(1)]
		public string check_statement { get; set; }
		[ProtoMemberAttribute(2)]
		public string column_name { get; set; }
		[ProtoMemberAttribute(3)]
		public string constraint_name { get; set; }
		/// <summary>
		/// protobuf-net writes decimal as its own composite message, not as a native protobuf
		/// scalar.
		/// </summary>
		[ProtoMemberAttribute(4)]
		public decimal constraint_order { get; set; }
		[ProtoMemberAttribute(5)]
		public string constraint_type { get; set; }
		[ProtoMemberAttribute(6)]
		public string qas { get; set; }
		[ProtoMemberAttribute(7)]
		public string qcs { get; set; }
		[ProtoMemberAttribute(8)]
		public string rcascade { get; set; }
		[ProtoMemberAttribute(9)]
		public string rcolumn_name { get; set; }
		[ProtoMemberAttribute(10)]
		public string rms { get; set; }
		[ProtoMemberAttribute(11)]
		public string rtable_name { get; set; }
		[ProtoMemberAttribute(12)]
		public string table_name { get; set; }
		/// <summary>
		/// New properties need a tag not used above.
		/// </summary>
		[ProtoMemberAttribute(13)]
		public decimal layout_ver { get; set; }
	}
}
