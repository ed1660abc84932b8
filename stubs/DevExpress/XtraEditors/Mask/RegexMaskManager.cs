// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// A regular-expression mask, checked as the user types: the pattern is turned into a small automaton, and text is
    /// accepted while it is the start of a match. Punctuation the pattern fixes (the "(" and "-" of a phone number) is
    /// filled in by itself; with SaveLiteral off it is left out of the value.
    /// </summary>
    internal class RegexMaskManager : MaskManager
    {
        private sealed class Node
        {
            public readonly List<Edge> Edges = new List<Edge>();
            public readonly List<Node> Empty = new List<Node>();
            public bool Accept;
        }

        private sealed class Edge
        {
            public Func<char, bool> Match;
            public char Literal; // the one character this edge takes, or '\0' for a class
            public Node To;
        }

        private struct Frag
        {
            public Node Start, End;
        }

        private readonly bool _saveLiteral;
        private readonly HashSet<Node> _start;
        private string _pattern;
        private int _pos;

        public RegexMaskManager(string pattern, bool saveLiteral)
        {
            _saveLiteral = saveLiteral;
            _pattern = pattern;
            _pos = 0;
            Func<Frag> build = ParseAlternation();
            if (_pos != _pattern.Length)
                throw new ArgumentException("Unsupported mask: " + pattern);
            Frag f = build();
            f.End.Accept = true;
            _start = Closure(new[] { f.Start });
        }

        /// <summary>A simple mask ("(999)000-0000": 0 digit, 9 optional digit, L letter, A letter or digit) as a pattern.</summary>
        public static string FromSimpleMask(string mask)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < mask.Length; i++)
            {
                char c = mask[i];
                switch (c)
                {
                    case '0': sb.Append(@"\d"); break;
                    case '9': sb.Append(@"\d?"); break;
                    case '#': sb.Append(@"[-+\d]?"); break;
                    case 'L': sb.Append(@"\p{L}"); break;
                    case 'l': sb.Append(@"\p{L}?"); break;
                    case 'A': sb.Append(@"[\p{L}\d]"); break;
                    case 'a': sb.Append(@"[\p{L}\d]?"); break;
                    case '\\':
                        if (i + 1 < mask.Length)
                            sb.Append(Regex.Escape(mask[++i].ToString()));
                        break;
                    default: sb.Append(Regex.Escape(c.ToString())); break;
                }
            }
            return sb.ToString();
        }

        #region Pattern parsing (Thompson construction)

        private bool More => _pos < _pattern.Length;
        private char Peek => _pattern[_pos];

        private Func<Frag> ParseAlternation()
        {
            var choices = new List<Func<Frag>> { ParseSequence() };
            while (More && Peek == '|')
            {
                _pos++;
                choices.Add(ParseSequence());
            }
            if (choices.Count == 1)
                return choices[0];
            return () =>
            {
                var f = new Frag { Start = new Node(), End = new Node() };
                foreach (Func<Frag> choice in choices)
                {
                    Frag c = choice();
                    f.Start.Empty.Add(c.Start);
                    c.End.Empty.Add(f.End);
                }
                return f;
            };
        }

        private Func<Frag> ParseSequence()
        {
            var items = new List<Func<Frag>>();
            while (More && Peek != '|' && Peek != ')')
                items.Add(ParseQuantified(ParseAtom()));
            return () =>
            {
                var f = new Frag { Start = new Node() };
                f.End = f.Start;
                foreach (Func<Frag> item in items)
                {
                    Frag i = item();
                    f.End.Empty.Add(i.Start);
                    f.End = i.End;
                }
                return f;
            };
        }

        private Func<Frag> ParseQuantified(Func<Frag> atom)
        {
            if (!More)
                return atom;
            int min, max;
            char q = Peek;
            if (q == '*') { min = 0; max = -1; _pos++; }
            else if (q == '+') { min = 1; max = -1; _pos++; }
            else if (q == '?') { min = 0; max = 1; _pos++; }
            else if (q == '{' && Regex.IsMatch(_pattern.Substring(_pos), @"^\{\d+(,\d*)?\}"))
            {
                int close = _pattern.IndexOf('}', _pos);
                string[] parts = _pattern.Substring(_pos + 1, close - _pos - 1).Split(',');
                min = int.Parse(parts[0], CultureInfo.InvariantCulture);
                max = parts.Length == 1 ? min : parts[1].Length == 0 ? -1 : int.Parse(parts[1], CultureInfo.InvariantCulture);
                _pos = close + 1;
            }
            else
                return atom;
            if (More && Peek == '?')
                _pos++; // lazy or greedy makes no difference to what can be typed
            return ParseQuantified(() => Repeat(atom, min, max));
        }

        private static Frag Repeat(Func<Frag> atom, int min, int max)
        {
            var f = new Frag { Start = new Node() };
            f.End = f.Start;
            for (int i = 0; i < min; i++)
            {
                Frag a = atom();
                f.End.Empty.Add(a.Start);
                f.End = a.End;
            }
            if (max < 0)
            {
                Frag a = atom();
                var end = new Node();
                f.End.Empty.Add(a.Start);
                f.End.Empty.Add(end);
                a.End.Empty.Add(a.Start);
                a.End.Empty.Add(end);
                f.End = end;
            }
            else
            {
                var end = new Node();
                for (int i = min; i < max; i++)
                {
                    Frag a = atom();
                    f.End.Empty.Add(a.Start);
                    f.End.Empty.Add(end);
                    f.End = a.End;
                }
                f.End.Empty.Add(end);
                f.End = end;
            }
            return f;
        }

        private static Func<Frag> Single(Func<char, bool> match, char literal)
        {
            return () =>
            {
                var f = new Frag { Start = new Node(), End = new Node() };
                f.Start.Edges.Add(new Edge { Match = match, Literal = literal, To = f.End });
                return f;
            };
        }

        private Func<Frag> ParseAtom()
        {
            char c = _pattern[_pos++];
            switch (c)
            {
                case '(':
                    if (_pattern.Substring(_pos).StartsWith("?:"))
                        _pos += 2;
                    Func<Frag> inner = ParseAlternation();
                    if (!More || Peek != ')')
                        throw new ArgumentException("Unbalanced mask: " + _pattern);
                    _pos++;
                    return inner;
                case '[':
                    return Single(ParseClass(), '\0');
                case '.':
                    return Single(ch => ch != '\n', '\0');
                case '\\':
                    return ParseEscape(out Func<char, bool> m, out char lit) ? Single(m, '\0') : Single(ch => ch == lit, lit);
                default:
                    return Single(ch => ch == c, c);
            }
        }

        /// <summary>Reads the escape after a backslash: true with a class test, or false with the one literal character.</summary>
        private bool ParseEscape(out Func<char, bool> match, out char literal)
        {
            char e = _pattern[_pos++];
            literal = '\0';
            match = null;
            switch (e)
            {
                case 'd': match = char.IsDigit; return true;
                case 'D': match = ch => !char.IsDigit(ch); return true;
                case 's': match = char.IsWhiteSpace; return true;
                case 'S': match = ch => !char.IsWhiteSpace(ch); return true;
                case 'w': match = ch => char.IsLetterOrDigit(ch) || ch == '_'; return true;
                case 'W': match = ch => !(char.IsLetterOrDigit(ch) || ch == '_'); return true;
                case 'p':
                case 'P':
                    int close = _pattern.IndexOf('}', _pos);
                    string name = _pattern.Substring(_pos + 1, close - _pos - 1);
                    _pos = close + 1;
                    Func<char, bool> cat;
                    switch (name)
                    {
                        case "Lu": cat = char.IsUpper; break;
                        case "Ll": cat = char.IsLower; break;
                        case "N": case "Nd": cat = char.IsDigit; break;
                        default: cat = char.IsLetter; break;
                    }
                    match = e == 'p' ? cat : (ch => !cat(ch));
                    return true;
                case 't': literal = '\t'; return false;
                case 'n': literal = '\n'; return false;
                default: literal = e; return false;
            }
        }

        private Func<char, bool> ParseClass()
        {
            bool negate = More && Peek == '^';
            if (negate)
                _pos++;
            var parts = new List<Func<char, bool>>();
            bool first = true;
            while (More && (Peek != ']' || first))
            {
                first = false;
                char lo = _pattern[_pos++];
                if (lo == '\\')
                {
                    if (ParseEscape(out Func<char, bool> m, out char lit))
                    {
                        parts.Add(m);
                        continue;
                    }
                    lo = lit;
                }
                if (_pos + 1 < _pattern.Length && Peek == '-' && _pattern[_pos + 1] != ']')
                {
                    _pos++;
                    char hi = _pattern[_pos++];
                    if (hi == '\\')
                    {
                        ParseEscape(out _, out hi);
                    }
                    char a = lo, b = hi;
                    parts.Add(ch => ch >= a && ch <= b);
                }
                else
                {
                    char one = lo;
                    parts.Add(ch => ch == one);
                }
            }
            _pos++; // ']'
            return ch => parts.Exists(p => p(ch)) != negate;
        }

        #endregion

        #region Running the automaton

        private static HashSet<Node> Closure(IEnumerable<Node> nodes)
        {
            var set = new HashSet<Node>();
            var stack = new Stack<Node>(nodes);
            while (stack.Count > 0)
            {
                Node n = stack.Pop();
                if (set.Add(n))
                    foreach (Node e in n.Empty)
                        stack.Push(e);
            }
            return set;
        }

        /// <summary>The states after taking <paramref name="c"/>; <paramref name="literal"/> tells whether only fixed characters took it.</summary>
        private static HashSet<Node> Step(HashSet<Node> set, char c, out bool literal)
        {
            var next = new List<Node>();
            literal = true;
            foreach (Node n in set)
                foreach (Edge e in n.Edges)
                    if (e.Match(c))
                    {
                        next.Add(e.To);
                        if (e.Literal == '\0' || char.IsLetterOrDigit(e.Literal))
                            literal = false;
                    }
            return Closure(next);
        }

        /// <summary>The punctuation character that must come next, or '\0' when the pattern leaves a choice.</summary>
        private static char FixedNext(HashSet<Node> set)
        {
            char only = '\0';
            foreach (Node n in set)
                foreach (Edge e in n.Edges)
                {
                    if (e.Literal == '\0' || char.IsLetterOrDigit(e.Literal) || (only != '\0' && only != e.Literal))
                        return '\0';
                    only = e.Literal;
                }
            return only;
        }

        private static bool Accepts(HashSet<Node> set)
        {
            foreach (Node n in set)
                if (n.Accept)
                    return true;
            return false;
        }

        /// <summary>Runs the text through the automaton; false when a character cannot be placed.</summary>
        private bool Run(string text, int caret, StringBuilder output, List<bool> literals, out int newCaret, out HashSet<Node> state)
        {
            HashSet<Node> set = _start;
            newCaret = -1;
            state = set;
            for (int i = 0; i < text.Length; i++)
            {
                if (i == caret)
                    newCaret = output.Length;
                char c = text[i];
                HashSet<Node> next = Step(set, c, out bool lit);
                if (next.Count == 0)
                {
                    // fill in fixed punctuation ahead of the character, if that lets it in
                    var filled = new StringBuilder();
                    HashSet<Node> probe = set;
                    char f;
                    while (filled.Length < 8 && (f = FixedNext(probe)) != '\0')
                    {
                        probe = Step(probe, f, out _);
                        filled.Append(f);
                        next = Step(probe, c, out lit);
                        if (next.Count > 0)
                            break;
                    }
                    if (next.Count == 0)
                    {
                        if (char.IsLetterOrDigit(c))
                            return false;
                        continue; // stray punctuation is dropped
                    }
                    output.Append(filled);
                    for (int k = 0; k < filled.Length; k++)
                        literals.Add(true);
                }
                output.Append(c);
                literals.Add(lit);
                set = next;
            }
            if (newCaret < 0)
                newCaret = output.Length;
            state = set;
            return true;
        }

        public override bool TryNormalize(string text, int caret, out string result, out int newCaret)
        {
            var sb = new StringBuilder();
            var literals = new List<bool>();
            result = null;
            if (!Run(text ?? string.Empty, caret, sb, literals, out newCaret, out HashSet<Node> set))
                return false;
            if (newCaret == sb.Length && sb.Length > 0)
            {
                // caret at the end: fixed punctuation that must follow is shown straight away
                char f;
                for (int guard = 0; guard < 16 && !Accepts(set) && (f = FixedNext(set)) != '\0'; guard++)
                {
                    set = Step(set, f, out _);
                    sb.Append(f);
                }
                newCaret = sb.Length;
            }
            result = sb.ToString();
            return true;
        }

        public override object GetValue(string text)
        {
            if (_saveLiteral)
                return text;
            var sb = new StringBuilder();
            var literals = new List<bool>();
            if (!Run(text ?? string.Empty, 0, sb, literals, out _, out _))
                return text;
            var value = new StringBuilder();
            for (int i = 0; i < sb.Length; i++)
                if (!literals[i])
                    value.Append(sb[i]);
            return value.ToString();
        }

        public override string GetEditText(object value)
        {
            string s = value == null || value is DBNull ? string.Empty : value.ToString();
            return TryNormalize(s, s.Length, out string result, out _) ? result : s;
        }

        public override bool IsComplete(string text)
        {
            var sb = new StringBuilder();
            return Run(text ?? string.Empty, 0, sb, new List<bool>(), out _, out HashSet<Node> set) && Accepts(set);
        }

        #endregion
    }
}
