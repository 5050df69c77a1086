/*
 * Carries one double balance plus the failure explanation inherited from BaseDto.
 */
using Contracts;

namespace DataTransferObjects;

public class BalanceDto : BaseDto
{
    public double Balance { get; set; }
}
