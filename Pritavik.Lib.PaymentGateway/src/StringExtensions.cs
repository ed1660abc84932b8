/*
 * Helpers for cleaning, comparing, slicing and wrapping text. Left and Right depend on IsAtLeast,
 * which depends on IsEmpty, so null, empty or whitespace-only strings come back unchanged instead
 * of being cut. SplitOnWordAt packs whitespace-separated words into chunks bounded by a maximum
 * length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Pritavik.Lib.PaymentGateway
{
    public static class StringExtensions
    {
        public static string AsciiOnly(this string input)
        {
            // The empty replacement fallback drops each non-ASCII character instead of
            // substituting '?', so "café" becomes "caf".
            Encoding asciiEncoding = Encoding.GetEncoding(Encoding.ASCII.EncodingName,
                new EncoderReplacementFallback(string.Empty),
                new DecoderExceptionFallback());
            return Encoding.ASCII.GetString(Encoding.Convert(Encoding.UTF8, asciiEncoding, Encoding.UTF8.GetBytes(input)));
        }

        public static Boolean EqualsIgnoreCase(this string input, params string[] compareTo)
        {
            if (input == null)
                return false;

            // Comparison is ordinal and case-insensitive; a null input returns false even when
            // compareTo contains null.
            return compareTo.Any(x => input.Equals(x, StringComparison.OrdinalIgnoreCase));
        }

         public static string Between(this string source, string first, string second)
        {
            var startIndex = source.IndexOf(first);

            if (startIndex == -1)
            {
                return null;
            }

            // The search for the closing marker starts after the opening marker, so "a[b]c" with
            // "[" and "]" yields "b".
            var endIndex = source.IndexOf(second, startIndex + first.Length);

            if (endIndex == -1)
            {
                return null;
            }

            var valueStartIndex = startIndex + first.Length;

            if (valueStartIndex > endIndex)
            {
                return null;
            }

            return source.Substring(valueStartIndex, endIndex - valueStartIndex);
        }
        
       
        public static bool IsEmpty(this string str)
        {
            return string.IsNullOrWhiteSpace(str);
        }
        public static bool IsAtLeast(this string str, int length)
        {
            // A whitespace-only string counts as too short whatever its length, so "
            // ".IsAtLeast(2) is false.
            if (str.IsEmpty())
            {
                return false;
            }

            return str.Length >= length;
        }

        public static string Left(this string str, int length)
        {
            return !str.IsAtLeast(length)
                ? str
                : str.Substring(0, length);

        }
        public static string Right(this string str, int length)
        {
            return !str.IsAtLeast(length)
                ? str
                : str.Substring(str.Length - length, length);
        }

        public static IEnumerable<string> SplitOnWordAt(this string str, int maxLength)
        {
            var list = new List<string>();
            var stringBuilder = new StringBuilder();

            foreach (Match match in Regex.Matches(str, @"\S+", RegexOptions.ECMAScript))
            {
                // The builder length includes each word's trailing space: with maxLength 10,
                // "hello world" gives "hello " (6) plus 5 = 11, so "hello" and "world" become
                // separate chunks.
                if (match.Value.Length + stringBuilder.Length > maxLength)
                {
                    list.Add(stringBuilder.ToString().Trim());
                    stringBuilder.Length = 0;
                }

                stringBuilder.Append(match.Value + " ");
            }

            if (stringBuilder.Length > 0)
            {
                list.Add(stringBuilder.ToString().Trim());
            }

            // Empty or whitespace-only input yields one empty chunk rather than none.
            if (list.Count == 0)
            {
                list.Add("");
            }

            return list;
        }

        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            // A null source makes the lifted comparison false.
            return source?.IndexOf(toCheck, comp) >= 0;
        }
    }
}
