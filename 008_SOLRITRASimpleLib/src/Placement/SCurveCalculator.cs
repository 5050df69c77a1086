using NLog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SOLRITRA.SimpleLib.Placement
{
    /// <summary>
    /// This is the scurve calculator class.
    /// </summary>
    public class SCurveCalculator
    {
        /// <summary>
        /// This is the start date of the period of performance.
        /// </summary>
        private DateTime startDate; 

        /// <summary>
        /// This is the end date of the period of performance.
        /// </summary>
        private DateTime endDate;

        /// <summary>
        /// This is the total value of the contract.
        /// </summary>
        private decimal totalValue;

        /// <summary>
        /// This is an array of the scurve data.
        /// </summary>
        private double[] scurveData; 

        /// <summary>
        /// The placement month list for each month.
        /// </summary>
        public List<PlacementMonth> ComputedProjection { get; set; } = new List<PlacementMonth>();


        /// <summary>
        /// This is a dictionary between months and the placement amount for that month.
        /// </summary>
        private Dictionary<string, decimal> placementMonthDictionary = new Dictionary<string, decimal>();

        /// <summary>
        /// This is the constructor for the S-Curve class.
        /// </summary>
        /// <param name="contractPlacementProjectionInfo">The contract placement projection info.</param>
        /// <param name="startDate">The period of performance start date.</param>
        /// <param name="endDate">The period of performance end date.</param>
        /// <param name="totalValue">The total value of the contract.</param>
        /// <param name="scurveData">The s-curve data.</param>
        /// <exception cref="Exception"></exception>
        public SCurveCalculator(ContractPlacementProjectionInfo contractPlacementProjectionInfo, DateTime startDate, DateTime endDate,
            decimal totalValue, double[] scurveData)
        {
            // 13 cumulative percent points give 12 slices of equal time. Each slice gets the
            // difference between two consecutive points, e.g. points 10 and 25 give 15% of the
            // total.
            if (scurveData.Length != 13)
            {
                throw new Exception("SCurve data must have 13 data points");
            }

            // A reversed range is collapsed to a single day instead of throwing.
            if (startDate > endDate)
            {
                logger.Info($"Contract {contractPlacementProjectionInfo.ContractID} has SCURVE start date of {startDate} and end date of {endDate}. Setting start date to end date to avoid errors");
                startDate = endDate;
            }

            // The time of day is dropped so that the slice hours cover whole days.
            this.startDate = startDate.Date;
            this.endDate = endDate.Date;
            this.totalValue = totalValue;
            this.scurveData = scurveData;
        }

        /// <summary>
        /// This is the string key used for the dictionary.
        /// </summary>
        /// <param name="date">The date that we need the string for.</param>
        /// <returns>A string in the form yyyyMM.</returns>
        private string DictionaryKey(DateTime date)
        {
            return date.ToString("yyyyMM");
        }

        /// <summary>
        /// This method computes the SCurve based placement projection for each month.
        /// </summary>
        public void ComputeProjection()
        {
            ComputedProjection.Clear();
            placementMonthDictionary.Clear();

            //Because each month normally has a different number of hours in each month.
            //we use the period of performance in full hours to compute how many hours there are in each month.
            double hours = (((endDate - startDate).TotalDays + 1) / 12.0) * 24.0;
            decimal[] monthlyPlacementAmts = new decimal[12];
            DateTime[] currentDateList = new DateTime[12];
            DateTime[] endDateList = new DateTime[12];

            
            DateTime initcurrentDate = startDate;
            // Example: a 365-day period gives 365 / 12 * 24 = 730 hours per slice. The slices
            // follow elapsed hours, not calendar months, so the first slice from Jan 1 ends on Jan
            // 31 at 10:00.
            for (int i = 0; i < 12; i++)
            {
                // The data points are percents, so each difference is divided by 100 before it is
                // applied to the total.
                double percent = (scurveData[i+1]- scurveData[i])/100.0;
                monthlyPlacementAmts[i] = (decimal)percent * totalValue;
                currentDateList[i] = initcurrentDate;
                initcurrentDate = initcurrentDate.AddHours(hours);
                endDateList[i] = initcurrentDate;
            }

            //We need to account for rounding errors and stick the difference at the end;
            decimal sum = monthlyPlacementAmts.Sum(x => x);
            decimal deltaMoney = totalValue - sum;

            // The double-to-decimal drift is placed in the last slice so that the slices sum
            // exactly to totalValue.
            monthlyPlacementAmts[11] += deltaMoney;
            

            /***
             * Because we are computing the physical amount of time between the done months
             * We now have to divide that physical amount of money computed by the month based on the total hours
             * This way January can have 30 days * 24 or 31 days * 24, and each of them with get a separate per hour 
             * value based on the total amounts.
             */
            for (int i = 0; i < 12; i++)
            {
                DateTime currentDate = currentDateList[i];
                DateTime endOfCurrentDate = endDateList[i];
                decimal hourlyRate = monthlyPlacementAmts[i] / (decimal)hours;
                // The last month of a slice takes whatever the earlier months of the slice did
                // not, so each slice keeps its full amount.
                decimal remainderMoney = monthlyPlacementAmts[i];
                while (true)
                {
                    /***
                     * Because we have gone through the full month, just finish up.
                     */
                    if (currentDate.Month == endOfCurrentDate.Month && currentDate.Year == endOfCurrentDate.Year)
                    {
                        AddPlacementToMonth(currentDate, remainderMoney);
                        break;
                    }
                    decimal moneyToAdd;

                    /***
                     * We need to do the rest of the month
                     */
                    DateTime lastOfTheMonth = currentDate.LastOfMonth();
                    lastOfTheMonth = lastOfTheMonth.AddDays(1);

                    // Taking .Date after adding a day gives midnight on the first of the next
                    // month, whatever time LastOfMonth carries.
                    DateTime firstOfTheNextMonth = lastOfTheMonth.Date;
                    // Only whole hours are paid here. The money for any fractional hour stays in
                    // remainderMoney and lands in the last month of the slice.
                    moneyToAdd = (int)((firstOfTheNextMonth - currentDate).TotalHours) * hourlyRate;
                    AddPlacementToMonth(currentDate, moneyToAdd);
                    remainderMoney -= moneyToAdd;
                    
                    currentDate = firstOfTheNextMonth;
                }
                
            }


            /***
             * We have some rounding errors in here, as every data point can be off by plus or minus .5 cents
             * Here we will add up all of those rounding errors, and add them to the largest month;
             */

            string startingDateKey = DictionaryKey(startDate);
            // The start month always has a key, because the first slice adds its first amount
            // there.
            decimal startingMoney = placementMonthDictionary[startingDateKey];
            // The loop works over a snapshot so that it can overwrite dictionary values while
            // iterating. The peak is chosen from unrounded amounts.
            foreach (var entry in placementMonthDictionary.ToList())
            {
                if (entry.Value > startingMoney)
                {
                    startingDateKey = entry.Key;
                    startingMoney = entry.Value;
                }
                placementMonthDictionary[entry.Key] = Math.Round(entry.Value, 0, MidpointRounding.AwayFromZero);
            }

            decimal sumAmount =placementMonthDictionary.Values.Sum();
            decimal deltaAmount = totalValue - sumAmount;

            // The rounding residue goes to the peak month so that the months sum exactly to
            // totalValue.
            placementMonthDictionary[startingDateKey] += deltaAmount;

            /***
             * Finally, put it all together.
             */
            DateTime currentMonth = startDate.FirstOfMonth();
            decimal currentSum = 0;
            // Emits every calendar month from the start month through endDate, with 0 for months
            // that received nothing. The percent is based on the running total.
            while (currentMonth <= endDate)
            {
                string key = DictionaryKey(currentMonth);
                PlacementMonth projection = new PlacementMonth();

                projection.FirstOfMonth = currentMonth;

                if (placementMonthDictionary.ContainsKey(key))
                {
                    projection.PeriodAmt = placementMonthDictionary[key];
                }
                else
                {
                    projection.PeriodAmt = 0;
                }
                currentSum += projection.PeriodAmt;
                projection.PlacementPercentageThruMonth = (decimal)Simple.RoundedProgressPercent(currentSum, totalValue, 0);
                ComputedProjection.Add(projection);

                currentMonth = currentMonth.AddMonths(1);
            }
        }

        /// <summary>
        /// This method adds an amount to a month in the months dictionary.
        /// </summary>
        /// <param name="month">The month to add the amount to.</param>
        /// <param name="amount">The amount to add.</param>
        private void AddPlacementToMonth(DateTime month, decimal amount)
        {
            string key = DictionaryKey(month);
            if (!placementMonthDictionary.ContainsKey(key))
            {
                placementMonthDictionary[key] = amount;
            }
            else
            {
                placementMonthDictionary[key] += amount;
            }
        }

        /// <summary>
        /// This is the standard NLog logger.
        /// </summary>
        private static ILogger logger = LogManager.GetCurrentClassLogger();
    }
}
