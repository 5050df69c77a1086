/*
 * Describes a post: its text, button and link, show counter and limit, status flags, priority
 * rate, schedule, targeting filters, moderation and publish state, category, and excepted-user and
 * hourly impression counts.
 */
using Contracts;
using System;
using System.Collections.Generic;

namespace DataTransferObjects;

public class PostDto : BaseDto
{
    public long Id { get; set; }
    public string Text { get; set; }
    public string ButtonText { get; set; }
    public string Link { get; set; }
    public bool Enabled { get; set; }
    public int TotalShows { get; set; }    // количество показов
    /// <summary>
    /// Limit is a separate integer from TotalShows; nothing in this class ties the two together.
    /// </summary>
    public int Limit { get; set; }
    public string CampaignForBot { get; set; }
    public bool IsRestricted { get; set; }    // ограничение (для проверяющего модератора)
    public bool IsArchived { get; set; }
    public int ExtraRate { get; set; }    // Дополнительная ставка для поста, для приоритетного показа
    public ScheduleDto Schedule { get; set; } // Настройки расписания
    public bool GAlityEnabled { get; set; }
    public bool PremiumOnlyEnabled { get; set; }
    /// <summary>
    /// Strategy, ModerationStatus and PostCanBePublished are single enum-typed values, so each post
    /// holds exactly one of each.
    /// </summary>
    public PostStrategy Strategy { get; set; }
    public bool FavouriteBotsOnly { get; set; }
    public ModerationStatus ModerationStatus { get; set; }
    public PostCanBePublished PostCanBePublished { get; set; }
    /// <summary>
    /// Categories and language strings to leave out; both lists stay null until something assigns
    /// them.
    /// </summary>
    public List<Category> ExcludedCategories { get; set; }
    public List<string> ExcludedLanguages { get; set; }
    public bool GroupChatsEnabled { get; set; }
    public bool GramAdsPromoChannelPublished { get; set; }
    /// <summary>
    /// Creation time keeps its UTC offset.
    /// </summary>
    public DateTimeOffset DateCreated { get; set; }
    public bool IsFavourite { get; set; }
    public PostCategory PostCategory { get; set; }
    public int ExceptedUsersCount { get; set; }
    public int ImpressionPerHours { get; set; }
}
