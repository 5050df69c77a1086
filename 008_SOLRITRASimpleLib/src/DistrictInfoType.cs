namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Identifies which production, development, local or RDE environment a district or CRMS target
    /// belongs to; Other covers anything else.
    /// </summary>
    public enum DistrictInfoType
    {
        ProductionDistrict,
        ProductionCRMS,
        SELLANODevelopmentDistrict,
        DevelopmentDistrict,
        DevelopmentCRMS,
        LocalDevelopmentDistrict,
        LocalDevelopmentCRMS,
        RDEDevelopmentCRMS,
        RDEDevelopmentDistrict,
        Other
    }
}
