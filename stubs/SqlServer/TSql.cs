// SQL Server stand-in for LorsaFen: the one T-SQL -> PostgreSQL translator, used for SQL batches, for the
// statements of sp_executesql and for the @filter WHERE fragments passed to stored procedures.
// It rewrites only what the program sends: Convert(smalldatetime|datetime, x, 103), convert(varchar(n), x, 103),
// CAST, TOP n, getdate(), year(), space(), LTrim/RTrim, isnull, N'...', LIKE (-> ILIKE), Db.dbo.X / PEMIS.PMIS.X /
// dbo.X names and [brackets]. '+' on strings and text = integer comparisons are operators in db/00_base.sql.
using System.Text;

namespace LorsaFen.SqlServer;

/// <summary>
/// Unlike SQL Server, which parses T-SQL, this class splits the text into tokens and rewrites only
/// a fixed set of functions, TOP, LIKE and dotted or bracketed names; everything else reaches
/// PostgreSQL as written.
/// </summary>
public static class TSql
{
    enum TokenKind { Ws, Word, Str, Num, Param, Punct }
    readonly record struct Token(TokenKind Kind, string Text);
    static readonly StringComparison OIC = StringComparison.OrdinalIgnoreCase;
    static readonly HashSet<string> Funcs = ["convert", "cast", "getdate", "year", "space", "ltrim", "rtrim", "isnull"];

    /// <summary>Translates a T-SQL text into PostgreSQL statements (split at top-level ';').
    /// args: @name -> PostgreSQL literal; aliases collects the spelling of "AS alias" names (lower case -> as written).</summary>
    public static List<string> Translate(string sql, IReadOnlyDictionary<string, string>? args = null, Dictionary<string, string>? aliases = null)
    {
        var t = Lex(sql); var res = new List<string>(); var tr = new Translator(t, args, aliases);
        for (int i = 0, start = 0, depth = 0; i <= t.Count; i++)
        {
            if (i < t.Count)
            {
                if (t[i].Kind != TokenKind.Punct) continue;
                if (t[i].Text == "(") depth++; else if (t[i].Text == ")") depth--;
                if (t[i].Text != ";" || depth > 0) continue;
            }
            var s = tr.Run(start, i).Trim();
            if (s.Length > 0) res.Add(s);
            start = i + 1;
        }
        return res;
    }

    /// <summary>Translates a WHERE fragment (the @filter parameter of the list procedures).</summary>
    public static string Fragment(string sql) => string.Join("; ", Translate(sql));

    static bool IsW(char c) => char.IsLetterOrDigit(c) || c is '_' or '#' or '$';

    static List<Token> Lex(string s)
    {
        var r = new List<Token>(); int n = s.Length;
        for (int i = 0, j; i < n; i = j)
        {
            char c = s[i]; j = i + 1;
            if (char.IsWhiteSpace(c)) { while (j < n && char.IsWhiteSpace(s[j])) j++; r.Add(new(TokenKind.Ws, s[i..j])); }
            else if (c == '-' && j < n && s[j] == '-') { while (j < n && s[j] != '\n') j++; r.Add(new(TokenKind.Ws, s[i..j])); }
            else if (c == '/' && j < n && s[j] == '*') { j = s.IndexOf("*/", j + 1, StringComparison.Ordinal); j = j < 0 ? n : j + 2; r.Add(new(TokenKind.Ws, s[i..j])); }
            else if (c == '\'' || (c is 'N' or 'n' && j < n && s[j] == '\''))
            {
                int q = c == '\'' ? i : i + 1;                       // N'...' -> '...'
                for (j = q + 1; j < n; j++)
                    if (s[j] == '\'') { if (j + 1 < n && s[j + 1] == '\'') j++; else { j++; break; } }
                r.Add(new(TokenKind.Str, s[q..Math.Min(j, n)]));
            }
            else if (c == '[')
            {
                j = s.IndexOf(']', j); if (j < 0) j = n;
                var id = s[(i + 1)..j]; j = Math.Min(j + 1, n);
                // A bracketed name becomes a bare name when it holds only word characters, and a
                // double-quoted identifier otherwise, so PostgreSQL folds the bare ones to lower
                // case while SQL Server keeps them as written.
                r.Add(new(TokenKind.Word, id.Length > 0 && id.All(IsW) ? id : "\"" + id.Replace("\"", "\"\"") + "\""));
            }
            else if (c == '"') { j = s.IndexOf('"', j); j = j < 0 ? n : j + 1; r.Add(new(TokenKind.Word, s[i..j])); }
            else if (c == '@') { while (j < n && (IsW(s[j]) || s[j] == '@')) j++; r.Add(new(TokenKind.Param, s[i..j])); }
            else if (char.IsDigit(c)) { while (j < n && (char.IsDigit(s[j]) || s[j] == '.')) j++; r.Add(new(TokenKind.Num, s[i..j])); }
            else if (IsW(c)) { while (j < n && IsW(s[j])) j++; r.Add(new(TokenKind.Word, s[i..j])); }
            else r.Add(new(TokenKind.Punct, c.ToString()));
        }
        return r;
    }

