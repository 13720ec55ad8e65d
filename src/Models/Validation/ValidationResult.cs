/*
 * Mutable validation outcome with value equality over rule, state, date and remark. A new instance
 * starts as NoTest. The hash code combines the same four fields, so equal results hash alike.
 */
using System;

namespace TachiFox3.Common.Light.Models.Validation
{
    public class ValidationResult: IValidationResult
    {
        public ValidationResult ()
        {
            State = ValidationResultState.NoTest;
        }
        public ValidationRule Rule { get; set; }

        public ValidationResultState State { get; set; }

        public DateTime Date { get; set; }

        public string Remark { get; set; }

        public bool Equals(IValidationResult other)
        {
            return Rule == other.Rule
                && State == other.State
                && Date.Equals(other.Date)
                && String.Equals(Remark, other.Remark);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Requires the exact same runtime type, so another IValidationResult implementation
            // with equal fields is not equal through this overload.
            if (obj.GetType() != this.GetType())
                return false;
            return Equals((IValidationResult) obj);
        }

        public override int GetHashCode()
        {
            // Each field is mixed by multiplying by the prime 397 and XORing. unchecked lets the
            // multiplication wrap instead of throwing in a checked build.
            unchecked
            {
                int hashCode = (int) Rule;
                hashCode = (hashCode * 397) ^ (int) State;
                hashCode = (hashCode * 397) ^ Date.GetHashCode();
                hashCode = (hashCode * 397) ^ (Remark != null ? Remark.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
