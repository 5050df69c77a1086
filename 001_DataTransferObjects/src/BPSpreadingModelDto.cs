/*
 * Plain property bags for spreading a post across bots: one class holds a post id, a dynamic rate,
 * an excepted-user count and a sequence of per-bot entries, and each entry is the second class.
 */
using Contracts;
using System.Collections.Generic;

namespace DataTransferObjects;

public class BPSpreadingModelDto
{
    public long PostId { get; set; }
    public int DynamicRate { get; set; }
    public IEnumerable<BotAndNumberOfShowsDto> BotAndNumberOfShowsDtos { get; set; }
    public int ExceptedUsersCount { get; set; }
}

public class BotAndNumberOfShowsDto
{
    public long BotId { get; set; }
    public long NumberOfShows { get; set; }
    public double Weight { get; set; }
    public double MaxWeight { get; set; }
}
