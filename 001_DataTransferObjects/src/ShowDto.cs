/*
 * Records one show of a post: the bot, the recipient's name and username, the post's text, button
 * and link, the target username, a content-banned flag, the language, and the time it was shown.
 */
using Contracts;
using System;

namespace DataTransferObjects;

public class ShowDto : BaseDto
{
    public long Id { get; set; }
    public long PostId { get; set; }
    public string BotUsername { get; set; }
    public string ShowedToUserName { get; set; }
    public string ShowedToUserUsername { get; set; }
    public string PostText { get; set; }
    public string ButtonText { get; set; }
    public string PostLink { get; set; }
    public string ForUsername { get; set; }
    public bool PostContentBannedFromBot { get; set; }
    public string Language { get; set; }
    public DateTimeOffset DateShowed { get; set; }

}
