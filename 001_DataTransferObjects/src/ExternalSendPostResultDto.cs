/*
 * Wraps one SendPostResult value and, unlike most DTOs here, does not inherit BaseDto.
 */
using Contracts;

namespace DataTransferObjects;

public class ExternalSendPostResultDto
{
    public SendPostResult SendPostResult { get; set; }
}
