/*
 * Settings holder for one table's custom data: a table name, two titles and two string lists, plus
 * a comma-list splitter.
 */
namespace DBDictionaryRMS
{
	public class CUSTOM_DATA
	{
		/// <summary>
		/// Splits on commas, drops empty parts and keeps spaces, so "a,,b, c" gives a, b and " c";
		/// a null argument throws.
		/// </summary>
		public System.Collections.Generic.List<string> ToList(string properties)
		{
			var x = new System.Collections.Generic.List<string>();
			foreach(var p in properties.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
			{
				x.Add(p);
			}
			return x;
		}
		public string TableName { get; set; } = string.Empty;
		public string CollectionTitle { get; set; } = string.Empty;
		public string ObjectTitle { get; set; } = string.Empty;
		public System.Collections.Generic.List<string> SelectionProperties { get; set; }
			= new System.Collections.Generic.List<string>();
		public System.Collections.Generic.List<string> TitleProperties { get; set; }
			= new System.Collections.Generic.List<string>();
	}
}
