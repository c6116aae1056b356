/*
 * Renders how long ago a time was as a localized phrase. By the absolute gap to the current local
 * time it chooses seconds, minutes, hours, yesterday, days, months or years.
 */
using MobileTerminal.SharedLocalization.Resources;
using System;

namespace MobileTerminal.Extensions
{
    public static class DateTimeExtensions
    {
        public static string ToAgoString(this DateTime fromTime)
        {
            // Point exactly one day before now; only its day of month is used, to decide when the
            // yesterday string applies.
            var yesterday = DateTime.Now - TimeSpan.FromDays(1);
            // Time since last updated in time span
            var ts = new TimeSpan(DateTime.Now.Ticks - fromTime.Ticks);

            // The absolute value puts a future fromTime into the same bands, while the ts
            // components used below keep their negative sign.
            double delta = Math.Abs(ts.TotalSeconds);

            // Seconds ago
            if (delta < 60) // 60 seconds == 1 minute
            {
                // Exactly one second uses the singular string; 0 and 2 to 59 seconds use the
                // formatted plural.
                if (ts.Seconds != 1)
                    return string.Format(MobileTerminalResources.timer_seconds, ts.Seconds);
                return MobileTerminalResources.timer_second;
            }

            // Minutes and seconds ago
            if (delta < 120) // 120 seconds == 2 minutes
            {
                return MobileTerminalResources.timer_minute;
            }
            if (delta < 45 * 60) // 45 * 60 seconds == 45 minutes
            {
                return string.Format(MobileTerminalResources.timer_minutes, ts.Minutes);
            }

            if (delta < 100 * 60) // 100 * 60 seconds == 1h40min
            {
                return MobileTerminalResources.timer_hour;
            }
            // Hours and minutes ago
            if (delta < 24 * 60 * 60) // 24 * 60 * 60 seconds == 24 hours
            {
                // A gap of 100 to 119 minutes has ts.Hours equal to 1 and is shown as 2 hours.
                if (ts.Hours == 1)
                    return string.Format(MobileTerminalResources.timer_hours, 2);

                // If fromTime's day of month differs from that of the moment 24 hours ago, the gap
                // is shown in hours; a match yields yesterday.
                if (yesterday.Day != fromTime.Day)
                    return string.Format(MobileTerminalResources.timer_hours, ts.Hours);
                return MobileTerminalResources.timer_yesterday;
            }

            // Days ago
            if (delta < 30 * 24 * 60 * 60) // 30 * 24 * 60 * 60 seconds == 30 days
            {
                if (fromTime.Day != yesterday.Day)
                    return string.Format(MobileTerminalResources.timer_days, ts.Days == 1 ? 2 : ts.Days);
                return MobileTerminalResources.timer_yesterday;
            }

            // Months ago
            if (delta < 360 * 24 * 60 * 60) // 360 * 24 * 60 * 60 seconds == 360 days
            {
                // Whole 30-day periods: 95 days gives 3 months, and 30 to 59 days give the
                // singular string.
                int months = Convert.ToInt32(Math.Floor((double)ts.Days / 30));
                return months <= 1
                    ? MobileTerminalResources.timer_month
                    : string.Format(MobileTerminalResources.timer_months, months);
            }

            // Years ago
            int years = Convert.ToInt32(Math.Floor((double)ts.Days / 365));
            // At least 360 days: anything under 730 days floors to 0 or 1 and gets the singular
            // year string.
            return years <= 1
                ? MobileTerminalResources.timer_year
                : string.Format(MobileTerminalResources.timer_years, years);
        }
    }
}
