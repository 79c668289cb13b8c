// Stand-in for ArabicFixerTool, the internal helper of the "Arabic Support for Unity" plugin
// (its ArabicFixer front end is in src/ArabicSupport). Written from the Unicode rules: Arabic
// letters take their contextual presentation forms (Arabic Presentation Forms-B, plus the few
// Persian letters of Forms-A), lam with alef becomes the lam-alef ligature, tashkeel is kept or
// dropped, digits may become Arabic-Indic, and the line is put in visual (left-to-right display)
// order: Arabic runs reversed, Latin words and numbers keep their own order.
using System;
using System.Collections.Generic;
using System.Text;

namespace ArabicSupport
{
    public class ArabicFixerTool
    {
        /// <summary>Keep the harakat (true) or drop them (false).</summary>
        public static bool showTashkeel = true;
        /// <summary>Write shadda with a following haraka as one ligature character.</summary>
        public static bool combineTashkeel = true;
        /// <summary>Write digits as Arabic-Indic (Hindu) digits.</summary>
        public static bool useHinduNumbers = false;

        static ArabicFixerTool()
        {
            UnityEngine.Engine.Resetting += () => { showTashkeel = true; combineTashkeel = true; useHinduNumbers = false; };
        }

        // Presentation forms of each letter: isolated, final, initial, medial. A right-joining
        // letter has only the first two; the hamza only the isolated form.
        static readonly Dictionary<char, char[]> s_Forms = new Dictionary<char, char[]>
        {
            { '\u0621', new[] { '\uFE80' } },
            { '\u0622', new[] { '\uFE81', '\uFE82' } },
            { '\u0623', new[] { '\uFE83', '\uFE84' } },
            { '\u0624', new[] { '\uFE85', '\uFE86' } },
            { '\u0625', new[] { '\uFE87', '\uFE88' } },
            { '\u0626', new[] { '\uFE89', '\uFE8A', '\uFE8B', '\uFE8C' } },
            { '\u0627', new[] { '\uFE8D', '\uFE8E' } },
            { '\u0628', new[] { '\uFE8F', '\uFE90', '\uFE91', '\uFE92' } },
            { '\u0629', new[] { '\uFE93', '\uFE94' } },
            { '\u062A', new[] { '\uFE95', '\uFE96', '\uFE97', '\uFE98' } },
            { '\u062B', new[] { '\uFE99', '\uFE9A', '\uFE9B', '\uFE9C' } },
            { '\u062C', new[] { '\uFE9D', '\uFE9E', '\uFE9F', '\uFEA0' } },
            { '\u062D', new[] { '\uFEA1', '\uFEA2', '\uFEA3', '\uFEA4' } },
            { '\u062E', new[] { '\uFEA5', '\uFEA6', '\uFEA7', '\uFEA8' } },
            { '\u062F', new[] { '\uFEA9', '\uFEAA' } },
            { '\u0630', new[] { '\uFEAB', '\uFEAC' } },
            { '\u0631', new[] { '\uFEAD', '\uFEAE' } },
            { '\u0632', new[] { '\uFEAF', '\uFEB0' } },
            { '\u0633', new[] { '\uFEB1', '\uFEB2', '\uFEB3', '\uFEB4' } },
            { '\u0634', new[] { '\uFEB5', '\uFEB6', '\uFEB7', '\uFEB8' } },
            { '\u0635', new[] { '\uFEB9', '\uFEBA', '\uFEBB', '\uFEBC' } },
            { '\u0636', new[] { '\uFEBD', '\uFEBE', '\uFEBF', '\uFEC0' } },
            { '\u0637', new[] { '\uFEC1', '\uFEC2', '\uFEC3', '\uFEC4' } },
            { '\u0638', new[] { '\uFEC5', '\uFEC6', '\uFEC7', '\uFEC8' } },
            { '\u0639', new[] { '\uFEC9', '\uFECA', '\uFECB', '\uFECC' } },
            { '\u063A', new[] { '\uFECD', '\uFECE', '\uFECF', '\uFED0' } },
            { '\u0641', new[] { '\uFED1', '\uFED2', '\uFED3', '\uFED4' } },
            { '\u0642', new[] { '\uFED5', '\uFED6', '\uFED7', '\uFED8' } },
            { '\u0643', new[] { '\uFED9', '\uFEDA', '\uFEDB', '\uFEDC' } },
            { '\u0644', new[] { '\uFEDD', '\uFEDE', '\uFEDF', '\uFEE0' } },
            { '\u0645', new[] { '\uFEE1', '\uFEE2', '\uFEE3', '\uFEE4' } },
            { '\u0646', new[] { '\uFEE5', '\uFEE6', '\uFEE7', '\uFEE8' } },
            { '\u0647', new[] { '\uFEE9', '\uFEEA', '\uFEEB', '\uFEEC' } },
            { '\u0648', new[] { '\uFEED', '\uFEEE' } },
            { '\u0649', new[] { '\uFEEF', '\uFEF0' } },
            { '\u064A', new[] { '\uFEF1', '\uFEF2', '\uFEF3', '\uFEF4' } },
            // Persian letters (Presentation Forms-A)
            { '\u067E', new[] { '\uFB56', '\uFB57', '\uFB58', '\uFB59' } },
            { '\u0686', new[] { '\uFB7A', '\uFB7B', '\uFB7C', '\uFB7D' } },
            { '\u0698', new[] { '\uFB8A', '\uFB8B' } },
            { '\u06A9', new[] { '\uFB8E', '\uFB8F', '\uFB90', '\uFB91' } },
            { '\u06AF', new[] { '\uFB92', '\uFB93', '\uFB94', '\uFB95' } },
            { '\u06CC', new[] { '\uFBFC', '\uFBFD', '\uFBFE', '\uFBFF' } },
        };

