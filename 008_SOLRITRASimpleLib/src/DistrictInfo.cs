namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// One district database of DistrictInfoList: its title, symbol, "Database:EROC" pair and type.
    /// </summary>
    public class DistrictInfo
    {
        public string Title { get; }
        public string Symbol { get; }
        public DatabaseEROCPair DatabaseEROCPair { get; }
        public DistrictInfoType Type { get; }

        public DistrictInfo(string title, string symbol, string databaseEROC, DistrictInfoType type)
        {
            Title = title;
            Symbol = symbol;
            DatabaseEROCPair = new DatabaseEROCPair(databaseEROC);
            Type = type;
        }
    }
}
