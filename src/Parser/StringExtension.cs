using System;
using System.Linq;
using System.Text;

namespace Arepa.Parser
{
    /// <summary>
    /// Methods to customize de builder
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// Replaces the case insensitive values.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="originalValue">The original value.</param>
        /// <param name="newValue">The new value.</param>
        /// <returns></returns>
        public static string ReplaceCaseInsensitiveValues(this string value, string originalValue, string newValue) {
            //There are not null value
            if (!String.IsNullOrEmpty(value) && !String.IsNullOrEmpty(originalValue))
            {             
                // The search is ordinal and ignores case, so "Given" also matches "GIVEN"; an
                // empty pattern is skipped above because it would match at every position forever.
                int pos = value.IndexOf(originalValue, StringComparison.OrdinalIgnoreCase);
                while (pos != -1) {
                    //Replace the found value
                    value = value.Substring(0, pos)
                        + newValue
                        + value.Substring(pos + originalValue.Length, value.Length - (pos + originalValue.Length));
                    // The next search starts after the inserted text, so a replacement containing
                    // the pattern is not replaced again; for "aXb" with "x"→"xx" the search
                    // restarts at index 3, giving "axxb".
                    pos = value.IndexOf(originalValue, pos + (newValue == null ? 0 : newValue.Length), StringComparison.OrdinalIgnoreCase);
                }
            }
            return value;
        }

        /// <summary>
        /// Replaces the new line by BR tag.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ReplaceNewLineByBRTag(this string value) {
            //There are not null value
            if (!String.IsNullOrEmpty(value))
            {   
                 StringBuilder sb = new StringBuilder();
                //Get the new lines; a two-character newline counts as one break
                string[] lines = value.Replace(Environment.NewLine, "\n").Split(Environment.NewLine.ToCharArray());

                for (int i = 0; i < lines.Length; i++)
                {
                    //All lines but not the last one
                    if (i < lines.Length - 1)
                    {                       
                        // Each line is trimmed, so leading indentation from the specification text
                        // is dropped from the HTML.
                        sb.Append(lines[i].Trim() + "<br/>");
                    }
                    else
                    {//Last line
                        sb.Append(lines[i].Trim());
                    }
                }
                value = sb.ToString();
            }
            return value;
        }

        /// <summary>
        /// Replaces strings as: &lt; &gt; so they are displayed as they are on the report
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string HtmlEncode(this string value) {
            // Null input is passed straight through to WebUtility, which returns null for it.
            return System.Net.WebUtility.HtmlEncode(value);
        }
    }
}
