/*
 * Collects elements that pass a pairwise condition against their predecessor into fixed-size
 * groups.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    public static class LinqExtensions
    {
        /// <summary>
        /// Split into groups given a condition
        /// </summary>
        public static IEnumerable<IEnumerable<int>> GroupCondition(
        this IEnumerable<int> sequence,
        Func<int, int, bool> condition, int groupSize)
        {
            // Throws on an empty sequence; the first element is compared as if preceded by itself
            // minus one, and the sequence is enumerated twice.
            int previous = sequence.First() - 1;

            var group = new List<int>();
            var groups = new List<List<int>>();

            int counter = 1;

            foreach (int k in sequence)
            {
                if (condition(previous, k) == true)
                {
                    group.Add(k);
                    if (counter == groupSize)
                    {
                        groups.Add(group);
                        group = new List<int>();
                        counter = 0;
                    }

                }

                // Every element advances the counter, passing or not, and only full groups are
                // kept: 1..5 with consecutive-number condition and size 2 gives [1,2],[3,4],
                // dropping 5.
                counter++;
                previous = k;
            }

            return groups;
        }
    }
}
