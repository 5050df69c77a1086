/*
 * Maps a created ticket: a uid plus a nested Data object holding the amount, the creation time as
 * text and as a Unix number, a token and a URL.
 */
namespace DataTransferObjects
{
    public class Data
    {
        public decimal amount { get; set; }
        public string created_dt { get; set; }
        public long created_unix { get; set; }
        public string token { get; set; }
        public string url { get; set; }
    }

    public class LifeYtTicket
    {
        public Data data { get; set; }
        public long uid { get; set; }
    }
}
