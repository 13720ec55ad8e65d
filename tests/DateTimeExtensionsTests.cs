/*
 * Pins the date helpers against a fixed Sunday (2024-03-10 15:30) and the Monday after it (08:00).
 * The cases cover week and month bounds, whole-day ranges and two weekday indexes. The culture
 * test changes the thread culture and restores it in a finally block, so later tests see the
 * original culture.
 */
using System;
using System.Globalization;
using System.Threading;
using TachiFox3.Common.Light.Extensions;
using Xunit;

namespace TachiFox3.Common.Light.Tests
{
    public class DateTimeExtensionsTests
    {
        private static readonly DateTime Sunday = new DateTime(2024, 3, 10, 15, 30, 0);
        private static readonly DateTime Monday = new DateTime(2024, 3, 11, 8, 0, 0);

        [Fact]
        public void StartOfWeekGoesBackToMidnightOfTheGivenDay()
        {
            // From Sunday the 10th, the Monday start is six days back: the 4th, with the time
            // dropped.
            Assert.Equal(new DateTime(2024, 3, 4), Sunday.StartOfWeek(DayOfWeek.Monday));
            // A day that is already the start day stays on itself, and its 08:00 time becomes
            // midnight.
            Assert.Equal(new DateTime(2024, 3, 11), Monday.StartOfWeek(DayOfWeek.Monday));
        }

        [Fact]
        public void WeekBoundsFollowTheThreadCulture()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            try
            {
                // The invariant culture is read-only, so a clone is needed before FirstDayOfWeek
                // can be set.
                var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
                culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
                Thread.CurrentThread.CurrentCulture = culture;
                Assert.Equal(new DateTime(2024, 3, 4), Sunday.FirstDayOfWeek());
                Assert.Equal(new DateTime(2024, 3, 10), Sunday.LastDayOfWeek());

                // This changes the culture object that is already assigned, so the helpers have to
                // read the culture at call time for the assertions below to pass.
                culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Sunday;
                Assert.Equal(new DateTime(2024, 3, 10), Sunday.FirstDayOfWeek());
                // With a Sunday start, that Sunday opens the week, and the week ends on Saturday
                // the 16th.
                Assert.Equal(new DateTime(2024, 3, 16), Sunday.LastDayOfWeek());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void MonthBoundsDropTheTimeOfDay()
        {
            var date = new DateTime(2024, 2, 10, 15, 30, 0);
            Assert.Equal(new DateTime(2024, 2, 1), date.FirstDayOfMonth());
            // 2024 is a leap year, so February ends on the 29th.
            Assert.Equal(new DateTime(2024, 2, 29), date.LastDayOfMonth());
            // December moves on to January of the next year.
            Assert.Equal(new DateTime(2025, 1, 1), new DateTime(2024, 12, 20).FirstDayOfNextMonth());
        }

        [Fact]
        public void DaysBetweenDatesIncludeBothEnds()
        {
            var start = new DateTime(2024, 3, 1, 8, 0, 0);
            // Each day keeps the 08:00 time of the start, and both end days are included.
            Assert.Equal(
                new[] { start, start.AddDays(1), start.AddDays(2) },
                DateTimeExtensions.getDaysBetweenDates(start, new DateTime(2024, 3, 3, 8, 0, 0)));
            // An end even one minute before the start gives an empty list.
            Assert.Empty(DateTimeExtensions.getDaysBetweenDates(start, start.AddMinutes(-1)));
        }

        [Fact]
        public void DayIndexStartsOnMonday()
        {
            Assert.Equal(0, DateTimeExtensions.GetTFDayIndexInWeek(Monday));
            Assert.Equal(6, DateTimeExtensions.GetTFDayIndexInWeek(Sunday));
            // This index counts from Sunday, so Sunday is 0. The index above counts from Monday,
            // so Sunday is 6.
            Assert.Equal(0, DateTimeExtensions.GetDayIndexInWeek(Sunday));
            Assert.Equal(new DateTime(2024, 3, 11, 15, 30, 0), Sunday.EndOfDayTfDay());
        }
    }
}
