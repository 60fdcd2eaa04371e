using System;

namespace AnyTester.Core
{
    /// <summary>
    /// A <see cref="TestAttribute{T}"/> <see cref="EventArgs"/>.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class TestAttributeValidationEventArguments<T> : TestAttributeEventArgs<T>
    {

    }
}