        // Lam followed by these alefs: the ligature's isolated and final forms.
        static readonly Dictionary<char, char[]> s_LamAlef = new Dictionary<char, char[]>
        {
            { '\u0622', new[] { '\uFEF5', '\uFEF6' } },
            { '\u0623', new[] { '\uFEF7', '\uFEF8' } },
            { '\u0625', new[] { '\uFEF9', '\uFEFA' } },
            { '\u0627', new[] { '\uFEFB', '\uFEFC' } },
        };

        // Shadda with a following haraka, as one character.
        static readonly Dictionary<char, char> s_ShaddaWith = new Dictionary<char, char>
        {
            { '\u064C', '\uFC5E' }, { '\u064D', '\uFC5F' }, { '\u064E', '\uFC60' },
            { '\u064F', '\uFC61' }, { '\u0650', '\uFC62' }, { '\u0670', '\uFC63' },
        };

        const char Shadda = '\u0651';
        const char Lam = '\u0644';
        const char Tatweel = '\u0640';

        enum Dir { R, L, Num, N }

        // One displayed unit: a base character and the marks drawn on it.
        class Cluster
        {
            public readonly StringBuilder text = new StringBuilder();
            public Dir dir;
            public char Base { get { return text.Length > 0 ? text[0] : ' '; } }
        }

        /// <summary>Shapes one line of text and puts it in visual order; a line without Arabic
        /// comes back unchanged.</summary>
        public static string FixLine(string str)
        {
            if (string.IsNullOrEmpty(str) || !HasArabic(str)) return str;
            List<Cluster> clusters = Shape(str);
            Resolve(clusters);
            return Visual(clusters);
        }

        static bool HasArabic(string s)
        {
            foreach (char c in s) if (IsArabic(c)) return true;
            return false;
        }

        static bool IsArabic(char c)
        {
            return c >= '\u0600' && c <= '\u06FF' || c >= '\u0750' && c <= '\u077F'
                || c >= '\uFB50' && c <= '\uFDFF' || c >= '\uFE70' && c <= '\uFEFF';
        }

        static bool IsTashkeel(char c) { return c >= '\u064B' && c <= '\u065F' || c == '\u0670'; }

        static bool IsMark(char c)
        {
            return IsTashkeel(c) || c >= '\u0610' && c <= '\u061A' || c >= '\u06D6' && c <= '\u06ED'
                || char.GetUnicodeCategory(c) == System.Globalization.UnicodeCategory.NonSpacingMark;
        }

        static bool IsDigit(char c) { return c >= '0' && c <= '9' || c >= '\u0660' && c <= '\u0669' || c >= '\u06F0' && c <= '\u06F9'; }

        // Can the letter join the letter after it (on its left side)?
        static bool JoinsNext(char c) { return c == Tatweel || s_Forms.TryGetValue(c, out char[] f) && f.Length == 4; }
        // Can the letter join the letter before it (on its right side)?
        static bool JoinsPrev(char c) { return c == Tatweel || s_Forms.TryGetValue(c, out char[] f) && f.Length >= 2; }

        // Letters take their contextual forms (marks are skipped when looking at neighbours); the
        // result is a list of clusters in logical order.
        static List<Cluster> Shape(string s)
        {
            // Letters with the marks that follow each one.
            List<char> bases = new List<char>();
            List<List<char>> marks = new List<List<char>>();
            foreach (char raw in s)
            {
                char c = raw;
                if (IsMark(c))
                {
                    if (IsTashkeel(c) && !showTashkeel) continue;
                    if (bases.Count > 0) { marks[marks.Count - 1].Add(c); continue; }
                }
                if (useHinduNumbers && c >= '0' && c <= '9') c = (char)('\u0660' + (c - '0'));
                bases.Add(c);
                marks.Add(new List<char>());
            }

            List<Cluster> result = new List<Cluster>();
            for (int i = 0; i < bases.Count; i++)
            {
                char c = bases[i];
                char prev = i > 0 ? bases[i - 1] : '\0';
                char next = i + 1 < bases.Count ? bases[i + 1] : '\0';
                bool joinPrev = JoinsPrev(c) && JoinsNext(prev);
                List<char> m = new List<char>(marks[i]);
                char shaped = c;

                if (c == Lam && s_LamAlef.TryGetValue(next, out char[] lig))
                {
                    // The ligature ends the joining: an alef never joins the letter after it.
                    shaped = lig[joinPrev ? 1 : 0];
                    m.AddRange(marks[i + 1]);
                    i++;
                }
                else if (s_Forms.TryGetValue(c, out char[] forms))
                {
                    bool joinNext = JoinsNext(c) && JoinsPrev(next);
                    shaped = forms[joinPrev ? (joinNext ? 3 : 1) : (joinNext ? 2 : 0)];
                }

                Cluster cl = new Cluster();
                cl.text.Append(shaped);
                foreach (char mk in Combine(m)) cl.text.Append(mk);
                result.Add(cl);
            }
            return result;
        }

