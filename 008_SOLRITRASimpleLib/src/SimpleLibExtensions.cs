using System;

/// <summary>
/// A collection of extension methods used by RMS classes
/// </summary>
namespace SOLRITRA.SimpleLib
{
    public static class AutoWidthExtension
    {
        /// <summary>
        /// After calculating the normalized width, tag all negative (calc next up) IWidths
        /// with first positive width or number of characters. If there are no positive width/chars,
        /// default to proportional to length of string (10 characters)
        /// </summary>
        /// <param name="iaw">IAutoWidth object is widths are needed for</param>
        /// <returns>true is all widths add up to 100% or less else false when width needed is over 100%</returns>
        public static bool IAutoWidthCalculate(this IAutoWidth iaw)
        {
            bool validWidths = true;
            double availableWidth = iaw.Width;
            double remainingWidth = availableWidth;
            double totalNeededFixedWidth = 0;
            // A lone entry without a positive width takes the whole width. Calculated widths are
            // stored negative to tell them from assigned ones.
            if (iaw.WidthList.Count == 1)
            {
                if (iaw.WidthList[0].WidthInternal <= 0)
                {
                    iaw.WidthList[0].WidthInternal = -availableWidth;
                }
                else if (iaw.WidthList[0].WidthInternal > availableWidth)
                {
                    validWidths = false;
                }
                return validWidths;
            }

            foreach (var item in iaw.WidthList)
            {
                if (item.WidthInternal > 0)
                {
                    totalNeededFixedWidth += item.WidthInternal;
                }
            }

            // An overrun only makes the result false. The remaining entries are still sized, and
            // remainingWidth may go negative.
            if (totalNeededFixedWidth > iaw.Width)
            {
                validWidths = false;
            }

            // Calculate remaining with and characters needed for items with no assigned positive width.
            double remainingChars = 0;
            int remainingCount = 0;
            foreach (var item in iaw.WidthList)
            {
                if (item.WidthInternal > 0)
                {
                    remainingWidth -= item.WidthInternal;
                }
                else
                {
                    // Zero MaxChars counts as 10 characters.
                    if (item.MaxChars == 0)
                    {
                        remainingChars += 10;
                    }
                    else
                    {
                        remainingChars += item.MaxChars;
                    }
                }
                remainingCount++;
            }

            if (remainingCount > 0)
            {
                // calculate width per character for remaining widths
                // for those widths: use width based on character proportion
                double charWidth = remainingWidth / remainingChars;
                // Leftover width is shared per character, e.g. 60 left for 30 characters gives 2
                // each, so a 20-character entry gets -40. With no unsized entry, remainingChars is
                // 0 and the double division gives infinity or NaN without throwing, but nothing
                // then uses it.
                foreach (var item in iaw.WidthList)
                {
                    if (item.WidthInternal <= 0)
                    {
                        if (remainingCount == 1)
                        {
                            // Math.Abs before negating keeps the value negative, marking it as
                            // calculated, even when remainingWidth is below zero.
                            item.WidthInternal = -Math.Abs(remainingWidth);
                        }
                        else
                        {
                            if (item.MaxChars == 0)
                            {
                                item.WidthInternal = -Math.Abs(10 * charWidth);
                            }
                            else
                            {
                                item.WidthInternal = -Math.Abs(item.MaxChars * charWidth);
                            }
                            remainingWidth -= item.Width;
                        }
                        remainingCount--;
                    }
                }
            }
            return validWidths;
        }
    }

    public static class AutoHeightExtension
    {
        /// <summary>
        /// When auto height is on and no positive height is assigned, tag the height as negative (calculated)
        /// using the largest height of the items times the height multiplier.
        /// </summary>
        /// <param name="iah">IAutoHeight object the height is needed for</param>
        /// <returns>always true</returns>
        public static bool IAutoHeightCalculate(this IAutoHeight iah)
        {
            bool validWidths = true;
            if (!iah.AutoHeight)
            {
                return validWidths;
            }

            double neededHeight = 0;
            foreach (var item in iah.HeightList)
            {
                // Takes the largest positive assigned height or HeightNeeded. An empty list leaves
                // 0.
                if ((item.HeightInternal > 0) && (item.HeightInternal > neededHeight))
                {
                    neededHeight = item.HeightInternal;
                }
                if (item.HeightNeeded > neededHeight)
                {
                    neededHeight = item.HeightNeeded;
                }
            }

            // Only a zero or negative height is replaced, e.g. a largest height of 12 with
            // multiplier 1.5 stores -18. A positive height stays even if it is smaller.
            if (iah.HeightInternal <= 0)
            {
                iah.HeightInternal = -(neededHeight * iah.HeightMultiplier);
            }

            return validWidths;
        }
    }

    public static class ListDictHelper
    {
        public static void AddToTotal(this ITotalHolder ith, string sname, dynamic dynValue)
        {
            // Adds to every dictionary in ListDictTotals, and a missing key starts at the value.
            // The + is bound at run time, so the types must support it or a RuntimeBinderException
            // is thrown.
            foreach (var item in ith.ListDictTotals)
            {
                if (item.ContainsKey(sname))
                {
                    item[sname] += dynValue;
                }
                else
                {
                    item[sname] = dynValue;
                }
            }
        }
    }
}
