/*
 * Stand-in for Microsoft.XmlDiffPatch (no registry serves it): the options that tell XmlDiff which
 * differences between two XML nodes do not count.
 */
namespace Microsoft.XmlDiffPatch
{
    using System;

    /// <summary>
    /// Differences that XmlDiff.Compare leaves out; the flags can be combined.
    /// </summary>
    [Flags]
    public enum XmlDiffOptions
    {
        /// <summary>Every difference counts.</summary>
        None = 0x0,

        /// <summary>The order of the child nodes of an element or document does not count.</summary>
        IgnoreChildOrder = 0x1,

        /// <summary>Comments are left out.</summary>
        IgnoreComments = 0x2,

        /// <summary>Processing instructions are left out.</summary>
        IgnorePI = 0x4,

        /// <summary>
        /// Whitespace-only text is left out; other text is compared with leading and trailing
        /// whitespace removed and inner whitespace runs read as one space.
        /// </summary>
        IgnoreWhitespace = 0x8,

        /// <summary>
        /// Name prefixes do not count: names are compared by namespace URI and local name.
        /// </summary>
        IgnorePrefixes = 0x20,
    }
}
