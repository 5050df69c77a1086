/*
 * Nullable start and end dates; either may be left unset.
 */
namespace SOLRITRA.DataObjects
{
    public class DateRange
    {
        public System.Nullable<System.DateTime> FromDate { get; set; }
        public System.Nullable<System.DateTime> ThruDate { get; set; }
    }
}
