namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// The table, ID column and ID pattern that the next unique ID is generated for. Each '_' in
    /// Format stands for one digit of the ID.
    /// </summary>
    public class NextIDParameters
    {
        public string TableName { get; }
        public string IDColumn { get; }
        public string Format { get; }
        public bool AllowSuffix { get; set; }

        public NextIDParameters(string tableName, string idColumn, string format)
        {
            TableName = tableName;
            IDColumn = idColumn;
            Format = format;
        }
    }
}
