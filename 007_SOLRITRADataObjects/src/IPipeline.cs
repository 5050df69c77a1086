/*
 * One-step processor that turns an input object into a PipelineResult.
 */
namespace SOLRITRA.DataObjects
{
    public interface IPipeline
    {
        PipelineResult Process(object input);
    }
}
