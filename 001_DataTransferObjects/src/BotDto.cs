/*
 * Describes a bot: its identity and display fields, link, total shows, access token, restriction
 * flag and failure count, publish state and category, favourite flag, and one allow flag per
 * content kind.
 */
using Contracts;

namespace DataTransferObjects;

public class BotDto : BaseDto
{
    public long Id { get; set; }
    public string Name { get; set; }
    public string BotPicFileName { get; set; }
    public string BotDescription { get; set; }
    public string Username { get; set; }
    public bool Enabled { get; set; }
    public int IntervalMinutesForUser { get; set; }
    public string BotLink { get; set; }
    public long TotalShows { get; set; }   
    public string BotNetApiAccessToken { get; set; } 
    public bool IsRestricted { get; set; }
    public int FailedCount { get; set; }   
    public BotCanPublish BotCanPublish { get; set; } 
    public Category Category { get; set; } 
    /// <summary>
    /// Each content kind has its own bool, so any mix of allowed and disallowed kinds can be set.
    /// </summary>
    public bool IsPoliticsAllowed { get; set; }
    public bool IsGamblingAllowed { get; set; }
    public bool IsBettingAllowed { get; set; }
    public bool IsMusBotsAllowed { get; set; }
    public bool IsDownloadersAllowed { get; set; }
    public bool IsFavourite { get; set; }
}
