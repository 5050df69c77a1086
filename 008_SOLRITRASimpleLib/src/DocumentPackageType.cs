namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Kinds of document package; NOTSET is zero, so it is the unassigned default.
    /// </summary>
    public enum DocumentPackageType
    {
        NOTSET,
        QCDaily,
        HazardAnalysis
    }
}
