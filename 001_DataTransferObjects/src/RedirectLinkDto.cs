/*
 * Maps a source URI to a redirect URI, with separate counts of impressions and of redirects.
 */
using Contracts;

namespace DataTransferObjects;

public class RedirectLinkDto : BaseDto
{
    public long Id { get; set; }
    public string SourceUri { get; set; }
    public string RedirectUri { get; set; }
    public long CountOfImressionsWithinGramads { get; set; }
    public long CountOfRedirects { get; set; }
}
