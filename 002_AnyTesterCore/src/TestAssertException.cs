/*
 * Exception for a failed test assertion. Most constructors build the message from the assertion's
 * runtime class name or an assert type, followed by " : " and the given text. Example: an
 * assertion of class AssertText with message "not found" gives "AssertText : not found". An inner
 * exception is passed on unchanged.
 */
using System;
using AnyTester.Core.Language;

namespace AnyTester.Core
{
    /// <summary>
    /// A TestAssert <see cref="TestException"/>.
    /// </summary>
    public class TestAssertException : TestException
    {
        #region Constructor(s)

        /// <summary>
        /// assert must be non-null, because GetType() is called on it while the base message is
        /// being built.
        /// </summary>
        public TestAssertException(IAssertTestAction assert)
            : base(assert.GetType().Name)
        {

        }

        public TestAssertException(IAssertTestAction assert, string message)
            : base(string.Format("{0} : {1}", assert.GetType().Name, message))
        {

        }

        public TestAssertException(TestActionAssertType assertType, string message)
            : base(string.Format("{0} : {1}", assertType, message))
        {

        }

        public TestAssertException(IAssertTestAction assert, string message, Exception innerException)
            : base(string.Format("{0} : {1}", assert.GetType().Name, message), innerException)
        {

        }

        public TestAssertException(string message)
            : base(message)
        {

        }

        public TestAssertException(string message, Exception innerException)
            : base(message, innerException)
        {

        }

        #endregion
    }
}
