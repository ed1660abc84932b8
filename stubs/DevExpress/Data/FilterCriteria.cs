// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.Data
{
    /// <summary>
    /// A filter string such as "[LastName] LIKE 'Sm%' OR [Status] &lt;&gt; 3 AND [Code] IN (1, 2)", read into a test
    /// of a row. Fields are read through the supplied accessor; LIKE takes % and _ wildcards and ignores case.
    /// </summary>
    internal class FilterCriteria
    {
        private readonly List<string> _tokens = new List<string>();
        private int _pos;

        private FilterCriteria(string text)
        {
            foreach (Match m in Regex.Matches(text, @"\s*(\[[^\]]*\]|'(?:[^']|'')*'|#[^#]*#|<>|!=|<=|>=|==|[=<>(),]|[^\s\[\]'(),=<>!]+)"))
                _tokens.Add(m.Groups[1].Value);
        }

        /// <summary>A test of a row (given a reader of its fields), or null for an empty filter.</summary>
        public static Func<Func<string, object>, bool> Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            var parser = new FilterCriteria(text);
            Func<Func<string, object>, object> expr = parser.ParseOr();
            if (parser._pos != parser._tokens.Count)
                throw new FormatException("Cannot read filter: " + text);
            return row => IsTrue(expr(row));
        }

        private string Peek => _pos < _tokens.Count ? _tokens[_pos] : null;

        private bool Accept(string word)
        {
            if (Peek != null && string.Equals(Peek, word, StringComparison.OrdinalIgnoreCase))
            {
                _pos++;
                return true;
            }
            return false;
        }

        private static bool IsTrue(object value) => value is bool b && b;

        private Func<Func<string, object>, object> ParseOr()
        {
            var left = ParseAnd();
            while (Accept("OR") || Accept("||"))
            {
                var l = left;
                var right = ParseAnd();
                left = row => IsTrue(l(row)) || IsTrue(right(row));
            }
            return left;
        }

        private Func<Func<string, object>, object> ParseAnd()
        {
            var left = ParseNot();
            while (Accept("AND") || Accept("&&"))
            {
                var l = left;
                var right = ParseNot();
                left = row => IsTrue(l(row)) && IsTrue(right(row));
            }
            return left;
        }

        private Func<Func<string, object>, object> ParseNot()
        {
            if (Accept("NOT"))
            {
                var inner = ParseNot();
                return row => !IsTrue(inner(row));
            }
            return ParseComparison();
        }

        private Func<Func<string, object>, object> ParseComparison()
        {
            var left = ParseOperand();
            bool not = Accept("NOT");
            if (Accept("LIKE"))
            {
                var pattern = ParseOperand();
                return row =>
                {
                    object v = left(row), p = pattern(row);
                    if (v == null || p == null)
                        return false;
                    string rx = "^" + Regex.Escape(Convert.ToString(p, CultureInfo.InvariantCulture)).Replace("%", ".*").Replace("_", ".") + "$";
                    return Regex.IsMatch(ToText(v), rx, RegexOptions.IgnoreCase | RegexOptions.Singleline) != not;
                };
            }
            if (Accept("IN"))
            {
                Expect("(");
                var items = new List<Func<Func<string, object>, object>> { ParseOperand() };
                while (Accept(","))
                    items.Add(ParseOperand());
                Expect(")");
                return row =>
                {
                    object v = left(row);
                    return items.Exists(i => Compare(v, i(row)) == 0) != not;
                };
            }
            if (Accept("IS"))
            {
                bool isNot = Accept("NOT");
                Expect("NULL");
                return row => (left(row) == null) != isNot;
            }
            string op = Peek;
            if (op == "=" || op == "==" || op == "<>" || op == "!=" || op == "<" || op == ">" || op == "<=" || op == ">=")
            {
                _pos++;
                var right = ParseOperand();
                return row =>
                {
                    object a = left(row), b = right(row);
                    if (op == "=" || op == "==")
                        return Compare(a, b) == 0;
                    if (op == "<>" || op == "!=")
                        return Compare(a, b) != 0;
                    if (a == null || b == null)
                        return false;
                    int c = Compare(a, b);
                    return op == "<" ? c < 0 : op == ">" ? c > 0 : op == "<=" ? c <= 0 : c >= 0;
                };
            }
            return left;
        }

        private void Expect(string token)
        {
            if (!Accept(token))
                throw new FormatException("Expected " + token + " in filter");
        }

        private Func<Func<string, object>, object> ParseOperand()
        {
            string t = Peek ?? throw new FormatException("Filter ends early");
            _pos++;
            if (t == "(")
            {
                var inner = ParseOr();
                Expect(")");
                return inner;
            }
            if (t.StartsWith("["))
            {
                string field = t.Substring(1, t.Length - 2);
                return row => Normalize(row(field));
            }
            if (t.StartsWith("'"))
            {
                string s = t.Substring(1, t.Length - 2).Replace("''", "'");
                return row => s;
            }
            if (t.StartsWith("#"))
            {
                DateTime d = DateTime.Parse(t.Trim('#'), CultureInfo.InvariantCulture);
                return row => d;
            }
            if (string.Equals(t, "true", StringComparison.OrdinalIgnoreCase))
                return row => true;
            if (string.Equals(t, "false", StringComparison.OrdinalIgnoreCase))
                return row => false;
            if (string.Equals(t, "null", StringComparison.OrdinalIgnoreCase) || t == "?")
                return row => null;
            if (Peek == "(" && Regex.IsMatch(t, "^[A-Za-z]+$"))
            {
                // a function of text: Contains, StartsWith or EndsWith (ignoring case; false for null)
                _pos++;
                var args = new List<Func<Func<string, object>, object>> { ParseOr() };
                while (Accept(","))
                    args.Add(ParseOr());
                Expect(")");
                if (args.Count != 2)
                    throw new FormatException("Filter function " + t + " takes two arguments");
                string name = t.ToLowerInvariant();
                if (name != "contains" && name != "startswith" && name != "endswith")
                    throw new FormatException("Unknown filter function " + t);
                return row =>
                {
                    object v = args[0](row), p = args[1](row);
                    if (v == null || p == null)
                        return false;
                    string text = ToText(v), part = ToText(p);
                    return name == "contains" ? text.IndexOf(part, StringComparison.CurrentCultureIgnoreCase) >= 0
                        : name == "startswith" ? text.StartsWith(part, StringComparison.CurrentCultureIgnoreCase)
                        : text.EndsWith(part, StringComparison.CurrentCultureIgnoreCase);
                };
            }
            if (t == "-" && Peek != null)
            {
                var inner = ParseOperand();
                return row => -Convert.ToDecimal(inner(row), CultureInfo.InvariantCulture);
            }
            decimal n = decimal.Parse(t, NumberStyles.Float, CultureInfo.InvariantCulture);
            return row => n;
        }

        private static object Normalize(object v) => v is DBNull ? null : v is Enum e ? Convert.ToDecimal(e, CultureInfo.InvariantCulture) : v;

        private static string ToText(object v) => Convert.ToString(v, CultureInfo.CurrentCulture);

        /// <summary>Compares two values, numbers as numbers and text as text (ignoring case).</summary>
        internal static int Compare(object a, object b)
        {
            a = Normalize(a);
            b = Normalize(b);
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;
            if (IsNumber(a) || IsNumber(b) || a is bool || b is bool)
            {
                try
                {
                    return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
                }
                catch (FormatException)
                {
                }
            }
            if (a is DateTime da && b is string sb && DateTime.TryParse(sb, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime db))
                return da.CompareTo(db);
            if (a.GetType() == b.GetType() && a is IComparable ca)
                return ca.CompareTo(b);
            return string.Compare(ToText(a), ToText(b), StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsNumber(object v) => v is byte || v is short || v is int || v is long || v is decimal || v is double || v is float || v is sbyte || v is ushort || v is uint || v is ulong;
    }
}
