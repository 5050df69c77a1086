/*
 * Base for most DTOs here, adding one NotSuccessExplanation property that subclasses inherit.
 */
using Contracts;

namespace DataTransferObjects;

public class BaseDto
{
    public NotSuccessExplanation NotSuccessExplanation { get; set; }
}
