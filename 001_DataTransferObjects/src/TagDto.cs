/*
 * Pairs a tag string with an integer count.
 */
namespace DataTransferObjects;
public class TagDto : BaseDto
{
    public string Tag { get; set; }
    public int Count { get; set; }
}
