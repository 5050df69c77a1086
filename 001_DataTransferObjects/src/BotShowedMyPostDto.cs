/*
 * Pairs a bot with a post, holding a view count, the bot's display fields, its category, and
 * excepted and favourite flags.
 */
using Contracts;

namespace DataTransferObjects;

public class BotShowedMyPostDto : BaseDto
{
    public long BotId { get; set; }
    public long PostId { get; set; }
    public string BotUsername { get; set; }
    public string BotPic { get; set; }
    public string BotName { get; set; }
    public long Views { get; set; }
    public bool IsExcepted { get; set; }
    public Category Category { get; set; }
    public bool IsFavourite { get; set; }
}
