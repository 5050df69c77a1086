namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Names display formats for values. The trailing aliases reuse earlier numbers, so Enum.Parse
    /// of CURR or CURRENCY yields CURRENCY_LOCAL (1), and Enum.Parse of Numeric yields INT_NOFORMAT
    /// (4).
    /// </summary>
    public enum FormatCode
    {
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
        DATE_AND_TIME,
        GENERATED,
        STRING,

        // Other spellings of the same codes.
        CURR = CURRENCY_LOCAL,
        CURRENCY = CURRENCY_LOCAL,
        ALPH = LOGICAL,
        CURR_ALPH = INT_NOFORMAT,
        Numeric = INT_NOFORMAT,
        PERCENTAGE = PERCENT,
        QTY = QUANTITY,
        UP = UNIT_PRICE,
        UI_DATE = DATE_AND_TIME
    }
}
