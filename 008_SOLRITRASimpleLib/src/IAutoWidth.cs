/*
 * Contract exposing a width and a list of IWidth items.
 */
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    public interface IAutoWidth
    {
        double Width { get; }

        List<IWidth> WidthList { get; }
    }
}
