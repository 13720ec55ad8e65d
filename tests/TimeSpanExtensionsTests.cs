/*
 * Pins the rounding helpers, which round up to the next multiple of the step: exact multiples stay
 * as they are, negatives move toward zero, and a zero step throws ArgumentException. It also pins
 * text output that shows total hours.
 */
using System;
using TachiFox3.Common.Light.Extensions;
using Xunit;

namespace TachiFox3.Common.Light.Tests
{
    public class TimeSpanExtensionsTests
    {
        [Fact]
        public void RoundsUpToTheStep()
        {
            // 61 seconds is past 60, so the next multiple of 30 is 90.
            Assert.Equal(TimeSpan.FromSeconds(90), TimeSpan.FromSeconds(61).RoundToSeconds(30));
            // 61 minutes rounds up to 75, which is five steps of 15.
            Assert.Equal(TimeSpan.FromMinutes(75), TimeSpan.FromMinutes(61).RoundToMinutes(15));
            Assert.Equal(TimeSpan.FromHours(2), TimeSpan.FromMinutes(61).RoundToHours(1));
        }

        [Fact]
        public void ExactMultiplesStayAndNegativesRoundTowardZero()
        {
            Assert.Equal(TimeSpan.FromMinutes(60), TimeSpan.FromMinutes(60).RoundToMinutes(30));
            // For -70 with a 60-minute step, rounding up means toward zero: -60.
            Assert.Equal(TimeSpan.FromMinutes(-60), TimeSpan.FromMinutes(-70).RoundToMinutes(60));
        }

        [Fact]
        public void TheLastUnitGivenWins()
        {
            // 61 seconds rounded up with a one-hour step is exactly one hour.
            Assert.Equal(TimeSpan.FromHours(1), TimeSpanExtensions.RoundTo(TimeSpan.FromSeconds(61), 30, null, 1));
        }

        [Fact]
        public void AZeroStepThrows()
        {
            Assert.Throws<ArgumentException>(() => TimeSpan.FromSeconds(61).RoundToSeconds(0));
        }

        [Fact]
        public void TextShowsTotalHoursAndMinutes()
        {
            // 26 hours print as 26 and do not wrap to 02.
            Assert.Equal("26:05", new TimeSpan(26, 5, 0).ToHourMinuteString());
            Assert.Equal("00:05", TimeSpan.FromMinutes(5).ToHourMinuteString());
            // Seconds are dropped, and the day counts as 24 hours: 1 day plus 2 hours prints as
            // 26.
            Assert.Equal("26:03", new TimeSpan(1, 2, 3, 4).ToString24TimeFormat());
        }
    }
}
