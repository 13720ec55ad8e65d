/*
 * Runs the date, duration and validation helpers on a fixed Sunday, 2024-02-25 at 15:30, and
 * prints each result. The copy at the end depends on the activity built just before it.
 */
using System;
using TachiFox3.Common.Light.Extensions;
using TachiFox3.Common.Light.Models;
using TachiFox3.Common.Light.Models.Validation;

var day = new DateTime(2024, 2, 25, 15, 30, 0);
Console.WriteLine($"Date {day:yyyy-MM-dd HH:mm} ({day.DayOfWeek})");
// For a Sunday, a Monday start goes back six days, to 2024-02-19 at midnight.
Console.WriteLine($"  week from Monday: {day.StartOfWeek(DayOfWeek.Monday):yyyy-MM-dd}");
Console.WriteLine($"  week by culture:  {day.FirstDayOfWeek():yyyy-MM-dd} to {day.LastDayOfWeek():yyyy-MM-dd}");
Console.WriteLine($"  month:            {day.FirstDayOfMonth():yyyy-MM-dd} to {day.LastDayOfMonth():yyyy-MM-dd}, next {day.FirstDayOfNextMonth():yyyy-MM-dd}");
// Steps go one day at a time from 15:30, so Feb 25 to 28 gives four days, because Feb 28 at 15:30
// is still before 23:00.
Console.WriteLine($"  days to Feb 28:   {DateTimeExtensions.getDaysBetweenDates(day, new DateTime(2024, 2, 28, 23, 0, 0)).Count}");
// A Monday-first index puts Sunday at 6. The next-day value keeps the 15:30 time.
Console.WriteLine($"  Monday-first day: {DateTimeExtensions.GetTFDayIndexInWeek(day)}, next day {day.EndOfDayTfDay():yyyy-MM-dd HH:mm}");

var span = new TimeSpan(1, 2, 3, 4);
Console.WriteLine($"Duration {span}");
// 1.02:03:04 rounds up to the next 15-minute multiple, 1.02:15:00.
Console.WriteLine($"  up to 15 min: {span.RoundToMinutes(15)}");
// Both forms fold the day into the hours and print 26:03.
Console.WriteLine($"  as text:      {span.ToHourMinuteString()} / {span.ToString24TimeFormat()}");

// State is left unset here, so it prints its default, NoTest.
var result = new ValidationResult { Rule = ValidationRule.SteeringTimeDay10, Date = day };
Console.WriteLine($"Result {result.Rule}: {result.State}");
var activity = new ValidatableActivity { StartDateUTC = day, EndDateUTC = day.AddHours(4.5), Type = ActivityType.Driving };
IValidatableActivity copy = activity.DeepCopy();
// The copy works out its duration again from start and end: 4.5 hours prints as 04:30.
Console.WriteLine($"Activity copy {copy.Type}: {copy.Duration.ToHourMinuteString()}");
