using System;

namespace TachiFox3.Common.Light.Extensions
{
    public static class TimeSpanExtensions
    {
        /// <summary>
        /// Rounds up the given TimeSpan to the specified number of seconds
        /// </summary>
        /// <param name="ts"> timestamp </param>
        /// <param name="seconds"> seconds </param>
        /// <returns> rounded timestamp </returns>
        public static TimeSpan RoundToSeconds(this TimeSpan ts, int seconds)
        {
            return RoundTo(ts, seconds, null, null);
        }

        /// <summary>
        /// Rounds up the given TimeSpan to the specified number of minutes
        /// </summary>
        /// <param name="ts"> timestamp </param>
        /// <param name="minutes"> minutes </param>
        /// <returns> rounded timestamp </returns>
        public static TimeSpan RoundToMinutes(this TimeSpan ts, int minutes)
        {
            return RoundTo(ts, null, minutes, null);
        }

        /// <summary>
        /// Rounds up the given TimeSpan to the specified number of hours
        /// </summary>
        /// <param name="ts"> timestamp </param>
        /// <param name="hours"> hours </param>
        /// <returns> rounded timestamp </returns>
        public static TimeSpan RoundToHours(this TimeSpan ts, int hours)
        {
            return RoundTo(ts, null, null, hours);
        }

        /// <summary>
        /// Rounds Up to [seconds|minutes|hours]
        /// </summary>
        /// <param name="ts"> timestamp </param>
        /// <param name="seconds"> seconds </param>
        /// <param name="minutes"> minutes </param>
        /// <param name="hours"> hours </param>
        public static TimeSpan RoundTo(TimeSpan ts, int? seconds, int? minutes, int? hours)
        {
            TimeSpan ret = ts;

            if (seconds.HasValue)
            {
                int s = seconds.Value;
                // Rounds up to the next multiple of s; 61 seconds with s = 30 gives 90. A zero
                // step divides by zero and gives a non-numeric value that FromSeconds rejects.
                ret = TimeSpan.FromSeconds(s * Math.Ceiling(ts.TotalSeconds / s));
            }
            // If more than one unit is given, the last one set wins, and each works from the
            // original ts rather than the previous result.
            if (minutes.HasValue)
            {
                int m = minutes.Value;
                // Negative durations round toward zero, since Ceiling moves up; -70 minutes with m
                // = 60 gives -60.
                ret = TimeSpan.FromMinutes(m * Math.Ceiling(ts.TotalMinutes / m));
            }
            if (hours.HasValue)
            {
                int h = hours.Value;
                ret = TimeSpan.FromHours(h * Math.Ceiling(ts.TotalHours / h));
            }
            return ret;
        }
        public static string ToHourMinuteString(this TimeSpan ts)
        {
            // Hours are total hours, so 26 h 5 min gives "26:05"; a negative span gives a minus
            // sign inside the padding.
            return $"{((int) ts.TotalHours).ToString().PadLeft(2, '0')}:{ts.Minutes.ToString().PadLeft(2, '0')}";
        }

        public static string ToString24TimeFormat(this TimeSpan dt)
        {
            // Days are folded into hours the same way, so 1 day 2 h gives "26:..."; seconds are
            // dropped.
            int hours = dt.Days * 24 + dt.Hours;
            return hours.ToString("00") + ":" + dt.Minutes.ToString("00");
        }
    }
}
