namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// GOV or KTR session mode; None and Unknown are aliases of NOTSET, which is 0.
    /// </summary>
    public enum SessionMode
    {
        NOTSET,
        GOV,
        KTR,
        None = NOTSET,
        Unknown = NOTSET,
        Gov = GOV,
        Governmental = GOV,
        Ktr = KTR
    }
}
