/*
 * Date helpers for finding week and month boundaries and for listing or indexing days. Week
 * boundaries come either from an explicit start day or from the current thread's culture.
 * LastDayOfWeek builds on FirstDayOfWeek, and LastDayOfMonth builds on FirstDayOfMonth.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace TachiFox3.Common.Light.Extensions
{
	public static class DateTimeExtensions
	{
		public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek)
		{
			// Adding 7 keeps the difference non-negative before the modulo. With start Monday (1),
			// Wednesday (3) gives 2 and Sunday (0) gives 6, so Sunday maps back to the previous
			// Monday.
			int diff = (7 + (dt.DayOfWeek - startOfWeek)) % 7;
			return dt.AddDays(-1 * diff).Date;
		}

		public static DateTime FirstDayOfWeek(this DateTime dt)
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;

			int diff = dt.DayOfWeek - culture.DateTimeFormat.FirstDayOfWeek;
			// Wrapping by 7 keeps the result on or before dt, within the culture's week.
			if (diff < 0) diff += 7;

			return dt.AddDays(-diff).Date;
		}

		public static DateTime LastDayOfWeek(this DateTime dt)
		{
			// Returns midnight six days after the first day, not the end of that day.
			return FirstDayOfWeek(dt).AddDays(6);
		}

		public static DateTime EndOfDayTfDay(this DateTime dt)
		{
			// Adds a full 24 hours and keeps dt's time of day.
			return dt.AddDays(1);
		}

		public static DateTime FirstDayOfMonth(this DateTime dt)
		{
			return new DateTime(dt.Year, dt.Month, 1);
		}
		public static DateTime LastDayOfMonth(this DateTime dt)
		{
			DateTime firstDayOfTheMonth = dt.FirstDayOfMonth();
			return firstDayOfTheMonth.AddMonths(1).AddDays(-1);
		}

		public static DateTime FirstDayOfNextMonth(this DateTime dt)
		{
			return dt.FirstDayOfMonth().AddMonths(1);
		}

		/// <summary>
		/// Both ends are included, stepping one day at a time from starTime's time of day; the list
		/// is empty when endTime is earlier.
		/// </summary>
		public static List<DateTime> getDaysBetweenDates(DateTime starTime, DateTime endTime)
		{
			List<DateTime> timelist = new List<DateTime>();
			for (var currentDate = starTime; currentDate <= endTime; currentDate = currentDate.AddDays(1))
				timelist.Add(currentDate);
			return timelist;
		}

		public static int GetDayIndexInWeek(DateTime date)
		{
			return (int)date.DayOfWeek;
		}

		/// <summary>
		/// Turns the Sunday-based DayOfWeek index into a Monday-based one, e.g. Monday 1 becomes 0
		/// and Sunday 0 becomes 6.
		/// </summary>
		public static int GetTFDayIndexInWeek(DateTime date)
		{
			int tfDayIndex = 0;
			int dayIndex = GetDayIndexInWeek(date);
			switch (dayIndex)
			{
				case (int)DayOfWeek.Monday:
					tfDayIndex = 0;
					break;
				case (int)DayOfWeek.Tuesday:
					tfDayIndex = 1;
					break;
				case (int)DayOfWeek.Wednesday:
					tfDayIndex = 2;
					break;
				case (int)DayOfWeek.Thursday:
					tfDayIndex = 3;
					break;
				case (int)DayOfWeek.Friday:
					tfDayIndex = 4;
					break;
				case (int)DayOfWeek.Saturday:
					tfDayIndex = 5;
					break;
				case (int)DayOfWeek.Sunday:
					tfDayIndex = 6;
					break;
			}
			return tfDayIndex;
		}


	}
}