        // Shadda next to a haraka (in either order) becomes one ligature character when asked.
        static List<char> Combine(List<char> m)
        {
            if (!combineTashkeel) return m;
            int s = m.IndexOf(Shadda);
            if (s < 0) return m;
            foreach (int j in new[] { s + 1, s - 1 })
            {
                if (j < 0 || j >= m.Count || !s_ShaddaWith.TryGetValue(m[j], out char lig)) continue;
                List<char> r = new List<char>(m);
                r[Math.Min(s, j)] = lig;
                r.RemoveAt(Math.Max(s, j));
                return r;
            }
            return m;
        }

        static Dir Classify(char c)
        {
            if (IsDigit(c)) return Dir.Num;
            if (IsArabic(c)) return Dir.R;
            if (char.IsLetter(c)) return Dir.L;
            return Dir.N;
        }

        // A simple form of the Unicode bidirectional algorithm for a right-to-left line: numbers
        // after Latin text count as Latin, a separator between two digits belongs to the number,
        // and neutral characters between two runs of one direction take it, else right-to-left.
        static void Resolve(List<Cluster> cl)
        {
            foreach (Cluster c in cl) c.dir = Classify(c.Base);

            Dir lastStrong = Dir.R;
            foreach (Cluster c in cl)
            {
                if (c.dir == Dir.Num && lastStrong == Dir.L && IsWesternDigit(c.Base)) c.dir = Dir.L;
                else if (c.dir == Dir.R || c.dir == Dir.L) lastStrong = c.dir;
            }
            for (int i = 1; i + 1 < cl.Count; i++)
            {
                if (cl[i].dir != Dir.N || ".,:/".IndexOf(cl[i].Base) < 0) continue;
                if (cl[i - 1].dir == cl[i + 1].dir && IsDigit(cl[i - 1].Base) && IsDigit(cl[i + 1].Base))
                    cl[i].dir = cl[i - 1].dir;
            }
            for (int i = 0; i < cl.Count; i++)
            {
                if (cl[i].dir != Dir.N) continue;
                int j = i;
                while (j < cl.Count && cl[j].dir == Dir.N) j++;
                Dir before = i > 0 ? Strong(cl[i - 1].dir) : Dir.R;
                Dir after = j < cl.Count ? Strong(cl[j].dir) : Dir.R;
                Dir d = before == after ? before : Dir.R;
                for (int k = i; k < j; k++) cl[k].dir = d;
                i = j - 1;
            }
        }

        static bool IsWesternDigit(char c) { return c >= '0' && c <= '9'; }

        // Numbers act as right-to-left for the neutrals around them.
        static Dir Strong(Dir d) { return d == Dir.L ? Dir.L : Dir.R; }

        // The whole line is reversed, then each left-to-right run (Latin text, numbers) is turned
        // back, so only the right-to-left parts read reversed; mirrored brackets in those parts.
        static string Visual(List<Cluster> cl)
        {
            List<Cluster> rev = new List<Cluster>(cl);
            rev.Reverse();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < rev.Count; i++)
            {
                if (rev[i].dir == Dir.R || rev[i].dir == Dir.N)
                {
                    string t = rev[i].text.ToString();
                    sb.Append(Mirror(t[0])).Append(t, 1, t.Length - 1);
                    continue;
                }
                int j = i;
                while (j < rev.Count && rev[j].dir != Dir.R && rev[j].dir != Dir.N) j++;
                for (int k = j - 1; k >= i; k--) sb.Append(rev[k].text);
                i = j - 1;
            }
            return sb.ToString();
        }

        static char Mirror(char c)
        {
            switch (c)
            {
                case '(': return ')';
                case ')': return '(';
                case '[': return ']';
                case ']': return '[';
                case '{': return '}';
                case '}': return '{';
                case '<': return '>';
                case '>': return '<';
                case '\u00AB': return '\u00BB';
                case '\u00BB': return '\u00AB';
                default: return c;
            }
        }
    }
}
