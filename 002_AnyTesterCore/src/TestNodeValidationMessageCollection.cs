/*
 * Holds the validation messages of one test node, plus nested message collections for other nodes.
 * It can report whether a message with a given unique id exists and whether any message of a given
 * type is present. That second check can look only at this level or also go down through every
 * nested collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrora.Practices.Common.Light.Collections;

namespace AnyTester.Core
{
    /// <summary>
    /// A collection of ValidationMessage.
    /// </summary>
    public class TestNodeValidationMessageCollection : CustomList<TestNodeValidationMessage>
    {
        #region Fields

        /// <summary>
        /// Set only by the public constructor, which rejects null, so it is never null on an
        /// instance built that way.
        /// </summary>
        private ITestNode _owner;
        /// <summary>
        /// Created with the object, so InnerMessages never returns null. HasMessagesWithType walks
        /// these nested collections when recursive is true.
        /// </summary>
        private IList<TestNodeValidationMessageCollection> _innerMessages = new CustomList<TestNodeValidationMessageCollection>();

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the <see cref="TestNodeValidationMessageCollection"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public TestNodeValidationMessageCollection(ITestNode owner)
            : this()
        {
            if (owner == null) throw new ArgumentNullException("owner");
            this.Owner = owner;
        }

        /// <summary>
        ///  ValidationMessageCollection to avoid instanciation by default.
        /// </summary>
        private TestNodeValidationMessageCollection() { }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the InnerMessages.
        /// </summary>
        /// <value>The InnerMessages.</value>
        public IList<TestNodeValidationMessageCollection> InnerMessages
        {
            get { return _innerMessages; }
        }

        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        /// <value>The owner.</value>
        public ITestNode Owner
        {
            get { return _owner; }
            private set { _owner = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Determines whether [contains message] [the specified unique id].
        /// </summary>
        /// <param name="uniqueId">The unique id.</param>
        /// <returns>
        /// <c>true</c> if [contains message] [the specified unique id]; otherwise, <c>false</c>.
        /// </returns>
        public bool ContainsMessage(string uniqueId)
        {
            // Uses string.Equals(string), which is an ordinal, case-sensitive match. An empty
            // collection gives false.
            return this.Exists(inMsg => inMsg.UniqueId.Equals(uniqueId));
        }

        /// <summary>
        /// Determines whether this collection has Errors.
        /// </summary>
        /// <param name="recursive">if set to <c>true</c> [recursive].</param>
        /// <returns>
        /// <c>true</c> if this collection has Errors; otherwise, <c>false</c>.
        /// </returns>
        public bool HasErrors(bool recursive)
        {
            return this.HasMessagesWithType(TestNodeValidationMessageType.Error, recursive);
        }

        /// <summary>
        /// Determines whether this instance has messages with type the specified MSG type.
        /// </summary>
        /// <param name="msgType">Type of the MSG.</param>
        /// <param name="recursive">if set to <c>true</c> [recursive].</param>
        /// <returns>
        /// <c>true</c> if this instance has messages with type the specified MSG type; otherwise, <c>false</c>.
        /// </returns>
        public bool HasMessagesWithType(TestNodeValidationMessageType msgType, bool recursive)
        {
            // This level is checked first, and the nested collections are searched only when it
            // has no match and recursive is true. Each nested call passes recursive on, so the
            // search reaches every depth and stops at the first hit. Example: no Error here but
            // one Error two levels down gives true with recursive true and false with recursive
            // false.
            return 
                this.Exists(inMsg => (inMsg.MessageType == msgType)) ||
                (recursive && this.InnerMessages.FirstOrDefault(
                    inInnerMsgs => inInnerMsgs.HasMessagesWithType(msgType, recursive)) != null );
        }

        #endregion
    }
}
