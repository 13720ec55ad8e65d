using System;

namespace TachiFox3.Common.Light.Models.Validation
{
    /// <summary>
    /// Every ValidationRule with its associated state as simple types
    /// suitable for easy sharing between platforms
    /// </summary>
    public interface IValidationResult : IEquatable<IValidationResult>
    {
        /// <summary>
        /// The ValidationRule which this belongs to
        /// The ValidationRule contains the corresponding IValidationValue
        /// </summary>
        ValidationRule Rule { get; set; }

        /// <summary>
        /// Simple indicator variable for the corresponding rule
        /// </summary>
        ValidationResultState State { get; set; }

        /// <summary>
        /// Timestamp of test
        /// </summary>
        DateTime Date { get; set; }
        /// <summary>
        /// Remarks to the test
        /// </summary>
        string Remark { get; set; }
    }
/// <summary>
/// Numbering starts at 1, so a default value of 0 matches none of these states.
/// </summary>
public enum ValidationResultState
{
    TestOk = 1,
    TestNotOk = 2,
    NoTest = 3
}
}
