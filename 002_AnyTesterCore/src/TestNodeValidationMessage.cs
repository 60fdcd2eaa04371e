/*
 * One validation message of a test node: a unique id (so a repeated validation does not add the
 * same message twice), the text shown to the user and its severity.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// A validation message of a test node.
    /// </summary>
    public class TestNodeValidationMessage
    {
        /// <summary>
        /// Initializes a message with the given unique id.
        /// </summary>
        /// <param name="uniqueId">Id that tells this message apart from the others of the node.</param>
        public TestNodeValidationMessage(string uniqueId)
        {
            this.UniqueId = uniqueId;
            this.MessageType = TestNodeValidationMessageType.Error;
        }

        /// <summary>
        /// Gets the unique id of the message.
        /// </summary>
        public string UniqueId { get; private set; }

        /// <summary>
        /// Gets or sets the text of the message.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the severity of the message (Error unless set).
        /// </summary>
        public TestNodeValidationMessageType MessageType { get; set; }

        /// <summary>
        /// Returns the text of the message.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }
    }
}
