namespace SOLRITRA.SimpleLib
{
    public enum FormatCode
    {
        /// <summary>
        /// NONE is zero, so an unset format code reads as NONE.
        /// </summary>
        NONE,
        CURRENCY_LOCAL,
        CURRENCY_US,
        INT,
        INT_NOFORMAT,
        LOGICAL,
        LONG,
        PERCENT,
        QUANTITY,
        UNIT_PRICE,
        EMAIL,
        DATE_AND_TIME
    }
}
