namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Icon kinds to display; None is zero, so it is the default value.
    /// </summary>
    public enum GlyphType
    {
        None,
        GreenCheckInCircle,
        RedArrow,
        GreenCheck,
        YellowCheck,
        RedX,
        StatusHelp,
        StatusOK
    }
}
