/*
 * Stand-in for Microsoft.XmlDiffPatch (no registry serves it): XmlDiff tells whether two XML nodes
 * are equivalent under a set of XmlDiffOptions. Each node is turned into a canonical text in which
 * the ignored differences no longer show (comments, processing instructions, whitespace, name
 * prefixes, child order) and the two texts are compared. Attribute order never counts and
 * namespace declarations count only through the names that use them. The XMLUnit.Core package
 * was not used: its node matchers pair siblings by name, attributes or direct text only, so
 * repeated complex siblings in another order would still differ.
 */
namespace Microsoft.XmlDiffPatch
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Compares two XML nodes, leaving out the differences that its options name.
    /// </summary>
    public class XmlDiff
    {
        private const string XmlnsNamespace = "http://www.w3.org/2000/xmlns/";

        private readonly XmlDiffOptions options;

        /// <summary>
        /// Creates a comparer that leaves out the differences named by <paramref name="options"/>.
        /// </summary>
        /// <param name="options">The differences that do not count.</param>
        public XmlDiff(XmlDiffOptions options)
        {
            this.options = options;
        }

        /// <summary>
        /// Tells whether two nodes (documents, elements or other nodes) are equivalent.
        /// </summary>
        /// <param name="sourceNode">The first node, for example the received document.</param>
        /// <param name="changedNode">The second node, for example the expected document.</param>
        /// <returns>true when the nodes do not differ in anything the options let count.</returns>
        public bool Compare(XmlNode sourceNode, XmlNode changedNode)
        {
            if (sourceNode == null)
            {
                throw new ArgumentNullException("sourceNode");
            }
            if (changedNode == null)
            {
                throw new ArgumentNullException("changedNode");
            }
            return string.Equals(Canonical(sourceNode), Canonical(changedNode), StringComparison.Ordinal);
        }

        private bool Has(XmlDiffOptions option)
        {
            return (options & option) == option;
        }

        /// <summary>
        /// The canonical text of a node; equal texts mean equivalent nodes.
        /// </summary>
        private string Canonical(XmlNode node)
        {
            switch (node.NodeType)
            {
                case XmlNodeType.Document:
                case XmlNodeType.DocumentFragment:
                    return "D" + Children(node);
                case XmlNodeType.Element:
                    return "E" + Part(Name(node)) + Attributes(node) + Children(node);
                case XmlNodeType.Attribute:
                    return "A" + Part(Name(node)) + Part(node.Value);
                case XmlNodeType.Text:
                    return "T" + Part(Text(node.Value));
                case XmlNodeType.CDATA:
                    return "C" + Part(Text(node.Value));
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace:
                    return "W" + Part(node.Value);
                case XmlNodeType.Comment:
                    return "M" + Part(node.Value);
                case XmlNodeType.ProcessingInstruction:
                    return "P" + Part(node.Name) + Part(node.Value);
                case XmlNodeType.XmlDeclaration:
                    XmlDeclaration declaration = (XmlDeclaration)node;
                    return "X" + Part(declaration.Version) + Part(declaration.Encoding) + Part(declaration.Standalone);
                case XmlNodeType.DocumentType:
                    XmlDocumentType documentType = (XmlDocumentType)node;
                    return "Y" + Part(documentType.Name) + Part(documentType.PublicId) + Part(documentType.SystemId) + Part(documentType.InternalSubset);
                case XmlNodeType.EntityReference:
                    return "R" + Part(node.Name);
                default:
                    return "O" + Part(node.NodeType.ToString()) + Part(node.OuterXml);
            }
        }

        /// <summary>
        /// Namespace URI and local name, with the prefix unless IgnorePrefixes is set.
        /// </summary>
        private string Name(XmlNode node)
        {
            string name = Part(node.NamespaceURI) + Part(node.LocalName);
            return Has(XmlDiffOptions.IgnorePrefixes) ? name : name + Part(node.Prefix);
        }

        /// <summary>
        /// Text as compared: with IgnoreWhitespace, trimmed and with whitespace runs read as one space.
        /// </summary>
        private string Text(string value)
        {
            if (!Has(XmlDiffOptions.IgnoreWhitespace) || value == null)
            {
                return value;
            }
            StringBuilder result = new StringBuilder(value.Length);
            bool inWhitespace = false;
            foreach (char c in value.Trim())
            {
                if (char.IsWhiteSpace(c))
                {
                    inWhitespace = true;
                    continue;
                }
                if (inWhitespace)
                {
                    result.Append(' ');
                    inWhitespace = false;
                }
                result.Append(c);
            }
            return result.ToString();
        }

        /// <summary>
        /// The attributes of an element in a fixed order, namespace declarations left out.
        /// </summary>
        private string Attributes(XmlNode element)
        {
            List<string> parts = new List<string>();
            foreach (XmlAttribute attribute in element.Attributes)
            {
                if (attribute.NamespaceURI != XmlnsNamespace)
                {
                    parts.Add(Canonical(attribute));
                }
            }
            parts.Sort(StringComparer.Ordinal);
            return Join(parts);
        }

        /// <summary>
        /// The child nodes that count, sorted when IgnoreChildOrder is set.
        /// </summary>
        private string Children(XmlNode parent)
        {
            List<string> parts = new List<string>();
            foreach (XmlNode child in parent.ChildNodes)
            {
                if (Counts(child))
                {
                    parts.Add(Canonical(child));
                }
            }
            if (Has(XmlDiffOptions.IgnoreChildOrder))
            {
                parts.Sort(StringComparer.Ordinal);
            }
            return Join(parts);
        }

        /// <summary>
        /// Whether a child node takes part in the comparison under the options.
        /// </summary>
        private bool Counts(XmlNode child)
        {
            switch (child.NodeType)
            {
                case XmlNodeType.Comment:
                    return !Has(XmlDiffOptions.IgnoreComments);
                case XmlNodeType.ProcessingInstruction:
                    return !Has(XmlDiffOptions.IgnorePI);
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace:
                    return !Has(XmlDiffOptions.IgnoreWhitespace);
                case XmlNodeType.Text:
                case XmlNodeType.CDATA:
                    return !Has(XmlDiffOptions.IgnoreWhitespace) || Text(child.Value).Length > 0;
                default:
                    return true;
            }
        }

        /// <summary>
        /// A list of parts as one text, counted and length-prefixed so that no two lists read alike.
        /// </summary>
        private static string Join(List<string> parts)
        {
            StringBuilder result = new StringBuilder();
            result.Append(parts.Count).Append('[');
            foreach (string part in parts)
            {
                result.Append(Part(part));
            }
            return result.Append(']').ToString();
        }

        /// <summary>
        /// One value, length-prefixed; null reads differently from empty.
        /// </summary>
        private static string Part(string value)
        {
            return value == null ? "-;" : value.Length + ":" + value;
        }
    }
}
