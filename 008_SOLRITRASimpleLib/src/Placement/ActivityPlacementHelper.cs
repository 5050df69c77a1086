/*
 * Spreads each activity's TotalAmount evenly over the calendar days between a chosen start and
 * finish date, then adds those daily shares into calendar months to build a monthly placement
 * projection. The three Compute methods differ only in the pair of date selectors they pass to
 * GetPlacementFromActivitySchedule: early, late, or the midpoint between them. In every selector
 * an actual date takes precedence over a planned one. The result's status is ScheduleInvalid when
 * any activity has missing or reversed dates, ActivitiesNotBalanced when the activity amounts do
 * not sum to the contract amount, and Valid otherwise.
 */
using System;
using System.Collections.Generic;
using static SOLRITRA.SimpleLib.Placement.PlacementProjectionInfo;

namespace SOLRITRA.SimpleLib.Placement
{
    /// <summary>
    /// Duration is read only when an activity's resolved finish falls before its resolved start and
    /// ActualStart is set; the finish is then rebuilt from it.
    /// </summary>
    public class PlacementActivity
    {
        public DateTime? EarlyStart { get; set; }
        public DateTime? EarlyFinish { get; set; }
        public DateTime? LateStart { get; set; }
        public DateTime? LateFinish { get; set; }
        public DateTime? ActualStart { get; set; }
        public DateTime? ActualFinish { get; set; }
        public decimal TotalAmount { get; set; }
        public int Duration { get; set; }
    }

    public class ActivityPlacementHelper
    {
        public ActivityPlacementHelper(List<PlacementActivity> activities)
        {
            Activities = activities;
        }

        public List<PlacementActivity> Activities { get; set; }


        public PlacementProjectionInfo ComputeEarlyMonthlyPlacement(decimal CurrentContractAmt )
        {
            return GetPlacementFromActivitySchedule(getActivityEarlyOrActualStart, getActivityEarlyOrActualFinish, CurrentContractAmt);
        }

        public PlacementProjectionInfo ComputeMidMonthlyPlacement(decimal CurrentContractAmt)
        {
            return GetPlacementFromActivitySchedule(getActivityMidOrActualStart, getActivityMidOrActualFinish, CurrentContractAmt);
        }

        public PlacementProjectionInfo ComputeLateMonthlyPlacement(decimal CurrentContractAmt)
        {
            return GetPlacementFromActivitySchedule(getActivityLateOrActualStart, getActivityLateOrActualFinish, CurrentContractAmt);
        }

        /// <summary>
        /// The delegates decide which dates each activity uses. Any activity that fails the date
        /// checks stops the loop at once, so the balance check is reached only when every activity
        /// is placed.
        /// </summary>
        public PlacementProjectionInfo GetPlacementFromActivitySchedule(
            Func<PlacementActivity, DateTime?> activityStartFunc,
            Func<PlacementActivity, DateTime?> activityEndFunc,
            decimal currentContractAmt)
        {
            decimal ActivitiesSum = 0;

            PlacementMonthActivityDictionary dict = new PlacementMonthActivityDictionary();

            PlacementProjectionInfo placementProjectionInfo = new PlacementProjectionInfo();
            decimal ProjectTotalAmount = 0;

            foreach (PlacementActivity activity in Activities)
            {
                ProjectTotalAmount += activity.TotalAmount;

                DateTime? activityStartDate = activityStartFunc(activity);
                DateTime? activityEndDate = activityEndFunc(activity);

                // Example: ActualStart Mar 10, EarlyFinish Mar 5, Duration 4 gives a finish of Mar
                // 14, so the activity spans 5 inclusive days. Without ActualStart, the reversed
                // dates stay and fail the next check.
                if (activityStartDate != null && activityEndDate != null && activityEndDate < activityStartDate)
                {
                    if (activity.ActualStart != null)
                    {
                        activityEndDate = activityStartDate.Value.AddDays(activity.Duration);
                    }
                }

                // On this early return, ProjectStart and ProjectEnd may already hold values from
                // earlier activities, but MonthlyPlacement is not filled.
                if (activityStartDate == null || activityEndDate == null || activityEndDate.Value < activityStartDate.Value)
                {
                    placementProjectionInfo.ScheduleStatus = ActivityScheduleStatus.ScheduleInvalid;
                    return placementProjectionInfo;
                }

                // The project range becomes the earliest start and the latest finish across all
                // activities.
                if (placementProjectionInfo.ProjectStart == null || placementProjectionInfo.ProjectStart > activityStartDate)
                {
                    placementProjectionInfo.ProjectStart = activityStartDate;
                }

                if (placementProjectionInfo.ProjectEnd == null || placementProjectionInfo.ProjectEnd < activityEndDate)
                {
                    placementProjectionInfo.ProjectEnd = activityEndDate;
                }

                // The finish is never before the start at this point, so the day count is at least
                // 1 and the division cannot be by zero. Example: 9000 over Mar 1 to Mar 3 is 3
                // days, or 3000 per day.
                int activityDays = GetActivityDays(activityStartDate.Value, activityEndDate.Value);

                decimal amountPerDay = activity.TotalAmount / activityDays;
                DateTime day = activityStartDate.Value;
                // Each day's share goes to that day's month. An activity from Jan 30 to Feb 2 puts
                // two shares in January and two in February.
                while (day <= activityEndDate)
                {
                    dict.AddActivityDayAmountToMonth(amountPerDay, day);
                    day = day.AddDays(1);
                }
                ActivitiesSum += activity.TotalAmount;
            }

            // The comparison is exact, so even a one-cent difference returns ActivitiesNotBalanced
            // with no monthly list.
            if (ProjectTotalAmount != currentContractAmt)
            {
                placementProjectionInfo.ScheduleStatus = ActivityScheduleStatus.ActivitiesNotBalanced;
                return placementProjectionInfo;
            }

            // Both dates are still null only when Activities is empty; that case reaches this
            // point only if the contract amount is 0. The range then becomes a single month
            // starting today.
            if (placementProjectionInfo.ProjectStart == null)
            {
                placementProjectionInfo.ProjectStart = DateTime.Today;
            }

            if (placementProjectionInfo.ProjectEnd == null)
            {
                placementProjectionInfo.ProjectEnd = placementProjectionInfo.ProjectStart;
            }

            // There can be months at the beginning and end of the project that do not have any value.
            // The Project Start and End Date force the range to just be project start end.


            placementProjectionInfo.MonthlyPlacement = dict.GetFullPlacementMonthsFromDictionary(
                placementProjectionInfo.ProjectStart.Value,
                placementProjectionInfo.ProjectEnd.Value, ActivitiesSum);

            placementProjectionInfo.ScheduleStatus = ActivityScheduleStatus.Valid;
            
            return placementProjectionInfo;
        }

