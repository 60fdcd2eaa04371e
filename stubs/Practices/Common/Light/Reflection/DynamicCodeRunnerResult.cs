/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): the outcome of
 * compiling or running dynamic code.
 */
using System.Collections.Generic;

namespace Ixrora.Practices.Common.Light.Reflection
{
    /// <summary>
    /// The compiler errors of dynamic code and, once it ran, the value it returned.
    /// </summary>
    public class DynamicCodeRunnerResult<T>
    {
        private readonly List<string> _errors;

        /// <summary>
        /// Initializes a result with the given compiler errors and return value.
        /// </summary>
        public DynamicCodeRunnerResult(IEnumerable<string> errors, T returnValue)
        {
            _errors = new List<string>(errors ?? new string[0]);
            ReturnValue = returnValue;
        }

        /// <summary>True when the code did not compile.</summary>
        public bool HasErrors
        {
            get { return _errors.Count > 0; }
        }

        /// <summary>
        /// The compiler errors, one a string: "Line L, column C: text (CSxxxx)", lines counted in
        /// the code that was passed.
        /// </summary>
        public IEnumerable<string> Errors
        {
            get { return _errors.AsReadOnly(); }
        }

        /// <summary>The value the code returned (default when it did not run).</summary>
        public T ReturnValue { get; private set; }
    }
}
