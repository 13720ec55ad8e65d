/*
 * Lists the validation rules with fixed integer values. ValidationResult casts these values into
 * its hash code, so changing them changes result hashes.
 */
namespace TachiFox3.Common.Light.Models.Validation
{
    public enum ValidationRule
    {
        Undefined = 0,
        SteeringTimeDay10 = 1,
        SteeringTimeDay2x9 = 2,
        SteeringTimeWeek = 3,
        WorkingTimeWeek = 4,
        SteeringIdleTime = 5,
        SteeringTime2Week = 6,
        WorkingIdleTime = 7,
        IdleTimeDay9 = 8,
        IdleTimeDay3x11 = 9,
        WorkingIdleTimeDay9 = 10,
        WorkingTimeAverageWrr = 11,
    }
}
