/*
 * A protobuf-serializable record of one anomaly: its type, the database, table and column names,
 * and two definition strings side by side.
 */
using ProtoBuf;

namespace DBDictionaryRMS
{
	[ProtoContract]
	public class DefinitionAnomaly
	{
		[ProtoMember(1)]
		public DefinitionAnomalyType AnomalyType { get; set; }

		[ProtoMember(2)]
		public string DatabaseName { get; set; }

		[ProtoMember(3)]
		public string TableName { get; set; }

		[ProtoMember(4)]
		public string ColumnName { get; set; }

		[ProtoMember(5)]
		public string DataDictionaryDefinition { get; set; }

		[ProtoMember(6)]
		public string DatabaseDefinition { get; set; }
	}
}
