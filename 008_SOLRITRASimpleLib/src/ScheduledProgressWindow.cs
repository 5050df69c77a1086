using System;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Rules governing a contractor's start and finish dates against the contract milestone
    /// schedule.
    /// </summary>
    public static class ScheduledProgressWindow
    {
        public const string OtherMilestoneCode = "OTHER";

        public const int CurrentScheduleVersion = 2;

        public const int MaxYearsPastLatestMilestone = 5;

        /// <summary>
        /// Offsets beyond ±3650 days are rejected by BreachesOffsetLimit.
        /// </summary>
        public const int MaxOffsetDays = 3650;

        /// <summary>
        /// Prefers the actual milestone date over the scheduled one.
        /// </summary>
        public static DateTime? PreferredMilestoneDate(DateTime? milestoneActualDate, DateTime? milestoneScheduledDate)
        {
            return milestoneActualDate ?? milestoneScheduledDate;
        }

        public static DateTime? ResolveDate(string milestoneCode, DateTime? milestoneDate, int offsetDays, DateTime? otherDate)
        {
            // OTHER takes otherDate as given and ignores offsetDays. Otherwise a null milestone or
            // an out-of-range offset yields null.
            DateTime? date = IsOther(milestoneCode)
                ? otherDate
                : (milestoneDate == null ? null : milestoneDate.Value.AddDaysOrNull(offsetDays));

            // A date past the window maximum is treated as unresolvable.
            return date > MaxWindowDate ? null : date;
        }

        public static bool IsOther(string milestoneCode)
        {
            // Case-insensitive; a null code is never OTHER.
            return String.Equals(milestoneCode, OtherMilestoneCode, StringComparison.OrdinalIgnoreCase);
        }


        /// <summary>
        /// Applied when no start milestone code is given.
        /// </summary>
        public static string DefaultStartMilestone
        {
            get { return MilestoneHelper.EventCode.S_NTP; }
        }

        public static string DefaultFinishMilestone
        {
            get { return MilestoneHelper.EventCode.S_CONST; }
        }

        public static string NormalizeStartMilestone(string milestoneCode)
        {
            // Whitespace counts as missing.
            return String.IsNullOrWhiteSpace(milestoneCode) ? DefaultStartMilestone : milestoneCode;
        }

        public static string NormalizeFinishMilestone(string milestoneCode)
        {
            return String.IsNullOrWhiteSpace(milestoneCode) ? DefaultFinishMilestone : milestoneCode;
        }


        public static string StartBeforeAwardMessage(DateTime awardDate)
        {
            // "/" in the format becomes the current culture's date separator.
            return String.Format("The schedule cannot start before the Contract Award date ({0:M/d/yyyy}).", awardDate);
        }

        public static string FinishBeyondCeilingMessage(DateTime ceiling)
        {
            return String.Format("The schedule cannot finish after {0:M/d/yyyy} ", ceiling) +
                String.Format("({0} years past the contract's ", MaxYearsPastLatestMilestone) + "latest milestone).";
        }

        /// <remarks>
        /// The finish ceiling is anchored to the latest milestone on the contract and capped at
        /// <see cref="MaxWindowDate"/>. Null when there is no latest milestone date.
        /// </remarks>
        public static DateTime? FinishCeiling(DateTime? latestMilestoneDate)
        {
            if (!latestMilestoneDate.HasValue) return null;

            // Clamping keeps dates near the DateTime limit from throwing; a leap day lands on the
            // 28th.
            DateTime ceiling = latestMilestoneDate.Value.AddYearsClamped(MaxYearsPastLatestMilestone);
            return ceiling > MaxWindowDate ? MaxWindowDate : ceiling;
        }

        /// <remarks>
        /// The floor is the first day of the award month.
        /// </remarks>
        public static bool BreachesAwardFloor(DateTime? start, DateTime? awardDate)
        {
            // The floor is the first of the award month, so any start within the award month
            // passes. A null start or award date disables the check.
            return start != null && awardDate != null &&
                start.Value < awardDate.Value.FirstOfMonth();
        }

        public static bool BreachesFinishCeiling(DateTime? finish, DateTime? latestMilestoneDate)
        {
            DateTime? ceiling = FinishCeiling(latestMilestoneDate);
            // A finish equal to the ceiling passes.
            return finish != null && ceiling != null && finish.Value > ceiling.Value;
        }

        /// <summary>
        /// Serves as both the ResolveDate cutoff and the cap on FinishCeiling.
        /// </summary>
        public static readonly DateTime MaxWindowDate = new DateTime(9999, 11, 30);

        public static readonly string IncompleteWindowMessage =
            "The schedule needs both a start date and a finish date.";

        public static readonly string StartNotBeforeFinishMessage =
            "The schedule start date must fall before the finish date.";

        /// <summary>
        /// Formatted once, with the culture current at type initialization, e.g. "3,650".
        /// </summary>
        public static readonly string OffsetOutOfRangeMessage =
            String.Format("The day adjustment must be between -{0:N0} and {1:N0} days.", MaxOffsetDays, MaxOffsetDays);

        public static bool BreachesOffsetLimit(int offsetDays)
        {
            // Widening first keeps Math.Abs(int.MinValue) from throwing OverflowException.
            return Math.Abs((long)offsetDays) > MaxOffsetDays;
        }

        public static bool IsOffsetValid(int offsetDays, out string errorMessage)
        {
            if (BreachesOffsetLimit(offsetDays))
            {
                errorMessage = OffsetOutOfRangeMessage;
                return false;
            }

            errorMessage = null;
            return true;
        }

        /// <summary>
        /// Checks whether a proposed window is acceptable. <paramref name="awardDate"/> and
        /// <paramref name="latestMilestoneDate"/> may be <c>null</c>, which disables the check
        /// they govern rather than failing it.
        /// </summary>
        public static bool IsWindowValid(DateTime? start, DateTime? finish, DateTime? awardDate,
            DateTime? latestMilestoneDate, out string errorMessage)
        {
            // Checks run in a fixed order and the first failure supplies the message.
            if (start == null || finish == null)
            {
                errorMessage = IncompleteWindowMessage;
                return false;
            }

            // Equal start and finish are rejected.
            if (start.Value >= finish.Value)
            {
                errorMessage = StartNotBeforeFinishMessage;
                return false;
            }

            if (BreachesAwardFloor(start, awardDate))
            {
                // BreachesAwardFloor is true only when awardDate has a value, so .Value cannot
                // throw here.
                errorMessage = StartBeforeAwardMessage(awardDate.Value);
                return false;
            }

            if (BreachesFinishCeiling(finish, latestMilestoneDate))
            {
                // A breach implies a non-null ceiling, so .Value cannot throw here.
                errorMessage = FinishBeyondCeilingMessage(FinishCeiling(latestMilestoneDate).Value);
                return false;
            }

            errorMessage = null;
            return true;
        }
    }
}
