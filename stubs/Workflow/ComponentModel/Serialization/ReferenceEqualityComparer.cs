/*
 * Part of the Windows Workflow Foundation 3 stand-in: compares objects by reference, so the markup
 * serializer can track the objects it is writing whatever their Equals does.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace System.Workflow.ComponentModel.Serialization
{
    /// <summary>
    /// Equality by reference.
    /// </summary>
    internal sealed class ReferenceEqualityComparer : IEqualityComparer<object>
    {
        bool IEqualityComparer<object>.Equals(object x, object y)
        {
            return ReferenceEquals(x, y);
        }

        int IEqualityComparer<object>.GetHashCode(object obj)
        {
            return RuntimeHelpers.GetHashCode(obj);
        }
    }
}
