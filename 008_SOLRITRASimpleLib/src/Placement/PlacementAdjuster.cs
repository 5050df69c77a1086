using NLog;
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Math;

namespace SOLRITRA.SimpleLib.Placement
{
    /// <summary>
    /// This class is used to hold the methods used to adjust the amounts in placement.
    /// </summary>
    public class PlacementAdjuster
    {
        /// <summary>
        /// This is the placement month list.
        /// </summary>
        public List<PlacementMonth> PlacementMonthList { get; set; }


        /// <summary>
        /// This is a list of the actual placement monts.
        /// </summary>
        private List<PlacementMonth> actualPlacementMonthList;

        /// <summary>
        /// This is a dictionary between string (yyyyMM) and the placement amount for that month.
        /// </summary>
        private Dictionary<string, PlacementMonth> actualPlacementMonthDictionary;


        /// <summary>
        /// This is a dictionary between string (yyyyMM) and the placement amounts for that month.
        /// </summary>
        private Dictionary<string, PlacementMonth> placementMonthDictionary;

        /// <summary>
        /// This is the last completed month.
        /// This is initially set to one month before today, but it might be set to be the last month
        /// for which we have an actual placement amount.
        /// This would provide better data for monthly placement reports.
        /// </summary>
        public DateTime LastCompletedMonth { get; set; } = (DateTime.Today.AddMonths(-1)).FirstOfMonth();

        /// <summary>
        /// The Contract ID.
        /// </summary>
        private string contractID;

        /// <summary>
        /// This is the constructor for the PlacementAdjuster class.
        /// </summary>
        /// <param name="contractID">The contract ID.</param>
        /// <param name="placementMonthList">The projected placement month list.</param>
        /// <param name="actualPlacementMonthList">The actual placement month list.</param>
        public PlacementAdjuster(string contractID, List<PlacementMonth> placementMonthList,
            List<PlacementMonth> actualPlacementMonthList)
        {
            // Both dictionaries are keyed by yyyyMM of FirstOfMonth and are built once, here.
            this.contractID = contractID;
            this.PlacementMonthList = placementMonthList;
            this.actualPlacementMonthList = actualPlacementMonthList;
            this.actualPlacementMonthDictionary = actualPlacementMonthList.GetDictionary(x => x.FirstOfMonth.ToString("yyyyMM"));
            this.placementMonthDictionary = placementMonthList.GetDictionary(x => x.FirstOfMonth.ToString("yyyyMM"));
        }

