/*
 * Describes a user: rates, spent and earned totals, name, username, Telegram id, photo URL,
 * balance, and a list of recent deposits.
 */
using Contracts;
using System.Collections.Generic;

namespace DataTransferObjects;

public class UserDto
{
    public long Id { get; set; }
    public double Rate { get; set; }
    public double OwnRate { get; set; }
    public double Spent { get; set; }
    public double Earned { get; set; }
    public string Name { get; set; }
    public string Username { get; set; }
    public long TelegramId { get; set; }
    public string PhotoUrl { get; set; }
    public long Balance { get; set; }
    /// <summary>
    /// Reuses DepositDto, so each entry also carries a NotSuccessExplanation.
    /// </summary>
    public List<DepositDto> LastDeposits { get; set; }
}
