/*
 * Generic page of items with the current page index, the total item count and the total page
 * count.
 */
using Contracts;
using System.Collections.Generic;

namespace DataTransferObjects;
public class PagenableDto<T> : BaseDto
{
    public int CurrentPageIndex { get; set; }
    public long TotalItemsCount { get; set; }
    public int TotalPagesCount { get; set; }
    public IEnumerable<T> Items { get; set; }
}
