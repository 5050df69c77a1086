/*
 * Bundles a partner's code and commission with two lists: individual rewards, each naming the
 * child it came from, and children, each with a running reward total. The amounts in these classes
 * are whole ints.
 */
using Contracts;
using System;
using System.Collections.Generic;

namespace DataTransferObjects;

public class PartnerStatisticsDto : BaseDto
{
    public string PartnerCode { get; set; }
    public int Comission { get; set; }
    public List<PartnerRewardDto> PartnerRewardDtos { get; set; }
    public List<ChildDto> ChildDtos { get; set; }
}

public class PartnerRewardDto
{
    public long Id { get; set; }
    public long FromChildId { get; set; }
    public string FromChildName { get; set; }
    public string FromChildUsername { get; set; }
    public int RewardAmount { get; set; }
    public DateTimeOffset DateCreated { get; set; }
}

public class ChildDto
{
    public long Id { get; set; }
    public string ChildName { get; set; }
    public string ChildUsername { get; set; }
    /// <summary>
    /// An int total, so fractional rewards cannot be represented.
    /// </summary>
    public int TotalRewardFromChild { get; set; }   
    public DateTimeOffset DateCreated { get; set; }
}
