// Stands in for jt400 as IKVM compiled it: part of its JDBC driver. Rewrites the Db2 for i SQL the code
// sends into SQL the IBM i stand-in (PostgreSQL) parses; only what PostgreSQL cannot parse is rewritten.
// Functions PostgreSQL lacks (ucase, locate_in_string, timestamp_format, ...) are SQL functions of the
// stand-in (stubs/ibmi/functions.sql), not rewrites.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace com.ibm.as400.access
{
    internal static class Db2SqlRewriter
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        /// <summary>Text rewrites, in order: pattern and replacement.</summary>
        private static readonly (Regex pattern, string replacement)[] TextRewrites =
        {
            // cast(current_time as char(8)) is hh.mm.ss in Db2 (ISO time).
            (new Regex(@"\bcast\s*\(\s*current[ _]time\s+as\s+char\s*\(\s*8\s*\)\s*\)", Options), "to_char(LOCALTIME, 'HH24.MI.SS')"),
            // CURRENT TIMESTAMP / DATE / TIME special registers: local time without a time zone.
            (new Regex(@"\bcurrent[ _]timestamp\b", Options), "LOCALTIMESTAMP"),
            (new Regex(@"\bcurrent[ _]date\b", Options), "CURRENT_DATE"),
            (new Regex(@"\bcurrent[ _]time\b", Options), "LOCALTIME"),
            // Labelled durations: - 24 HOURS, - idle_time SECOND, + (x) DAYS (not the HOUR(x) functions).
            (new Regex(@"([+-]\s*)(\d+|[a-z_][\w.]*|\([^()]*\))\s+(year|month|day|hour|minute|second|microsecond)s?\b(?!\s*\()", Options), "$1($2) * interval '1 $3'"),
            // for bit data / ccsid 37 after a character type.
            (new Regex(@"\s+for\s+bit\s+data\b", Options), ""),
            (new Regex(@"\s+ccsid\s+\d+\b", Options), ""),
        };

        /// <summary>Rewrites of function-like calls: name pattern (up to the opening parenthesis) and the call built from its arguments.</summary>
        private static readonly (Regex name, Func<List<string>, string> call)[] CallRewrites =
        {
            // TABLE(f(..)) x: the table function stands by itself in PostgreSQL.
            (new Regex(@"\btable\s*\(", Options), a => string.Join(",", a)),
            // TIMESTAMP(x) and TIMESTAMP(x, n) (n fractional digits) as casts.
            (new Regex(@"(?<!\bas\s+)\btimestamp\s*\(", Options), a => "CAST(" + a[0] + " AS timestamp" + (a.Count > 1 ? "(" + a[1].Trim() + ")" : "") + ")"),
            // CHAR(x): the value as text.
            (new Regex(@"(?<!\bas\s+)\bchar\s*\(", Options), a => "CAST(" + a[0] + " AS varchar)"),
            // TRANSLATE(s, to, from): PostgreSQL takes from before to, and Db2 pads to with blanks.
            (new Regex(@"\btranslate\s*\(", Options), a => a.Count != 3 ? "translate(" + string.Join(",", a) + ")" : "translate(" + a[0] + ", " + a[2] + ", rpad(" + a[1] + ", length(" + a[2] + ")))"),
        };

        // String literals, X'..' literals, quoted identifiers and -- comments.
        private static readonly Regex Literals = new Regex(@"\bX'([0-9A-F]*)'|'(?:[^']|'')*'|""(?:[^""]|"""")*""|--[^\n]*", Options);
        private static readonly Regex Masked = new Regex("\u0001(\\d+)\u0002");

        internal static string Rewrite(string sql)
        {
            // Literals are set aside while rewriting, so nothing inside them changes.
            List<string> literals = new List<string>();
            string text = Literals.Replace(sql, m =>
            {
                literals.Add(m.Groups[1].Success ? hexLiteral(m.Groups[1].Value) : m.Value);
                return "\u0001" + (literals.Count - 1) + "\u0002";
            });
            foreach (var (pattern, replacement) in TextRewrites) text = pattern.Replace(text, replacement);
            foreach (var (name, call) in CallRewrites) text = rewriteCalls(text, name, call);
            // A ? marker of a prepared statement is the Npgsql parameter @p0, @p1, … in order.
            int marker = 0;
            text = Regex.Replace(text, @"\?", m => "@p" + marker++);
            return Masked.Replace(text, m => literals[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>X'hex' as the characters with those codes.</summary>
        private static string hexLiteral(string hex)
        {
            if (hex.Length == 0) return "''";
            return "(" + string.Join("||", Enumerable.Range(0, hex.Length / 2).Select(i => "chr(" + int.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber) + ")")) + ")";
        }

        /// <summary>Replaces each call that name matches, the innermost first, by call(arguments).</summary>
        private static string rewriteCalls(string text, Regex name, Func<List<string>, string> call)
        {
            foreach (Match m in name.Matches(text).Cast<Match>().Reverse())
            {
                int open = m.Index + m.Length - 1, depth = 0, start = open + 1;
                List<string> args = new List<string>();
                for (int i = open; i < text.Length; i++)
                {
                    if (text[i] == '(') depth++;
                    else if (text[i] == ')' && --depth == 0)
                    {
                        args.Add(text.Substring(start, i - start));
                        text = text.Substring(0, m.Index) + call(args) + text.Substring(i + 1);
                        break;
                    }
                    else if (text[i] == ',' && depth == 1)
                    {
                        args.Add(text.Substring(start, i - start));
                        start = i + 1;
                    }
                }
            }
            return text;
        }
    }
}
