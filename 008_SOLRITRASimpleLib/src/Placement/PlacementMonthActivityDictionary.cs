using System;
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib.Placement
{
    /// <summary>
    /// Sums amounts by day into one PlacementMonth per calendar month.
    /// </summary>
    public class PlacementMonthActivityDictionary
    {
        /// <summary>
        /// A Dictionary that is storing PlacementMonths at a Month Year value such as March 2020;
        /// This will be used for when we are computing monthly placement.
        /// It is a dictionary with key = MonthYear and this value is a PlacementMonth obj
        /// </summary>
        private Dictionary<string, PlacementMonth> Dictionary { get; set; } = new Dictionary<string, PlacementMonth>();


        /// <summary>
        /// A helper function to get the string representing the Date Dictionary
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private string GetDictionaryKey(DateTime date)
        {
            // "MMM yyyy" uses the current culture's month name. Adding and lookup both go through
            // this method, so the keys match within one instance.
            return date.ToString("MMM yyyy");
        }

        /// <summary>
        /// This method will add the the dayAmount passed in the day of with the Month/Year of the day passed in.
        /// This is the most important method that is used in monthly placement.
        /// </summary>
        /// <param name="dayAmount"></param>
        /// <param name="day"></param>
        public void AddActivityDayAmountToMonth(decimal dayAmount, DateTime day)
        {
            string key = GetDictionaryKey(day);
            if (Dictionary.ContainsKey(key))
            {
                Dictionary[key].PeriodAmt += dayAmount;
            }
            else
            {
                // FirstOfMonth is set to day 1 at midnight, so the time of the day passed in is
                // not carried into the month.
                Dictionary.Add(key,
                    new PlacementMonth()
                    {
                        FirstOfMonth = new DateTime(day.Year, day.Month, 1),
                        PeriodAmt = dayAmount
                    });
            }
        }

        /// <summary>
        /// This is a method that is used on the Activities Placement to just format them into an array instead of a dictionary.
        /// This just will sum up the days into a Dictionary and then re-split them back up for export.
        /// We can break this apart short term, but for the purpose of speed its left together.
        /// </summary>
        /// <param name="projectStart"></param>
        /// <param name="projectEnd"></param>
        /// <param name="contractTotal"></param>
        /// <returns></returns>
        public List<PlacementMonth> GetFullPlacementMonthsFromDictionary(DateTime projectStart, DateTime projectEnd, decimal contractTotal)
        {
            List<PlacementMonth> months = new List<PlacementMonth>();
            DateTime firstMonth = new DateTime(projectStart.Year, projectStart.Month, 1);
            var lastMonth = new DateTime(projectEnd.Year, projectEnd.Month, 1);
            decimal runningTotal = 0;
            // Emits every month from start to end inclusive, and months with no activity are
            // filled with zero, so the list has no gaps. Dictionary months outside the range are
            // dropped. Populated months are the same objects held in the dictionary, and their
            // percent is set on them in place.
            for (; firstMonth <= lastMonth; firstMonth = firstMonth.AddMonths(1))
            {
                var key = GetDictionaryKey(firstMonth);
                if (Dictionary.ContainsKey(key))
                {
                    PlacementMonth pm = Dictionary[key];
                    runningTotal += pm.PeriodAmt;
                    pm.PlacementPercentageThruMonth = (decimal)Simple.RoundedProgressPercent(runningTotal, contractTotal, 0);
                    months.Add(Dictionary[key]);
                }
                else
                {

                    PlacementMonth pm = new PlacementMonth();
                    pm.FirstOfMonth = firstMonth;
                    pm.PeriodAmt = 0;
                    // A zero month carries forward the cumulative percent of the month before it.
                    pm.PlacementPercentageThruMonth = (decimal)Simple.RoundedProgressPercent(runningTotal, contractTotal, 0);

                    months.Add(pm);
                }
            }
            return months;
        }
    }
}
