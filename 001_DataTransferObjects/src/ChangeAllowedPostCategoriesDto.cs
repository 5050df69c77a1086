/*
 * Names a bot, a post category, and whether that category is allowed.
 */
using Contracts;

namespace DataTransferObjects;
public class ChangeAllowedPostCategoriesDto
{
    public long BotId { get; set; }
    public PostCategory PostCategory { get; set; }
    public bool IsAllowed { get; set; }
}
