using System;

namespace AnyTester.Core.Language.Validation
{
    /// <summary>
    /// Validation message.
    /// </summary>
    public class ValidationMessage
    {
        /// <summary>
        /// Type of validation message.
        /// </summary>
        public ValidationMessageType MessageType { get; set; }

        /// <summary>
        /// Text of the message.
        /// </summary>
        public string Text { get; set; }
    }
}