    sealed class Translator(List<Token> t, IReadOnlyDictionary<string, string>? args, Dictionary<string, string>? aliases)
    {
        int Skip(int i, int b) { while (i < b && t[i].Kind == TokenKind.Ws) i++; return i; }
        int Back(int i, int a) { while (i >= a && t[i].Kind == TokenKind.Ws) i--; return i; }
        bool Is(int i, string w) => i >= 0 && i < t.Count && t[i].Kind == TokenKind.Word && t[i].Text.Equals(w, OIC);
        bool IsP(int i, string p) => i < t.Count && t[i].Kind == TokenKind.Punct && t[i].Text == p;

        int Close(int i, int b)
        {
            for (int d = 0; i < b; i++)
                if (IsP(i, "(")) d++;
                else if (IsP(i, ")") && --d == 0) return i;
            return b;
        }

        List<(int A, int B)> Args(int a, int b)
        {
            var r = new List<(int, int)>();
            for (int i = a, d = 0, s = a; i <= b; i++)
            {
                if (i == b || (d == 0 && IsP(i, ","))) { r.Add((s, i)); s = i + 1; }
                else if (IsP(i, "(")) d++;
                else if (IsP(i, ")")) d--;
            }
            return r;
        }

        string Raw(int a, int b) => string.Concat(t.Skip(a).Take(b - a).Select(x => x.Text)).Trim();

        public string Run(int a, int b)
        {
            var sb = new StringBuilder(); string? limit = null;
            for (int i = a; i < b; i++)
            {
                var k = t[i];
                if (IsP(i, "(")) { int c = Close(i, b); sb.Append('(').Append(Run(i + 1, c)).Append(c < b ? ")" : ""); i = c; continue; }
                if (k.Kind == TokenKind.Param) { sb.Append(args != null && args.TryGetValue(k.Text, out var v) ? v : k.Text); continue; }
                if (k.Kind != TokenKind.Word) { sb.Append(k.Text); continue; }
                if (IsP(i + 1, ".") && i + 1 < b) { i = Chain(i, b, sb); continue; }
                string lw = k.Text.ToLowerInvariant();
                int n = Skip(i + 1, b);
                if (n < b && IsP(n, "(") && Funcs.Contains(lw)) { int c = Close(n, b); sb.Append(Call(lw, Args(n + 1, c))); i = c; continue; }
                // LIKE becomes ILIKE so that matches ignore case, as under SQL Server's usual
                // case-insensitive collations; PostgreSQL's LIKE compares case-sensitively.
                if (lw == "like") { sb.Append("ILIKE"); continue; }
                if (lw == "top" && n < b && (Is(Back(i - 1, a), "select") || ((Is(Back(i - 1, a), "distinct") || Is(Back(i - 1, a), "all")) && Is(Back(Back(i - 1, a) - 1, a), "select"))))
                {
                    if (IsP(n, "(")) { int c = Close(n, b); limit = Run(n + 1, c); i = c; }
                    else { limit = Run(n, n + 1); i = n; }
                    continue;
                }
                if (lw == "as" && aliases != null && n < b && t[n].Kind == TokenKind.Word) aliases.TryAdd(t[n].Text.ToLowerInvariant(), t[n].Text);
                sb.Append(k.Text);
            }
            // TOP n becomes a LIMIT at the end of the statement, put on a new line when the last
            // line holds a -- comment that would otherwise swallow it.
            if (limit != null) sb.Append(sb.ToString().Split('\n')[^1].Contains("--") ? "\nLIMIT " : " LIMIT ").Append(limit);
            return sb.ToString();
        }

