/*
 * Identifies one show of a post by a bot, repeats the post's text, button and link and the target
 * username, and flags whether that content is banned.
 */
using Contracts;

namespace DataTransferObjects;

public sealed class BanPostContentFromBotDto
{
    public long BotId { get; set; }
    public long ShowId { get; set; }
    public long PostId { get; set; }
    public string ForUsername { get; set; }
    public string PostText { get; set; }
    public string PostButton { get; set; }
    public string PostLink { get; set; }
    public bool Banned { get; set; }
}
