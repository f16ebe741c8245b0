using System;

namespace TalviRen.Astro
{
    public static class AstroTime
    {
        /// <summary>
        /// Julian day of the present moment (UTC).
        /// </summary>
        public static double JulianDay()
        {
            return JulianDay(DateTime.UtcNow);
        }

        /// <summary>
        /// Julian day of a UTC time; 2000-01-01 12:00 UTC is 2451545.0.
        /// </summary>
        public static double JulianDay(DateTime utc)
        {
            return 2451545.0 + (utc - new DateTime(2000, 1, 1, 12, 0, 0, DateTimeKind.Utc)).TotalDays;
        }
    }
}
