/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): extension methods of
 * StringBuilder.
 */
using System.Text;

namespace Ixrora.Practices.Common.Light.Text
{
    /// <summary>
    /// Extension methods of StringBuilder.
    /// </summary>
    public static class StringBuilderExtensions
    {
        /// <summary>
        /// Appends value (null appends nothing), then delimiter unless isLast.
        /// </summary>
        public static StringBuilder AppendDelimiter(this StringBuilder builder, string value, string delimiter, bool isLast)
        {
            builder.Append(value);
            if (!isLast)
                builder.Append(delimiter);
            return builder;
        }
    }
}
