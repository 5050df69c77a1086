/*
 * Maps a whitelist of three tokens, each listing a contract, name, picture and prices in rubles,
 * TON and US dollars. The three token classes have identical shapes. Property names are lowercase
 * with underscores and carry no renaming attributes, so a serializer sees them exactly as written.
 */
namespace DataTransferObjects
{
    public class JUSDT
    {
        public string contract { get; set; }
        public string name { get; set; }
        public string pic { get; set; }
        /// <summary>
        /// Prices are decimal rather than double, so values keep their exact decimal digits.
        /// </summary>
        public decimal rub_price { get; set; }
        public decimal ton_price { get; set; }
        public decimal usd_price { get; set; }
    }

    public class LIFEYT
    {
        public string contract { get; set; }
        public string name { get; set; }
        public string pic { get; set; }
        public decimal rub_price { get; set; }
        public decimal ton_price { get; set; }
        public decimal usd_price { get; set; }
    }

    /// <summary>
    /// Holds one entry per token; a key absent from the input leaves its property null.
    /// </summary>
    public class LifeYtPayWhiteList
    {
        public JUSDT JUSDT { get; set; }
        public LIFEYT LIFEYT { get; set; }
        public TON TON { get; set; }
    }

    public class TON
    {
        public string contract { get; set; }
        public string name { get; set; }
        public string pic { get; set; }
        public decimal rub_price { get; set; }
        public decimal ton_price { get; set; }
        public decimal usd_price { get; set; }
    }
}
