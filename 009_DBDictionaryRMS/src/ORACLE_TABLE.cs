/*
 * Plain property bag for a table's name, owner and tablespace.
 */
namespace DBDictionaryRMS
{
	public class ORACLE_TABLE
	{
		public string table_name { get; set; }
		public string owner { get; set; }
		public string table_space { get; set; }
	}
}
