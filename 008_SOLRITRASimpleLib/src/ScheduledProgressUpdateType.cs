namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Ways that scheduled progress is updated, numbered 0 to 6; Invalid is fixed at 99, outside
    /// that run.
    /// </summary>
    public enum ScheduledProgressUpdateType
    {
        None,
        Manual,

        SCurve,
        EarlyActivity,
        MidFloatActivity,
        LateActivity,
        Placement,

        Invalid = 99
    }
}
