/*
 * Test-node identifier whose label, name and tip are produced on each read by delegates the caller
 * supplies. Nothing is cached, so the values follow whatever state those delegates read. An unset
 * delegate makes its property return null. These three values are reachable only through the
 * ITestNodeIdentifier view, because they are implemented explicitly.
 */
using System;
namespace AnyTester.Core
{
    /// <summary>
    /// <see cref="DynamicTestNodeIdentifier"/> holds informaton for a specific dynamic <see cref="ITestNode"/>.
    /// </summary>
    public class DynamicTestNodeIdentifier : ITestNodeIdentifier
    {
        /// <summary>
        /// Gets the label of node.
        /// </summary>
        /// <value>The name.</value>
        string ITestNodeIdentifier.Label
        {
            // The delegate runs on every read, so a renamed node shows its new label without any
            // refresh.
            get { return this.LabelMethod != null ? this.LabelMethod() : null; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ITestNodeIdentifier"/> is hidden.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this <see cref="ITestNodeIdentifier"/> is hidden; otherwise, <c>false</c>.
        /// </value>
        public bool IsHidden { get; set; }

        /// <summary>
        /// Gets or sets the label method.
        /// </summary>
        /// <value>The label method.</value>
        public Func<string> LabelMethod { get; set; }
        
        /// <summary>
        /// Gets or sets the name method.
        /// </summary>
        /// <value>The name method.</value>
        public Func<string> NameMethod { get; set; }

        /// <summary>
        /// Gets the name of node.
        /// </summary>
        /// <value>The name.</value>
        string ITestNodeIdentifier.Name
        {
            // Like Label, the name is recomputed on every read, and it is null while NameMethod is
            // unset.
            get { return this.NameMethod != null ? this.NameMethod() : null; }
        }

        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        /// <value>The owner.</value>
        public ITestNode Owner { get; set; }

        /// <summary>
        /// Gets or sets the tip method.
        /// </summary>
        /// <value>The tip method.</value>
        public Func<string> TipMethod { get; set; }
        /// <summary>
        /// Gets the tip of node.
        /// </summary>
        /// <value>The tip.</value>
        string ITestNodeIdentifier.Tip
        {
            // The tip is recomputed on every read and is null when TipMethod is unset.
            get { return this.TipMethod != null ? this.TipMethod() : null; }
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // The cast is needed because Label, Name and Tip are explicit interface members, and
            // ToStringValue works on the interface view.
            return ((ITestNodeIdentifier)this).ToStringValue();
        }
    }
}