        /// <summary>Dotted names: Db.dbo.X[.col] and PEMIS.PMIS.X -> db.X (schema per database), Db..X -> db.X, dbo.X -> X.</summary>
        int Chain(int i, int b, StringBuilder sb)
        {
            var parts = new List<string> { t[i].Text }; int j = i;
            while (j + 2 < b && IsP(j + 1, "."))
                if (t[j + 2].Kind == TokenKind.Word) { parts.Add(t[j + 2].Text); j += 2; }
                else if (IsP(j + 2, ".")) { parts.Add(""); j++; }
                else break;
            if (parts.Count >= 3 && (parts[1].Length == 0 || parts[1].Equals("dbo", OIC) || parts[1].Equals("pmis", OIC)))
                parts = [parts[0].StartsWith('"') ? parts[0] : parts[0].ToLowerInvariant(), .. parts.Skip(2)];
            else if (parts.Count >= 2 && parts[0].Equals("dbo", OIC)) parts.RemoveAt(0);
            sb.Append(string.Join(".", parts));
            return j;
        }

        string Call(string f, List<(int A, int B)> a)
        {
            string Arg(int k) => k < a.Count ? Run(a[k].A, a[k].B).Trim() : "";
            switch (f)
            {
                // getdate() becomes localtimestamp, which PostgreSQL fixes at the start of the
                // transaction, whereas SQL Server's getdate() is read when the statement runs.
                case "getdate": return "localtimestamp";
                case "year": return $"lf_year({Arg(0)})";
                case "space": return $"repeat(' ', {Arg(0)})";
                case "ltrim": case "rtrim": return $"lf_{f}({Arg(0)})";
                case "isnull": return $"coalesce({Arg(0)}, {Arg(1)})";
                case "cast":
                    int d = 0, asAt = -1;
                    for (int i = a[0].A; i < a[0].B && asAt < 0; i++)
                        if (IsP(i, "(")) d++; else if (IsP(i, ")")) d--; else if (d == 0 && Is(i, "as")) asAt = i;
                    return asAt < 0 ? $"CAST({Arg(0)})" : Conv(Raw(asAt + 1, a[0].B), Run(a[0].A, asAt).Trim(), null);
                default: return Conv(Raw(a[0].A, a[0].B), Arg(1), a.Count > 2 ? Arg(2) : null);   // convert(type, x[, style])
            }
        }

        static string Conv(string type, string x, string? style)
        {
            string b = new string(type.TakeWhile(char.IsLetterOrDigit).ToArray()).ToLowerInvariant();
            return b switch
            {
                "smalldatetime" or "datetime" or "datetime2" or "date" => $"lf_date103({x})",
                "varchar" or "nvarchar" or "char" or "nchar" => style != null ? $"lf_char103({x})" : $"CAST({x} AS text)",
                "int" or "smallint" or "tinyint" => $"CAST({x} AS integer)",
                "float" or "real" => $"CAST({x} AS double precision)",
                "decimal" or "numeric" or "money" => $"CAST({x} AS numeric)",
                "bit" => $"CAST({x} AS boolean)",
                _ => $"CAST({x} AS {type})",
            };
        }
    }
}
