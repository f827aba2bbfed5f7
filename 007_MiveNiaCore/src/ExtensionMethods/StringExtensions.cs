/*
 * Provides case-insensitive helpers that match one string against several candidates, plus small
 * transforms for truncating, counting lines, replacing once and dropping ASCII letters. Every
 * helper treats a null source like an empty string, except ReplaceFirst, which returns null.
 * Matching uses ordinal ignore-case comparison, and null candidates are compared as empty strings.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace MiveNia.Core.ExtensionMethods
{
    public static class StringExtensions
    {
        /// <summary>
        /// With an empty array, the result is true only when source is null or empty; otherwise it
        /// is true if any candidate matches. For example, null.spEquals(new string[0]) is true,
        /// while "a".spEquals(new string[0]) is false.
        /// </summary>
        public static bool spEquals(this string source, string[] orStrings)
        {
            source = source ?? string.Empty;

            if (orStrings.Length == 0 && string.IsNullOrEmpty(source))
                return true;

            if (orStrings.Length == 0)
                return false;

            return orStrings.Any(s => source.Equals(s ?? string.Empty, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Passing a string[] binds to the array overload above, not to this one. A null on either
        /// side counts as empty, so null.spEquals("") is true.
        /// </summary>
        public static bool spEquals(this string source, string newString, params string[] orStrings)
        {
            source = source ?? string.Empty;
            newString = newString ?? string.Empty;

            if (orStrings.Length == 0)
                return source.Equals(newString, StringComparison.OrdinalIgnoreCase);
            else
                return (source.Equals(newString, StringComparison.OrdinalIgnoreCase)) ||
                        orStrings.Any(s => source.Equals(s ?? string.Empty, StringComparison.OrdinalIgnoreCase));
        }

        public static bool spContains(this string source, string[] orStrings)
        {
            source = source ?? string.Empty;

            if (orStrings.Length == 0 && string.IsNullOrEmpty(source))
                return true;

            if (orStrings.Length == 0)
                return false;

            // A null candidate becomes the empty string, and every string contains the empty
            // string, so a single null in orStrings makes the result true.
            return orStrings.Any(s => source.Contains(s ?? string.Empty, StringComparison.OrdinalIgnoreCase));
        }

        public static bool spContains(this string source, string newString, params string[] orStrings)
        {
            source = source ?? string.Empty;
            // Only newString is trimmed, not orStrings. A blank newString trims to empty and is
            // contained in any source, so "abc".spContains("  ") is true.
            newString = (newString == null) ? string.Empty : newString.Trim();

            if (orStrings.Length == 0)
                return source.Contains(newString, StringComparison.OrdinalIgnoreCase);
            else
                return (source.Contains(newString, StringComparison.OrdinalIgnoreCase)) ||
                        orStrings.Any(s => source.Contains(s ?? string.Empty, StringComparison.OrdinalIgnoreCase));
        }

        // string.Contains(string, StringComparison) of the newer frameworks, which net48 lacks.
        private static bool Contains(this string source, string value, StringComparison comparisonType)
        {
            return source.IndexOf(value, comparisonType) >= 0;
        }

        /// <summary>
        /// A null or empty candidate always matches, because every string ends with the empty
        /// string; the same holds for spStartsWith below.
        /// </summary>
        public static bool spEndsWith(this string source, string newString, params string[] orStrings)
        {
            source = source ?? string.Empty;
            newString = newString ?? string.Empty;

            if (orStrings.Length == 0)
                return source.EndsWith(newString, StringComparison.OrdinalIgnoreCase);
            else
                return (source.EndsWith(newString, StringComparison.OrdinalIgnoreCase)) ||
                        orStrings.Any(s => source.EndsWith(s ?? string.Empty, StringComparison.OrdinalIgnoreCase));
        }

        public static bool spStartsWith(this string source, string newString, params string[] orStrings)
        {
            source = source ?? string.Empty;
            newString = newString ?? string.Empty;

            if (orStrings.Length == 0)
                return source.StartsWith(newString, StringComparison.OrdinalIgnoreCase);
            else
                return (source.StartsWith(newString, StringComparison.OrdinalIgnoreCase)) ||
                        orStrings.Any(s => source.StartsWith(s ?? string.Empty, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Cuts the string to at most length characters, so "hello".Truncate(3) gives "hel". A
        /// negative length on a non-empty source makes Substring throw.
        /// </summary>
        public static string Truncate(this string source, int length)
        {
            source = source ?? string.Empty;

            if (source.Length <= length)
                return source;

            return source.Substring(0, length);
        }

        /// <summary>
        /// Counts '\n' characters and adds one unless the text ends in a newline: "a\nb" gives 2,
        /// and "a\n" gives 1. Only '\n' is counted, so "\r\n" counts once.
        /// </summary>
        public static int NumberOfLines(this string source)
        {
            if (string.IsNullOrEmpty(source))
                return 0;

            var numberOfLines = source.Count(character => character == '\n');

            if (source[source.Length - 1] == '\n')
                return numberOfLines;

            return numberOfLines + 1;
        }

        /// <summary>
        /// IndexOf(string) here is culture-sensitive. An empty oldValue is found at index 0, so
        /// "abc".ReplaceFirst("", "x") gives "xabc". A null newValue simply removes the match.
        /// </summary>
        public static string ReplaceFirst(this string source, string oldValue, string newValue)
        {
            if (source == null)
                return null;

            if (oldValue == null)
                return source;

            int index = source.IndexOf(oldValue);

            if (index < 0)
                return source;

            return source.Substring(0, index) + newValue + source.Substring(index + oldValue.Length);
        }

        public static string RemoveAlpha(this string source)
        {
            // Removes only the ASCII letters A–Z and a–z; accented letters and letters from other
            // scripts stay.
            return Regex.Replace(source ?? string.Empty, "[A-Za-z]", "");
        }
    }
}
