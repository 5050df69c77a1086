/*
 * Plain property bag for one column's table, owner, name, type, length, precision, scale,
 * nullability and default; it has no logic.
 */
namespace DBDictionaryRMS
{
	public class ORACLE_COLUMN
	{
		public string table_name { get; set; }
		public string owner { get; set; }
		public string column_name { get; set; }
		public string data_type { get; set; }
		public int data_length { get; set; }
		public int data_precision { get; set; }
		public int data_scale { get; set; }
		public string nullable { get; set; }
		public string data_default { get; set; }
	}
}
