/*
 * Describes one payout request: requested amount, amount to be paid, target USDT wallet, status
 * and creation time.
 */
using Contracts;
using System;

namespace DataTransferObjects;
public class PayoutRequestDto : BaseDto
{
    public long Id { get; set; }
    public double Amount { get; set; }
    public double ToBePaid { get; set; }
    public string UsdtWallet { get; set; }
    public PayoutStatus PayoutStatus { get; set; }
    public DateTimeOffset DateCreated { get; set; }
}
