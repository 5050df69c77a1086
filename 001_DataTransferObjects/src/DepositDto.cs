/*
 * Records one deposit: its id, amount, DepositReason and creation time with offset.
 */
using Contracts;
using System;

namespace DataTransferObjects;
public class DepositDto : BaseDto
{
    public long Id { get; set; }
    public double Amount { get; set; }
    public DepositReason DepositReason { get; set; }
    public DateTimeOffset DateCreated { get; set; }
}
