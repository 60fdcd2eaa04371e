/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Compiler.ValidationError):
 * one error or warning found while validating a workflow.
 */
namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>
    /// A validation error or warning, with its number and the property it concerns.
    /// </summary>
    public sealed class ValidationError
    {
        private readonly string _errorText;
        private readonly int _errorNumber;
        private readonly bool _isWarning;
        private readonly string _propertyName;

        /// <summary>
        /// Creates an error (not a warning).
        /// </summary>
        public ValidationError(string errorText, int errorNumber)
            : this(errorText, errorNumber, false, null)
        {
        }

        /// <summary>
        /// Creates an error, or a warning when <paramref name="isWarning"/> is true.
        /// </summary>
        public ValidationError(string errorText, int errorNumber, bool isWarning)
            : this(errorText, errorNumber, isWarning, null)
        {
        }

        /// <summary>
        /// Creates an error or a warning about the property <paramref name="propertyName"/>.
        /// </summary>
        public ValidationError(string errorText, int errorNumber, bool isWarning, string propertyName)
        {
            _errorText = errorText;
            _errorNumber = errorNumber;
            _isWarning = isWarning;
            _propertyName = propertyName;
        }

        /// <summary>
        /// The message.
        /// </summary>
        public string ErrorText
        {
            get { return _errorText; }
        }

        /// <summary>
        /// The error number.
        /// </summary>
        public int ErrorNumber
        {
            get { return _errorNumber; }
        }

        /// <summary>
        /// True for a warning, which does not stop a workflow from being created.
        /// </summary>
        public bool IsWarning
        {
            get { return _isWarning; }
        }

        /// <summary>
        /// The property the error concerns, or null.
        /// </summary>
        public string PropertyName
        {
            get { return _propertyName; }
        }

        /// <summary>
        /// "error N: text" or "warning N: text".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1}: {2}", _isWarning ? "warning" : "error", _errorNumber, _errorText);
        }
    }
}
