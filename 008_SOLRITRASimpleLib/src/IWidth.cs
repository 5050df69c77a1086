/*
 * Contract exposing a width, a settable internal width and a MaxChars count.
 */
namespace SOLRITRA.SimpleLib
{
    public interface IWidth
    {
        double Width { get; }
        double WidthInternal { get; set; }

        int MaxChars { get; }
    }
}
