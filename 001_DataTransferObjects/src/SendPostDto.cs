/*
 * Carries only the chat id that a post is sent to.
 */
using Contracts;

namespace DataTransferObjects;
public class SendPostDto : BaseDto
{
    public long SendToChatId { get; set; }
}
