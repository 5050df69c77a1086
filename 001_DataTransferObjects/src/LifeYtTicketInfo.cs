/*
 * Maps a ticket's state: amount, token, URL, uid and status text, the creation and completion
 * times each as text and as a Unix number, and the completing wallet.
 */
namespace DataTransferObjects
{
    public class LifeYtTicketInfo
    {
        public decimal amount { get; set; }
        public string completed_dt { get; set; }
        public long completed_unix { get; set; }
        public string completed_wallet { get; set; }
        public string created_dt { get; set; }
        public long created_unix { get; set; }
        public string status { get; set; }
        public string token { get; set; }
        public long uid { get; set; }
        public string url { get; set; }
    }
}
