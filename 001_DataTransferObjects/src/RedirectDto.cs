/*
 * Records one redirect with the source bot's username and category and the client's IP address,
 * country and basic device info, all as strings.
 */
using Contracts;

namespace DataTransferObjects;

public class RedirectDto : BaseDto
{
    public long Id { get; set; }
    public string FromBotUsername { get; set; }
    public string FromBotCategory { get; set; }
    public string IpAddress { get; set; }
    public string Country { get; set; }
    public string BasicDeviceInfo { get; set; }
}
