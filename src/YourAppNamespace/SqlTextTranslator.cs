using System;
using System.Text.RegularExpressions;

namespace YourAppNamespace
{
    /// <summary>
    /// Best-effort T-SQL → SQLite translator. The hot paths in this app are
    /// simple `SELECT`/`INSERT` statements with parameters, so we don't
    /// need a full T-SQL grammar — a tight set of regex rewrites covers
    /// the common cases.
    /// </summary>
    internal static class SqlTextTranslator
    {
        /// <summary>
        /// Only SQLite gets rewritten; null, empty or any other provider's text comes back
        /// unchanged. Each step below works on the output of the one before, so their order
        /// matters.
        /// </summary>
        public static string Translate(string sql, DbProviderKind provider)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            if (provider != DbProviderKind.Sqlite) return sql;

            string s = sql;

            s = Regex.Replace(s, @"\bdbo\.", "", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bLEN\s*\(", "LENGTH(", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);

            s = JoinStringLiterals(s);

            // T-SQL uses `+` for string concat; `@param + '%'` → `@param || '%'`, `'%' + @param` → `'%' || @param`
            s = Regex.Replace(s, @"'%'\s*\+\s*(@[A-Za-z0-9_]+)", "'%' || $1");
            // Only a `+` with a parameter on one side and the literal '%' on the other is
            // rewritten. Any other `+` stays as arithmetic.
            s = Regex.Replace(s, @"(@[A-Za-z0-9_]+)\s*\+\s*'%'", "$1 || '%'");

            // Temporary `#xyz` tables → SQLite temp tables named `xyz`.
            s = Regex.Replace(s, @"\bCREATE\s+TABLE\s+#([A-Za-z_][A-Za-z0-9_]*)", "CREATE TEMP TABLE $1", RegexOptions.IgnoreCase);
            // This runs after the CREATE rewrite so that step still sees the `#`. It then strips
            // `#` from every remaining reference, e.g. `#tmp` becomes `tmp`.
            s = Regex.Replace(s, @"#([A-Za-z_][A-Za-z0-9_]*)", "$1");

            // Converting DECLARE @x INT = @y is easier for SQLite if the variable is substituted.
            // We'll remove the DECLARE and replace the variable with the parameter it was assigned from.
            System.Text.RegularExpressions.MatchCollection decls = Regex.Matches(s, @"DECLARE\s+(@[A-Za-z_][A-Za-z0-9_]*)\s+[A-Za-z]+\w*(?:\([^)]*\))?\s*=\s*(@[A-Za-z_][A-Za-z0-9_]*)\s*;", RegexOptions.IgnoreCase);
            // Example: "DECLARE @id INT = @p;" is removed and every later @id becomes @p. The
            // lookarounds keep @id from matching inside @idx. `$` is doubled because the value is
            // used as a regex replacement pattern.
            if (decls.Count > 0)
            {
                var repl = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
                foreach (Match m in decls)
                {
                    repl.Add(new System.Collections.Generic.KeyValuePair<string, string>(m.Groups[1].Value, m.Groups[2].Value));
                    s = s.Replace(m.Value, "");
                }
                foreach (var kvp in repl)
                {
                    s = Regex.Replace(s, @"(?<![A-Za-z0-9_])" + Regex.Escape(kvp.Key) + @"(?![A-Za-z0-9_])", kvp.Value.Replace("$", "$$"));
                }
            }

            // SQL Server syntax: `SELECT TOP N columns FROM ...` → SQLite: move N to a `LIMIT N` at the end of whole statement.
            Match topMatch = Regex.Match(s, @"^(\s*)SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
            // Only a TOP at the very start, with a plain number, is moved. Example: "SELECT TOP 5
            // a FROM t;" becomes "SELECT a FROM t LIMIT 5". LIMIT goes at the end of the whole
            // text, not of one statement.
            if (topMatch.Success)
            {
                string limitVal = topMatch.Groups[2].Value;
                s = Regex.Replace(s, @"^(\s*)SELECT\s+TOP\s+\d+\s+", "$1SELECT ", RegexOptions.IgnoreCase);
                // Drop a trailing semicolon, then append LIMIT.
                s = s.TrimEnd();
                if (s.EndsWith(";")) s = s.Substring(0, s.Length - 1).TrimEnd();
                s = s + " LIMIT " + limitVal;
            }

            // Strip leading whitespace and semicolons.
            s = Regex.Replace(s, @"^[\s;]+", "");

            s = ReplaceFunctionCalls(s, "LEFT", args => "substr(" + args[0] + ", 1, " + args[1] + ")");
            // A negative start in SQLite substr counts from the end, so RIGHT(x, 3) becomes
            // substr(x, -(3)).
            s = ReplaceFunctionCalls(s, "RIGHT", args => "substr(" + args[0] + ", -(" + args[1] + "))");

            // A trimmed text keeps the column's case-insensitive comparison, as on SQL Server:
            // RTRIM(username) = @u becomes (RTRIM(username) COLLATE NOCASE) = @u.
            foreach (string trim in new[] { "RTRIM", "LTRIM", "TRIM" })
                s = ReplaceFunctionCalls(s, trim, args => "(" + trim + "(" + string.Join(", ", args) + ") COLLATE NOCASE)");

            s = Regex.Replace(s, @"\bTRY_CAST\s*\(", "CAST(", RegexOptions.IgnoreCase);
            // TRY_CONVERT takes the type first and the value second. CAST needs them the other way
            // round.
            s = ReplaceFunctionCalls(s, "TRY_CONVERT", args => "CAST(" + args[1] + " AS " + args[0] + ")");

            // A char target with a known style becomes a strftime format; an unknown style becomes
            // CAST AS TEXT. A length in the type truncates the result, e.g. CONVERT(VARCHAR(10),
            // d, 103) becomes substr(strftime('%d/%m/%Y', d), 1, 10). With fewer than two
            // arguments the call is rebuilt unchanged.
            s = ReplaceFunctionCalls(s, "CONVERT", args => {
                if (args.Count < 2) return "CONVERT(" + string.Join(",", args) + ")";
                string type = args[0].Trim();
                string expr = args[1];
                string style = args.Count >= 3 ? args[2].Trim() : "";
                System.Text.RegularExpressions.Match mLen = Regex.Match(type, @"\((\d+)\)");
                int len = mLen.Success ? int.Parse(mLen.Groups[1].Value) : -1;
                bool isChar = Regex.IsMatch(type, @"^N?(VAR)?CHAR", RegexOptions.IgnoreCase);
                if (isChar) {
                    string fmt = "CAST(" + expr + " AS TEXT)";
                    switch (style) {
                        case "101": fmt = "strftime('%m/%d/%Y', " + expr + ")"; break;
                        case "103": fmt = "strftime('%d/%m/%Y', " + expr + ")"; break;
                        case "105": fmt = "strftime('%d-%m-%Y', " + expr + ")"; break;
                        case "112": fmt = "strftime('%Y%m%d', " + expr + ")"; break;
                        case "120": fmt = "strftime('%Y-%m-%d %H:%M:%S', " + expr + ")"; break;
                        case "126": fmt = "strftime('%Y-%m-%dT%H:%M:%S', " + expr + ")"; break;
                        case "108": fmt = "strftime('%H:%M:%S', " + expr + ")"; break;
                        case "23":  fmt = "strftime('%Y-%m-%d', " + expr + ")"; break;
                    }
                    return len > 0 ? "substr(" + fmt + ", 1, " + len + ")" : fmt;
                } else {
                    return "CAST(" + expr + " AS " + type + ")";
                }
            });

            // SQLite gives a cast to a date type numeric affinity, so '2024-03-31' would become 2024.
            // A cast to DATE becomes the start of that day and one to DATETIME the date and time, in
            // the text form that date parameters are bound in, so they compare as on SQL Server.
            s = ReplaceFunctionCalls(s, "CAST", args => {
                string arg = string.Join(", ", args);
                Match m = Regex.Match(arg, @"^([\s\S]+?)\s+AS\s+(?:(DATE)|(SMALL)?DATETIME2?(\s*\(\d+\))?)$", RegexOptions.IgnoreCase);
                if (!m.Success) return "CAST(" + arg + ")";
                return "datetime(" + m.Groups[1].Value + (m.Groups[2].Success ? ", 'start of day')" : ")");
            });

            // strftime returns zero-padded text. The cast turns '03' into 3.
            s = ReplaceFunctionCalls(s, "YEAR", args => "CAST(strftime('%Y', " + args[0] + ") AS INTEGER)");
            s = ReplaceFunctionCalls(s, "MONTH", args => "CAST(strftime('%m', " + args[0] + ") AS INTEGER)");
            s = ReplaceFunctionCalls(s, "DAY", args => "CAST(strftime('%d', " + args[0] + ") AS INTEGER)");

            return s;
        }

        /// <summary>
        /// T-SQL string literals: N'..' is a plain literal in SQLite, and a `+` beside a literal
        /// joins text, which SQLite writes `||` (its `+` would add numbers). E.g.
        /// N'BANK ' + CAST(x AS varchar(20)) becomes 'BANK ' || CAST(x AS varchar(20)). Only the
        /// text between literals is changed (Split keeps the literals at the odd places).
        /// </summary>
        private static string JoinStringLiterals(string s)
        {
            string[] parts = Regex.Split(s, "('(?:[^']|'')*')");
            for (int i = 0; i < parts.Length; i += 2)
            {
                if (i + 1 < parts.Length)
                    parts[i] = Regex.Replace(Regex.Replace(parts[i], @"(?<![\w@#$])N$", ""), @"\+(\s*)$", "||$1");
                if (i > 0)
                    parts[i] = Regex.Replace(parts[i], @"^(\s*)\+", "$1||");
            }
            return string.Concat(parts);
        }

        /// <summary>
        /// Finds each funcName( and walks to its matching ')'. It splits arguments only on commas
        /// at depth 1 and outside single quotes. Scanning resumes after the call in the input text,
        /// so neither the builder's output nor a same-name call nested inside the arguments is
        /// rewritten again.
        /// </summary>
        private static string ReplaceFunctionCalls(string s, string funcName, Func<System.Collections.Generic.List<string>, string> builder)
        {
            var regex = new System.Text.RegularExpressions.Regex(@"\b" + funcName + @"\s*\(", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            var sb = new System.Text.StringBuilder();
            int lastPos = 0;
            while (true)
            {
                var m = regex.Match(s, lastPos);
                if (!m.Success)
                {
                    sb.Append(s, lastPos, s.Length - lastPos);
                    break;
                }
                sb.Append(s, lastPos, m.Index - lastPos);
                int start = m.Index + m.Length;
                int depth = 1;
                int i = start;
                bool inQuote = false;
                var currentArg = new System.Text.StringBuilder();
                var args = new System.Collections.Generic.List<string>();

                while (i < s.Length && depth > 0)
                {
                    char c = s[i];
                    if (c == '\'')
                    {
                        // A doubled quote toggles twice, so quote state stays correct across
                        // escaped quotes.
                        inQuote = !inQuote;
                        currentArg.Append(c);
                        i++;
                    }
                    else if (!inQuote && c == '(')
                    {
                        depth++;
                        currentArg.Append(c);
                        i++;
                    }
                    else if (!inQuote && c == ')')
                    {
                        depth--;
                        i++;
                        if (depth == 0)
                        {
                            break;
                        }
                        else
                        {
                            currentArg.Append(c);
                        }
                    }
                    else if (!inQuote && c == ',' && depth == 1)
                    {
                        args.Add(currentArg.ToString().Trim());
                        currentArg.Clear();
                        i++;
                    }
                    else
                    {
                        currentArg.Append(c);
                        i++;
                    }
                }

                // The last argument has no trailing comma, so it is added here. A call with empty
                // parentheses yields one empty argument.
                args.Add(currentArg.ToString().Trim());
                string replacement = builder(args);
                sb.Append(replacement);
                lastPos = i;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Parses T-SQL scripts of the structure:
        /// IF EXISTS (SELECT ...) BEGIN ... END ELSE BEGIN ... END;
        /// Extracts the EXISTS query, the true-branch, and the false-branch.
        /// </summary>
        internal static bool TryParseIfExistsUpsert(string sql, out string existsSelect, out string thenSql, out string elseSql)
        {
            existsSelect = null; thenSql = null; elseSql = null;
            if (string.IsNullOrEmpty(sql)) return false;

            // Pattern 1: IF EXISTS (SELECT ...) BEGIN ... END ELSE BEGIN ... END
            var m1 = Regex.Match(sql,
                @"^\s*IF\s+EXISTS\s*\(\s*(?<cond>SELECT\b[\s\S]*?)\)\s*BEGIN\s*(?<then>[\s\S]*?)\s*END\s*ELSE\s*BEGIN\s*(?<else>[\s\S]*?)\s*END\s*;?\s*$",
                RegexOptions.IgnoreCase);
            // Pattern 1 is tried first because pattern 2 would also match and leave BEGIN/END
            // inside the branches.
            if (m1.Success) {
                existsSelect = m1.Groups["cond"].Value.Trim();
                thenSql = m1.Groups["then"].Value.Trim();
                elseSql = m1.Groups["else"].Value.Trim();
                return true;
            }

            // Pattern 2: IF EXISTS (SELECT ...) INSERT INTO ... ELSE INSERT INTO ... (Without BEGIN/END)
            var m2 = Regex.Match(sql,
                @"^\s*IF\s+EXISTS\s*\(\s*(?<cond>SELECT\b(?:[^()]|(?<o>\()|(?<-o>\)))*?(?(o)(?!)))\)\s*(?<then>[\s\S]*?)\s*ELSE\s*(?<else>[\s\S]*?)\s*;?\s*$",
                RegexOptions.IgnoreCase);
            // Without BEGIN/END, the lazy then-group ends at the first ELSE.
            if (m2.Success) {
                existsSelect = m2.Groups["cond"].Value.Trim();
                thenSql = m2.Groups["then"].Value.Trim();
                elseSql = m2.Groups["else"].Value.Trim();
                return true;
            }

            return false;
        }
    }
}