        /// <summary>
        /// This method adjusts the amounts in the months based on the difference between the 
        /// last month for which we have an actual amount and the calculated amount.
        /// </summary>
        public void AdjustForLastActual()
        {

            DateTime currentMonth = DateTime.Today;

            // Normalised to the first of its month, keeping any value assigned to the property
            // beforehand. By default a call made in March uses the first of February.
            LastCompletedMonth = LastCompletedMonth.FirstOfMonth();

            // Adds a zero month for every month in the range of actuals that the projection lacks.
            // PlacementMonthList is then replaced by a new ordered list, so callers must read the
            // property again rather than keep the list they passed in.
            if (actualPlacementMonthList.Count > 0)
            {
                DateTime actualMinDate = actualPlacementMonthList.Min(x => x.FirstOfMonth);
                DateTime actualMaxDate = actualPlacementMonthList.Max(x => x.FirstOfMonth);
                for (DateTime date = actualMinDate; date <= actualMaxDate; date = date.AddMonths(1))
                {
                    string key = date.ToString("yyyyMM");
                    if (!placementMonthDictionary.ContainsKey(key))
                    {
                        PlacementMonth pm = new PlacementMonth();
                        pm.FirstOfMonth = date;

                        PlacementMonthList.Add(pm);
                    }
                }
                PlacementMonthList = PlacementMonthList.OrderBy(x => x.FirstOfMonth).ToList();
            }
            // These are deferred queries that are re-run on each use. Both filters test only
            // FirstOfMonth, which is never changed below, so the two sets stay the same while
            // PeriodAmt values change.
            var monthsUpToLastActual = PlacementMonthList.Where(x => x.FirstOfMonth <= LastCompletedMonth);
            var monthsAfterLastActual = PlacementMonthList.Where(x => x.FirstOfMonth > LastCompletedMonth);

            // This must be summed before the loop below overwrites the completed months with
            // actual amounts.
            decimal projectedAmountToDate = monthsUpToLastActual.Sum(x => x.PeriodAmt);
            decimal actualAmountToDate = 0;

            // Each completed month takes its actual amount, or 0 when no actual exists for it.
            foreach (PlacementMonth month in monthsUpToLastActual)
            {
                DateTime firstDay = month.FirstOfMonth;
                string key = firstDay.ToString("yyyyMM");

                if (actualPlacementMonthDictionary.ContainsKey(key))
                {
                    month.PeriodAmt = actualPlacementMonthDictionary[key].PeriodAmt;
                }
                else
                {
                    month.PeriodAmt = 0;
                }

                actualAmountToDate += month.PeriodAmt;
            }

            //Keep track of how much the next months need to increase or decrease in total to not have amounts suddenly jump.
            decimal delta = projectedAmountToDate - actualAmountToDate;

            // Taken before delta is spread, so it is the projected remainder only.
            decimal remainingAmountProjectedContractAmount = monthsAfterLastActual.Sum(x => x.PeriodAmt);

            StandardLogger.Info($"Projection for {contractID} has Delta:{delta} | ProjectedAmountToDate: {projectedAmountToDate} | ActualAmountToDate {actualAmountToDate} | NumberOfMonths: {monthsAfterLastActual.Count()}");
            //These are the remaining months that have not had actuals yet
            if (monthsAfterLastActual.Count() == 0)
            {
                return;
            }

            // The peak month starts at the first later month and follows the largest adjusted
            // amount. A later month replaces it only when strictly larger.
            PlacementMonth pmMax = monthsAfterLastActual.First();

            foreach (PlacementMonth month in monthsAfterLastActual)
            {
                decimal percent = 0;

                // Delta is shared in proportion to each month's projection. Example: months of 600
                // and 400 with a delta of 100 get +60 and +40.
                if (remainingAmountProjectedContractAmount != 0)
                {
                    percent = (month.PeriodAmt / remainingAmountProjectedContractAmount);
                }
                else
                {
                    // When every remaining month is zero, delta is split evenly. The count is
                    // above zero because the empty case has already returned.
                    percent = (1 / (decimal)monthsAfterLastActual.Count());
                }

                decimal addition = percent * delta;

                month.PeriodAmt += addition;

                if (month.PeriodAmt > pmMax.PeriodAmt)
                {
                    pmMax = month;
                }
            }


            decimal originalDuplicationTotal = 0;
            decimal rountingTotal = 0;


            //Round it all to the nearest dollar
            foreach (PlacementMonth month in monthsAfterLastActual)
            {
                originalDuplicationTotal += month.PeriodAmt;
                // Rounds to whole units with halves away from zero, so 12.5 becomes 13 and -12.5
                // becomes -13.
                month.PeriodAmt = Round(month.PeriodAmt, 0, MidpointRounding.AwayFromZero);
                rountingTotal += month.PeriodAmt;
            }

            //Make the contract totals the correct amount by adding the remaing dollars to the peak month remaining.
            decimal targetAfterRounding = remainingAmountProjectedContractAmount + delta;
            // Rounding residue goes into the peak month so the remaining months sum exactly to the
            // remaining projection plus delta. Example: three months of 33.33 with a target of 100
            // round to 99, and the peak month gets +1.
            decimal deltaAfterRounding = targetAfterRounding - rountingTotal;
            StandardLogger.Info($"Projection Totals for {contractID} has targetAfterRounding:{targetAfterRounding} | deltaAfterRounding: {deltaAfterRounding} | totalProjectedValue{rountingTotal} | preRoundingProjectedVal: {originalDuplicationTotal}");
            pmMax.PeriodAmt += deltaAfterRounding;
        }
    }
}
