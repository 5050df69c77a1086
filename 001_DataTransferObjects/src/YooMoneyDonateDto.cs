/*
 * Carries a donation's Telegram user id, its amount as an unparsed string, and a transaction id.
 */
namespace DataTransferObjects;
public class YooMoneyDonateDto
{
    public long UserTelegramId { get; set; }
    public string Amount { get; set; }
    public string TransactionId { get; set; }
}
