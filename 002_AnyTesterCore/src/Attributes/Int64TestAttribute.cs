/*
 * A test attribute holding a nullable 64-bit integer, adding no members.
 */
using System;

namespace AnyTester.Core.Attributes
{
    public class Int64TestAttribute : TestAttribute<Int64?>
    {
    }
}
