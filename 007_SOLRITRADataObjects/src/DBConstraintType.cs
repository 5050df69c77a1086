namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Primary, foreign, unique, hard, and soft constraints, excluding 'reverse reference' hard constraints
    /// </summary>
    public enum DBConstraintType
    {
        /// <summary>
        /// PRIMARY is 0, so an unset constraint type reads as primary.
        /// </summary>
        PRIMARY,
        FOREIGN,
        UNIQUE,
        HARD,
        SOFT
    }
}
