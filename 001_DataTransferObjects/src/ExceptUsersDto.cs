/*
 * Carries a post id and a mutable list of excepted user ids.
 */
using System.Collections.Generic;

namespace DataTransferObjects;

public class ExceptUsersDto
{
    public long PostId { get; set; }
    public List<long> ExceptedUsers { get; set; }
}
