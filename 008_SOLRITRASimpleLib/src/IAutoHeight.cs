/*
 * Contract exposing an auto-height flag, a multiplier, a height, a settable internal height and a
 * list of IHeight items.
 */
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    public interface IAutoHeight
    {
        bool AutoHeight { get; }

        double HeightMultiplier { get; }
        double Height { get; }
        double HeightInternal { get; set; }

        List<IHeight> HeightList { get; }
    }
}
