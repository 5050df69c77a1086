namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Nine priority levels numbered 1 to 9, with Normal at 5; zero, the default value, names no
    /// level.
    /// </summary>
    public enum PriorityRMS
    {
        Lowest = 1,
        Lower = 2,
        Low = 3,
        BelowNormal = 4,
        Normal = 5,
        AboveNormal = 6,
        High = 7,
        Higher = 8,
        Highest = 9
    }
}
