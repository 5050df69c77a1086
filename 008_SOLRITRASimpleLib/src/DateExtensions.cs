using System;

namespace SOLRITRA.SimpleLib
{
    public static class DateExtensions
    {
        public static DateTime FirstOfMonth(this DateTime dateTime)
        {
            // Day 17 minus 16 days gives day 1; time of day and Kind are kept.
            return dateTime.AddDays(-dateTime.Day + 1);
        }

        public static DateTime? FirstOfMonth(this DateTime? dateTime)
        {
            if (!dateTime.HasValue) return null;

            return dateTime.Value.FirstOfMonth();
        }

        /// <summary>
        /// Move to the last day in a month
        /// </summary>
        public static DateTime LastOfMonth(this DateTime dateTime)
        {
            // Day 10 of a 30-day month moves 20 days forward; time of day is kept.
            return dateTime.AddDays(-dateTime.Day + DateTime.DaysInMonth(dateTime.Year, dateTime.Month));
        }

        /// <summary>
        /// Move to the last day in a month
        /// </summary>
        public static DateTime? LastOfMonth(this DateTime? dateTime)
        {
            if (!dateTime.HasValue) return null;

            return dateTime.Value.LastOfMonth();
        }

        /// <summary>
        /// Return the year-month (YYYYMM) of a date
        /// </summary>
        public static Int32 YearMonth(this DateTime date)
        {
            // Yields an integer that sorts in calendar order. The nullable overload returns 0 for
            // null.
            return (date.Year * 100) + date.Month;
        }

        public static Int32 YearMonth(this DateTime? date)
        {
            if (!date.HasValue) return 0;

            return date.Value.YearMonth();
        }

        public static int MonthIndex(this DateTime dt)
        {
            // Consecutive months always differ by 1, including December to January, so subtracting
            // two indexes counts months. The nullable overload returns 0 for null.
            return (dt.Year * 12) + dt.Month;
        }

        public static int MonthIndex(this DateTime? dt)
        {
            if (!dt.HasValue) return 0;

            return dt.Value.MonthIndex();
        }

        /// <summary>
        /// Returns <see cref="DateTime.AddDays"/>, or <c>null</c> if the result would fall outside
        /// the supported date range.
        /// </summary>
        public static DateTime? AddDaysOrNull(this DateTime dateTime, int days)
        {
            // 24 × 60 × 60 × 10,000,000 ticks.
            const long ticksPerDay = 864000000000L;

            // Rejects counts larger than the whole DateTime range in days, so the multiplication
            // below cannot overflow a long.
            if (Math.Abs((long)days) > (DateTime.MaxValue.Ticks - DateTime.MinValue.Ticks) / ticksPerDay)
            {
                return null;
            }

            long addedTicks = days * ticksPerDay;

            // Limits are computed by subtraction so adding ticks to dateTime.Ticks never
            // overflows.
            if (addedTicks > DateTime.MaxValue.Ticks - dateTime.Ticks || addedTicks < DateTime.MinValue.Ticks - dateTime.Ticks)
            {
                return null;
            }

            return dateTime.AddDays(days);
        }

        public static DateTime AddDaysClamped(this DateTime dateTime, int days)
        {
            // Overflow clamps in the direction of travel.
            return dateTime.AddDaysOrNull(days)
                ?? (days >= 0 ? DateTime.MaxValue : DateTime.MinValue);
        }

        /// <summary>
        /// Adds months, returning <see cref="DateTime.MaxValue"/> or <see cref="DateTime.MinValue"/>
        /// when the target month falls outside the supported range.
        /// </summary>
        public static DateTime AddMonthsClamped(this DateTime dateTime, int months)
        {
            // Long arithmetic keeps huge month counts from overflowing int.
            long monthIndex = dateTime.Year * 12L + dateTime.Month + months;

            if (monthIndex > DateTime.MaxValue.Year * 12L + DateTime.MaxValue.Month) return DateTime.MaxValue;
            if (monthIndex < DateTime.MinValue.Year * 12L + DateTime.MinValue.Month) return DateTime.MinValue;

            // AddMonths clamps the day to the target month's length, e.g. day 31 into a 30-day
            // month gives day 30.
            return dateTime.AddMonths(months);
        }

        /// <summary>
        /// Adds years, returning <see cref="DateTime.MaxValue"/> or <see cref="DateTime.MinValue"/>
        /// when the target year falls outside the supported range.
        /// </summary>
        public static DateTime AddYearsClamped(this DateTime dateTime, int years)
        {
            // Long arithmetic keeps year + years from overflowing.
            long year = (long)dateTime.Year + years;

            if (year > DateTime.MaxValue.Year) return DateTime.MaxValue;
            if (year < DateTime.MinValue.Year) return DateTime.MinValue;

            return dateTime.AddYears(years);
        }

        public static int DaysOld(this DateTime? dt)
        {
            // A missing date counts as maximally old; future dates give negative values. Uses
            // local time.
            if (!dt.HasValue) return Int32.MaxValue;

            return (int)(DateTime.Now.Date - dt.Value.Date).TotalDays;
        }
        public static int DaysOldCompare(this DateTime? dt, DateTime finish_date)
        {
            if (!dt.HasValue) return Int32.MaxValue;

            // finish_date keeps its time of day; the cast truncates partial days toward zero.
            return (int)(finish_date - dt.Value.Date).TotalDays;
        }
    }
}
