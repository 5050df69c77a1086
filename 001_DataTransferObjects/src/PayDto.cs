/*
 * Two payment payloads: a purchase amount keyed by Telegram id, and one keyed by user id that adds
 * a double ToBePaid.
 */
using Contracts;

namespace DataTransferObjects;

public class PayDto : BaseDto
{
    public long UserTelegramId { get; set; }
    public int PurchaseAmount { get; set; }
}

public class PaymentPayloadDto : BaseDto
{
    public long UserId { get; set; }
    public int PurchaseAmount { get; set; }
    public double ToBePaid { get; set; }
}
