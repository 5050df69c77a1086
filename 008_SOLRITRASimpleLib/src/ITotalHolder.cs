/*
 * Exposes totals as a list of dictionaries keyed by string, holding object values.
 */
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    public interface ITotalHolder
    {
        List<Dictionary<string, object>> ListDictTotals { get; }
    }
}
