/*
 * SQL-LIKE matching of strings: a chosen wildcard character stands for any run of characters
 * (none included), every other character matches itself, and the whole string must match.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace AnyTester.Core
{
    /// <summary>
    /// Extension methods of <see cref="string"/>.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Tells whether text matches pattern, where wildcard stands for any run of characters and
        /// the other characters are literal; options such as IgnoreCase apply. E.g. "Login page"
        /// is like "%page%" with wildcard '%'. A null text matches nothing.
        /// </summary>
        public static bool Like(this string text, string pattern, char wildcard, RegexOptions options)
        {
            if (pattern == null)
                throw new ArgumentNullException("pattern");
            if (text == null)
                return false;

            string regex = "^" + string.Join(".*", pattern.Split(wildcard).Select(inPart => Regex.Escape(inPart)).ToArray()) + "$";
            return Regex.IsMatch(text, regex, options | RegexOptions.Singleline);
        }
    }
}
