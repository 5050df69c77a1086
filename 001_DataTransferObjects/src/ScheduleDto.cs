/*
 * Holds a post id and a nullable start and end time for its schedule.
 */
using Contracts;
using System;

namespace DataTransferObjects;

public class ScheduleDto : BaseDto
{
    public long PostId { get; set; }
    public DateTimeOffset? UtcScheduleFrom { get; set; }
    public DateTimeOffset? UtcScheduleTill { get; set; }
}
