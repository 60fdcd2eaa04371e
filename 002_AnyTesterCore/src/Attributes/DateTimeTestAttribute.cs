/*
 * A test attribute holding a nullable date and time.
 */
using System;

namespace AnyTester.Core.Attributes
{
    /// <summary>
    /// Test attribute of a date and time.
    /// </summary>
    public class DateTimeTestAttribute : TestAttribute<DateTime?>
    {
    }
}
