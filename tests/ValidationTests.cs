/*
 * Checks that validation results compare by their fields and by their runtime type, and that hash
 * codes agree so a set drops duplicates. It also checks that an activity copy is a separate
 * object, with its duration worked out again from its own dates.
 */
using System;
using System.Collections.Generic;
using TachiFox3.Common.Light.Models;
using TachiFox3.Common.Light.Models.Validation;
using Xunit;

namespace TachiFox3.Common.Light.Tests
{
    public class ValidationTests
    {
        private class DerivedResult : ValidationResult { }

        /// <summary>
        /// Every result type gets the same field values, so two results can differ only by their
        /// class.
        /// </summary>
        private static T Result<T>() where T : ValidationResult, new()
        {
            return new T
            {
                Rule = ValidationRule.SteeringTimeWeek,
                State = ValidationResultState.TestNotOk,
                Date = new DateTime(2024, 3, 10),
                Remark = "over"
            };
        }

        [Fact]
        public void ResultsWithTheSameFieldsAreEqual()
        {
            Assert.Equal(ValidationResultState.NoTest, new ValidationResult().State);

            var a = Result<ValidationResult>();
            var b = Result<ValidationResult>();
            // The cast makes the call use the Equals(object) overload.
            Assert.True(a.Equals((object)b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            // Equal results with equal hash codes leave only one entry in the set.
            Assert.Single(new HashSet<ValidationResult> { a, b });

            // Changing only the remark is enough to break equality.
            b.Remark = "other";
            Assert.False(a.Equals((object)b));
        }

        [Fact]
        public void ASubclassNeverEqualsABaseResult()
        {
            // The fields are the same but the runtime types differ, so the results are not equal.
            Assert.False(Result<ValidationResult>().Equals((object)Result<DerivedResult>()));
        }

        [Fact]
        public void DeepCopyRecomputesDurationAndStandsAlone()
        {
            // The one-hour duration does not match the 4.5-hour span on purpose, to show that the
            // copy does not take it over.
            var source = new ValidatableActivity
            {
                StartDateUTC = new DateTime(2024, 3, 10, 8, 0, 0),
                EndDateUTC = new DateTime(2024, 3, 10, 12, 30, 0),
                Duration = TimeSpan.FromHours(1),
                Type = ActivityType.Driving
            };

            IValidatableActivity copy = source.DeepCopy();
            Assert.NotSame(source, copy);
            Assert.Equal(source.StartDateUTC, copy.StartDateUTC);
            Assert.Equal(source.EndDateUTC, copy.EndDateUTC);
            Assert.Equal(ActivityType.Driving, copy.Type);
            // 12:30 minus 08:00 gives 4:30.
            Assert.Equal(new TimeSpan(4, 30, 0), copy.Duration);

            // Adding an hour to the copy's end and updating gives 5:30. The source keeps its end
            // and its stale one-hour duration.
            copy.EndDateUTC = copy.EndDateUTC.AddHours(1);
            copy.UpdateDuration();
            Assert.Equal(new TimeSpan(5, 30, 0), copy.Duration);
            Assert.Equal(new DateTime(2024, 3, 10, 12, 30, 0), source.EndDateUTC);
            Assert.Equal(TimeSpan.FromHours(1), source.Duration);
        }
    }
}