        /// <summary>
        /// Counts whole days inclusively, so a start and finish on the same day give 1 and Mar 1 to
        /// Mar 3 gives 3.
        /// </summary>
        private int GetActivityDays(DateTime start, DateTime finish)
        {
            int days = (finish - start).Days;
            return days + 1;
        }

        /// <summary>
        /// The start and finish selectors each use the actual date first and fall back to the
        /// planned date. When neither date is present they return null, which the caller treats as
        /// an invalid schedule.
        /// </summary>
        private DateTime? getActivityEarlyOrActualStart(PlacementActivity activity)
        {
            if (activity.ActualStart != null)
            {
                return activity.ActualStart.Value;
            }
            else if (activity.EarlyStart != null)
            {
                return activity.EarlyStart.Value;
            }
            return null;
        }
        private DateTime? getActivityEarlyOrActualFinish(PlacementActivity activity)
        {
            if (activity.ActualFinish != null)
            {
                return activity.ActualFinish.Value;
            }
            else if (activity.EarlyFinish != null)
            {
                return activity.EarlyFinish.Value;
            }
            return null;
        }

        private DateTime? getActivityLateOrActualStart(PlacementActivity activity)
        {
            if (activity.ActualStart != null)
            {
                return activity.ActualStart.Value;
            }
            else if (activity.LateStart != null)
            {
                return activity.LateStart.Value;
            }
            return null;
        }
        private DateTime? getActivityLateOrActualFinish(PlacementActivity activity)
        {
            if (activity.ActualFinish != null)
            {
                return activity.ActualFinish.Value;
            }
            else if (activity.LateFinish != null)
            {
                return activity.LateFinish.Value;
            }
            return null;
        }


        /// <summary>
        /// Because ActualStart is handled first, the two helper calls below resolve to EarlyStart
        /// and LateStart. If either is missing, the result is null.
        /// </summary>
        private DateTime? getActivityMidOrActualStart(PlacementActivity activity)
        {
            if (activity.ActualStart != null)
            {
                return activity.ActualStart.Value;
            }
            DateTime? EarlyOrActStart = getActivityEarlyOrActualStart(activity);
            DateTime? LateOrActStart = getActivityLateOrActualStart(activity);
            if (EarlyOrActStart == null || LateOrActStart == null) {
                return null;
            }
            // Integer division truncates toward zero. Early Mar 1 and late Mar 8 give 7 / 2 = 3,
            // so the midpoint is Mar 4. When late is before early, as with -5, the result moves
            // back only 2 days.
            int diffDays = (LateOrActStart.Value - EarlyOrActStart.Value).Days;

            return EarlyOrActStart.Value.AddDays(diffDays / 2);
        }

        /// <summary>
        /// Applies the same midpoint rule to finish dates, after ActualFinish takes precedence. The
        /// result is null if either planned finish is missing.
        /// </summary>
        private DateTime? getActivityMidOrActualFinish(PlacementActivity activity)
        {
            if (activity.ActualFinish != null)
            {
                return activity.ActualFinish.Value;
            }
            DateTime? EarlyOrActFinish = getActivityEarlyOrActualFinish(activity);
            DateTime? LateOrActFinish = getActivityLateOrActualFinish(activity);
            if (EarlyOrActFinish == null || LateOrActFinish == null)
            {
                return null;
            }
            int diffDays = (LateOrActFinish.Value - EarlyOrActFinish.Value).Days;

            return EarlyOrActFinish.Value.AddDays(diffDays / 2);
        }
    }
}
