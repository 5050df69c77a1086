/*
 * Contract exposing a height, a settable internal height and the height needed.
 */
namespace SOLRITRA.SimpleLib
{
    public interface IHeight
    {
        double Height { get; }
        double HeightInternal { get; set; }

        double HeightNeeded { get; }
    }
}
