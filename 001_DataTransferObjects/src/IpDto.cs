/*
 * Carries a single IP address as a string, with no format check.
 */
namespace DataTransferObjects;
public class IpDto
{
    public string Ip { get; set; }
}
