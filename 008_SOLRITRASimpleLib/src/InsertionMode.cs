namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Two insertion modes, QA and QC; QA is zero, so it is the default.
    /// </summary>
    public enum InsertionMode
    {
        QA,
        QC
    }
}
