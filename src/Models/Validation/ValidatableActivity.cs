/*
 * Plain mutable activity whose copy constructor backs DeepCopy. Duration is stored rather than
 * computed, so callers call UpdateDuration after changing either date.
 */
using System;

namespace TachiFox3.Common.Light.Models.Validation
{
    public class ValidatableActivity: IValidatableActivity
    {
        public ValidatableActivity()
        {
        }

        public ValidatableActivity(IValidatableActivity activity)
        {
            // The copy rebuilds the dates from ticks, so DateTime.Kind becomes Unspecified.
            // Duration is recomputed from the dates instead of being taken from the source.
            StartDateUTC = new DateTime(activity.StartDateUTC.Ticks);
            EndDateUTC = new DateTime(activity.EndDateUTC.Ticks);
            Duration = EndDateUTC - StartDateUTC;
            Type = activity.Type;
        }

        public DateTime StartDateUTC { get; set; }
        public DateTime EndDateUTC { get; set; }
        public TimeSpan Duration { get; set; }
        public ActivityType Type { get; set; }

        public IValidatableActivity DeepCopy()
        {
            return new ValidatableActivity(this);
        }

        public void UpdateDuration()
        {
            Duration = EndDateUTC - StartDateUTC;
        }
    }
}
