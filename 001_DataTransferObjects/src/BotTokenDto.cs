/*
 * Pairs a bot id with its token string, plus the inherited failure explanation.
 */
using Contracts;

namespace DataTransferObjects;
public class BotTokenDto : BaseDto
{
    public long BotId { get; set; }
    public string BotToken { get; set; }
}
