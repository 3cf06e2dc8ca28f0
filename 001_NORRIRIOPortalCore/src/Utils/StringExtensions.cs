using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace NORRIRIO.Portal.Core.Utils
{
    public static class StringExtensions
    {
        /// <summary>
        /// Removes diacritics from the given text.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string ReplaceDiacritics(this string text)
        {
            // FormD splits accented letters into a base letter plus combining marks. The marks are
            // then dropped, and FormC recomposes what remains.
            var normalizedString = text.Normalize(NormalizationForm.FormD);
            var stringBuilder = new StringBuilder();

            foreach (var c in normalizedString.EnumerateRunes())
            {
                var unicodeCategory = Rune.GetUnicodeCategory(c);
                if (unicodeCategory != UnicodeCategory.NonSpacingMark)
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString().Normalize(System.Text.NormalizationForm.FormC);
        }

        public static string ReplaceTurkishChars(this string text)
        {
            // The two arrays are paired by index, so any edit must keep them the same length and
            // in the same order.
            char[] turkish = { 'ı', 'ğ', 'İ', 'Ğ', 'ç', 'Ç', 'ş', 'Ş', 'ö', 'Ö', 'ü', 'Ü' };
            char[] english = { 'i', 'g', 'I', 'G', 'c', 'C', 's', 'S', 'o', 'O', 'u', 'U' };

            for (var i = 0; i < turkish.Length; i++)
            {
                text = text.Replace(turkish[i], english[i]);
            }

            return text;
        }

        /// <summary>
        /// Builds a regex fragment that matches the text case-insensitively, one character class
        /// per character. For example, "a1." gives [aA][1][\.].
        /// </summary>
        public static string BuildStringMatch(this string match)
        {
            var sb = new StringBuilder();

            // if it's a letter, do upper and lower case only
            // if it's a number, look for just the number in a range
            // otherwise finesse it with the \ operator
            foreach (var ch in match)
            {
                if (char.IsLetter(ch))
                {
                    sb.Append('[');
                    sb.Append(char.ToLower(ch));
                    sb.Append(char.ToUpper(ch));
                    sb.Append(']');
                }
                else if (char.IsNumber(ch))
                {
                    sb.Append('[');
                    sb.Append(ch);
                    sb.Append(']');
                }
                else
                {
                    // Every other character is escaped inside its class. A letter-like escape here
                    // would turn into a regex escape sequence instead.
                    sb.Append('[');
                    sb.Append('\\');
                    sb.Append(ch);
                    sb.Append(']');
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// A reversible converter for turning a string back to  a list for use in the database. 
        /// </summary>
        /// <returns></returns>
        public static List<string> FromDelimited(this string input, string delimiter = ",")
        {
            return input?.Split(delimiter).ToList() ?? new List<string>();
        }
    }
}
