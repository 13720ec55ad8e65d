/*
 * Defines activity kinds with fixed numeric values, and the activity contract used by validation:
 * UTC start and end, a stored duration, and deep copying.
 */
using System;

namespace TachiFox3.Common.Light.Models
{
    public enum ActivityType
    {
        Break = 0,
        Available = 1,
        Work = 2,
        Driving = 3,
        None = 9,
    }
}

namespace TachiFox3.Common.Light.Models.Validation
{
    public interface IValidatableActivity : IDeepCopy<IValidatableActivity>
    {
        DateTime StartDateUTC { get; set; }
        DateTime EndDateUTC { get; set; }
        TimeSpan Duration { get; set; }
        ActivityType Type { get; set; }

        void UpdateDuration();
    }
}
