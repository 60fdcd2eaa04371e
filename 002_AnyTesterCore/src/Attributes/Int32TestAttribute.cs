/*
 * A nullable int test attribute, plus a typed collection of them.
 */
using System;

namespace AnyTester.Core.Attributes
{
    public class Int32TestAttribute : TestAttribute<Nullable<Int32>>
    {
    }
    public class Int32TestAttributeCollection : TestTypeCollection<Int32TestAttribute>
    {
    }
}
