// Part of the data server replacement (stubs/Server): the client's SQL is written for the original
// server's database (T-SQL forms, and the ":sql_getdate()" token that the server fills in); it runs
// here on MariaDB, so those forms are put in MariaDB's words before the statement runs.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace iReckoner.Server
{
    static class Dialect
    {
        /// <summary>The names of the date columns of the database (its information_schema), filled when the server first opens it.</summary>
        public static HashSet<string> DateColumns;

        /// <summary>isnull(a,b), getdate(), len(x), :sql_getdate(), "cast (", [name], "as leave" (MariaDB's own words as aliases), "select top n", "delete t where",
        /// a date column plus or minus days (Days) and "exec sp_tables 'name'" in MariaDB's words, "--" comments dropped; text inside quotes is left as it is,
        /// but for a date written day first ('dd/MMM/yyyy', 'dd-MM-yyyy HH:mm:ss', DayFirst; read as yyyy-MM-dd). Also dateadd/datediff/datepart, convert(type, x)
        /// and a script with #temp tables, variables and while/if blocks (Script); the month's last day
        /// "dateadd(month, datediff(month, 0, d) + 1, 0) - 1" as last_day(d).</summary>
        public static string ToMariaDb(string Sql)
        {
            Match Tables = Regex.Match(Sql, @"^\s*exec\s+sp_tables\s+'([^']*)'\s*$", RegexOptions.IgnoreCase);
            if (Tables.Success)
                return "select table_name TABLE_NAME from information_schema.tables where table_schema = database() and lower(table_name) = lower('" + Tables.Groups[1].Value.Replace("'", "''") + "')";
            Sql = Regex.Replace(Sql, @"\bdateadd\s*\(\s*month\s*,\s*datediff\s*\(\s*month\s*,\s*0\s*,\s*([^(),]+?)\s*\)\s*\+\s*1\s*,\s*0\s*\)\s*-\s*1\b", "last_day($1)", RegexOptions.IgnoreCase);
            Sql = Script(Sql);
            StringBuilder Out = new StringBuilder(Sql.Length);
            int i = 0;
            while (i < Sql.Length)
            {
                char C = Sql[i];
                if (C == '\'' || C == '"' || C == '`')
                {
                    int End = i + 1;
                    while (End < Sql.Length && !(Sql[End] == C && (End + 1 >= Sql.Length || Sql[End + 1] != C))) End += Sql[End] == C ? 2 : 1;
                    string Quoted = Sql.Substring(i, System.Math.Min(End + 1, Sql.Length) - i);
                    if (C == '\'' && System.DateTime.TryParseExact(Quoted.Trim('\''), DayFirst, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out System.DateTime Day))
                        Quoted = "'" + Day.ToString(Day.TimeOfDay.Ticks == 0 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fff") + "'";
                    Out.Append(Quoted);
                    i = End + 1;
                    continue;
                }
                if (C == '-' && i + 1 < Sql.Length && Sql[i + 1] == '-')
                {
                    while (i < Sql.Length && Sql[i] != '\n' && Sql[i] != '\r') i++;
                    Out.Append(' ');
                    continue;
                }
                int Next = i;
                while (Next < Sql.Length && Sql[Next] != '\'' && Sql[Next] != '"' && Sql[Next] != '`' && !(Sql[Next] == '-' && Next + 1 < Sql.Length && Sql[Next + 1] == '-')) Next++;
                Out.Append(Code(Sql.Substring(i, Next - i)));
                i = Next;
            }
            Sql = Batch(Star(FullJoin(Aliased(Days(Concat(Dates(Out.ToString())))))));
            Match Top = Regex.Match(Sql, @"^\s*select\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (Top.Success)
                Sql = "select " + Sql.Substring(Top.Length) + " limit " + Top.Groups[1].Value;
            return Sql;
        }

        /// <summary>Dates the client writes day first in its regional forms ('30-Sep-2026', '09-11-2026 00:00:00', '1/Mar/2026'),
        /// and with the month's name ('2026-Dec-14 23:55:47').</summary>
        static readonly string[] DayFirst = { "d/MMM/yyyy", "d-MMM-yyyy", "d-M-yyyy", "d/MMM/yyyy H:mm:ss", "d/MMM/yyyy H:mm:ss.fff", "d-MMM-yyyy H:mm:ss", "d-M-yyyy H:mm:ss", "yyyy-MMM-dd H:mm:ss" };

        static string Code(string Part)
        {
            Part = Regex.Replace(Part, @":sql_getdate\s*\(\s*\)", "now()", RegexOptions.IgnoreCase);
            Part = Regex.Replace(Part, @"\bisnull\s*\(", "ifnull(", RegexOptions.IgnoreCase);
            Part = Regex.Replace(Part, @"\bgetdate\s*\(\s*\)", "now()", RegexOptions.IgnoreCase);
            Part = Regex.Replace(Part, @"\blen\s*\(", "char_length(", RegexOptions.IgnoreCase);
            Part = Regex.Replace(Part, @"\bcast\s+\(", "cast(", RegexOptions.IgnoreCase);
            Part = Regex.Replace(Part, @"\[([A-Za-z0-9_][A-Za-z0-9_ /]*)\]", "`$1`");
            Part = Regex.Replace(Part, @"\bas\s+(leave|loop|iterate|range|interval|condition|keys|usage|release)\b", "as `$1`", RegexOptions.IgnoreCase);
            Part = Regex.Replace(Part, @";(\s*;)+", ";");
            Part = Regex.Replace(Part, @"^\s*delete(?>\s+)(?!from\b)", "delete from ", RegexOptions.IgnoreCase);
            Part = Regex.Replace(Part, @"\bconvert\s*\(\s*n?varchar\s*(?:\(\s*(\d+)\s*\))?\s*,", M => "convert_varchar" + (M.Groups[1].Success ? "_" + M.Groups[1].Value : "") + "(", RegexOptions.IgnoreCase);
            return Part;
        }

        static readonly Regex Token = new Regex(@"'(?:[^']|'')*'|""(?:[^""]|"""")*""|`[^`]*`|[A-Za-z_@#][\w.@#$]*|\d+(?:\.\d+)?|\.\d+|\s+|.", RegexOptions.Singleline);

        static List<string> Tokens(string Sql)
        {
            List<string> T = new List<string>();
            foreach (Match M in Token.Matches(Sql)) T.Add(M.Value);
            return T;
        }

        /// <summary>The index of the first token from i that isn't blank.</summary>
        static int Skip(List<string> T, int i)
        {
            while (i < T.Count && T[i].Trim() == "") i++;
            return i;
        }

        /// <summary>One operand of a '+' chain from token i: a quoted text, a name or number, a call name(...)
        /// or (...); the index after it, or -1.</summary>
        static int Operand(List<string> T, int i)
        {
            if (i >= T.Count) return -1;
            string A = T[i];
            if (Joins.Contains(A)) return -1;
            if (A == "(" || char.IsLetterOrDigit(A[0]) || A[0] == '_' || A[0] == '@' || A[0] == '`' || Regex.IsMatch(A, @"^\.\d"))
            {
                int j = i + (A == "(" ? 0 : 1);
                int k = Skip(T, j);
                if (A != "(" && (k >= T.Count || T[k] != "(" || !Regex.IsMatch(A, @"^[A-Za-z_][\w.]*$"))) return j;
                int Depth = 0;
                for (j = k; j < T.Count; j++)
                {
                    if (T[j] == "(") Depth++;
                    else if (T[j] == ")" && --Depth == 0) return j + 1;
                }
                return -1;
            }
            return A[0] == '\'' || A[0] == '"' ? i + 1 : -1;
        }

        /// <summary>'text' + x + ... (a '+' chain with a quoted text among its operands) as concat(...);
        /// convert_varchar(x) (from convert(varchar, x)) as cast(x as char); convert_varchar_n (from varchar(n)) cuts a date's style to n characters.</summary>
        static string Concat(string Sql)
        {
            if (Sql.IndexOf('+') < 0 && Sql.IndexOf("convert_varchar", System.StringComparison.OrdinalIgnoreCase) < 0) return Sql;
            List<string> T = Tokens(Sql);
            StringBuilder Out = new StringBuilder(Sql.Length);
            for (int i = 0; i < T.Count;)
            {
                int End = Operand(T, i);
                if (End < 0) { Out.Append(T[i]); i++; continue; }
                List<string> Parts = new List<string> { string.Concat(T.GetRange(i, End - i)) };
                bool Text = T[i][0] == '\'';
                int Next = End;
                while (true)
                {
                    int k = Skip(T, Next);
                    if (k >= T.Count || T[k] != "+") break;
                    int m = Skip(T, k + 1);
                    int E = Operand(T, m);
                    if (E < 0) break;
                    Text |= T[m][0] == '\'';
                    Parts.Add(string.Concat(T.GetRange(m, E - m)));
                    Next = E;
                }
                if (Parts.Count > 1 && Text) Out.Append("concat(" + string.Join(", ", Parts.ConvertAll(Inner)) + ")");
                else if (Parts.Count == 1 && Regex.IsMatch(T[i], @"^convert_varchar(_\d+)?$", RegexOptions.IgnoreCase)) Out.Append(Inner(Parts[0]));
                else { Out.Append(Inner(Parts[0])); Next = End; }
                i = Next;
            }
            return Out.ToString();
        }

        static string Inner(string Operand)
        {
            Match Call = Regex.Match(Operand, @"^([\w.]+)\s*\((.*)\)$", RegexOptions.Singleline);
            if (!Call.Success) return Operand.StartsWith("(") && Operand.EndsWith(")") ? "(" + Concat(Operand.Substring(1, Operand.Length - 2)) + ")" : Operand;
            Match Varchar = Regex.Match(Call.Groups[1].Value, @"^convert_varchar(?:_(\d+))?$", RegexOptions.IgnoreCase);
            if (Varchar.Success)
            {
                List<string> A = Args(Call.Groups[2].Value);
                string Date = A.Count == 2 && Styles.TryGetValue(A[1].Trim(), out string Style) ? "date_format(" + Concat(A[0]) + ", '" + Style + "')" : null;
                if (Date != null) return Varchar.Groups[1].Success ? "left(" + Date + ", " + Varchar.Groups[1].Value + ")" : Date;
                return "cast(" + Concat(Call.Groups[2].Value) + " as char)";
            }
            return Call.Groups[1].Value + "(" + Concat(Call.Groups[2].Value) + ")";
        }

        static readonly HashSet<string> Joins = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase)
            { "union", "all", "distinct", "as", "in", "exists", "then", "else", "when", "not", "and", "or", "by", "on", "from", "where", "select", "is", "like", "any", "some", "return", "begin", "insert", "into",
              "case", "end", "values", "join", "over", "set", "update", "delete", "with", "having", "group", "order", "limit", "top" };

        /// <summary>convert(varchar, date, style): the formats of the styles.</summary>
        static readonly Dictionary<string, string> Styles = new Dictionary<string, string>
            { ["101"] = "%m/%d/%Y", ["103"] = "%d/%m/%Y", ["105"] = "%d-%m-%Y", ["106"] = "%d %b %Y", ["108"] = "%H:%i:%s", ["112"] = "%Y%m%d", ["13"] = "%d %b %Y %H:%i:%s:%f", ["120"] = "%Y-%m-%d %H:%i:%s", ["23"] = "%Y-%m-%d" };

        /// <summary>The arguments of a call (the text inside its brackets), split at its own commas.</summary>
        static List<string> Args(string Inside)
        {
            List<string> A = new List<string>();
            StringBuilder Arg = new StringBuilder();
            int Depth = 0;
            foreach (Match M in Token.Matches(Inside))
            {
                if (M.Value == "(") Depth++;
                else if (M.Value == ")") Depth--;
                if (M.Value == "," && Depth == 0) { A.Add(Arg.ToString()); Arg.Clear(); }
                else Arg.Append(M.Value);
            }
            A.Add(Arg.ToString());
            return A;
        }

        static readonly Dictionary<string, string> Units = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase)
        {
            ["year"] = "YEAR", ["yy"] = "YEAR", ["yyyy"] = "YEAR", ["quarter"] = "QUARTER", ["qq"] = "QUARTER", ["q"] = "QUARTER",
            ["month"] = "MONTH", ["mm"] = "MONTH", ["m"] = "MONTH", ["day"] = "DAY", ["dd"] = "DAY", ["d"] = "DAY", ["dayofyear"] = "DAY", ["dy"] = "DAY", ["y"] = "DAY",
            ["weekday"] = "DAY", ["dw"] = "DAY", ["w"] = "DAY", ["week"] = "WEEK", ["wk"] = "WEEK", ["ww"] = "WEEK",
            ["hour"] = "HOUR", ["hh"] = "HOUR", ["minute"] = "MINUTE", ["mi"] = "MINUTE", ["n"] = "MINUTE", ["second"] = "SECOND", ["ss"] = "SECOND", ["s"] = "SECOND"
        };

        /// <summary>A date argument: T-SQL's date 0 is 1900-01-01; a quoted date in the client's own text form
        /// (e.g. '12/14/2026 00:00:00') is read here.</summary>
        static string DateArg(string A)
        {
            string T = A.Trim();
            if (T == "0") return "cast('1900-01-01' as datetime)";
            if (T.Length > 1 && T[0] == '\'' && T[T.Length - 1] == '\''
                && (System.DateTime.TryParse(T.Trim('\''), out System.DateTime D) || System.DateTime.TryParse(T.Trim('\''), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out D)))
                return "cast('" + D.ToString("yyyy-MM-dd HH:mm:ss") + "' as datetime)";
            return A;
        }

        /// <summary>dateadd(unit, n, d), datediff(unit, a, b) (boundaries crossed, as T-SQL counts), datepart(unit, d)
        /// and convert(type, x) in MariaDB's words.</summary>
        static string Dates(string Sql)
        {
            if (!Regex.IsMatch(Sql, @"\b(dateadd|datediff|datepart|convert)\s*\(", RegexOptions.IgnoreCase)) return Sql;
            List<string> T = Tokens(Sql);
            StringBuilder Out = new StringBuilder(Sql.Length);
            for (int i = 0; i < T.Count; i++)
            {
                string Name = T[i].ToLowerInvariant();
                int k = Skip(T, i + 1);
                if ((Name == "dateadd" || Name == "datediff" || Name == "datepart" || Name == "convert") && k < T.Count && T[k] == "(")
                {
                    int Depth = 0, j = k;
                    for (; j < T.Count; j++) { if (T[j] == "(") Depth++; else if (T[j] == ")" && --Depth == 0) break; }
                    List<string> A = Args(Dates(string.Concat(T.GetRange(k + 1, System.Math.Max(0, j - k - 1)))));
                    string Unit = A[0].Trim(), U;
                    string Done = null;
                    if (Name == "dateadd" && A.Count == 3 && Units.TryGetValue(Unit, out U))
                        Done = "timestampadd(" + U + ", " + A[1].Trim() + ", " + DateArg(A[2]).Trim() + ")";
                    else if (Name == "datediff" && A.Count == 3 && Units.TryGetValue(Unit, out U))
                    {
                        string From = DateArg(A[1]).Trim(), To = DateArg(A[2]).Trim();
                        Done = U == "YEAR" ? "(year(" + To + ") - year(" + From + "))"
                            : U == "QUARTER" ? "((year(" + To + ") * 4 + quarter(" + To + ")) - (year(" + From + ") * 4 + quarter(" + From + ")))"
                            : U == "MONTH" ? "period_diff(extract(year_month from " + To + "), extract(year_month from " + From + "))"
                            : U == "DAY" ? "datediff(" + To + ", " + From + ")"
                            : "timestampdiff(" + U + ", " + From + ", " + To + ")";
                    }
                    else if (Name == "datepart" && A.Count == 2 && Units.TryGetValue(Unit, out U))
                        Done = Regex.IsMatch(Unit, "^(dayofyear|dy|y)$", RegexOptions.IgnoreCase) ? "dayofyear(" + DateArg(A[1]).Trim() + ")"
                            : Regex.IsMatch(Unit, "^(weekday|dw|w)$", RegexOptions.IgnoreCase) ? "dayofweek(" + DateArg(A[1]).Trim() + ")"
                            : "extract(" + U + " from " + DateArg(A[1]).Trim() + ")";
                    else if (Name == "convert" && A.Count == 2 && !Regex.IsMatch(A[1].Trim(), @"^(char|date|datetime|time|signed|unsigned|decimal|double|float|int|integer|binary)\b", RegexOptions.IgnoreCase))
                    {
                        Match Type = Regex.Match(Unit, @"^(\w+)\s*(\([\d\s,]+\))?$");
                        string To = !Type.Success ? null : Regex.IsMatch(Type.Groups[1].Value, "^(int|bigint|smallint|tinyint)$", RegexOptions.IgnoreCase) ? "signed"
                            : Regex.IsMatch(Type.Groups[1].Value, "^(datetime|smalldatetime|datetime2)$", RegexOptions.IgnoreCase) ? "datetime"
                            : Regex.IsMatch(Type.Groups[1].Value, "^(date|char|nchar|decimal|numeric|time|float|double)$", RegexOptions.IgnoreCase) ? Type.Groups[1].Value.ToLowerInvariant().TrimStart('n') + Type.Groups[2].Value
                            : null;
                        if (To == "umeric") To = "decimal";
                        if (To != null) Done = "cast(" + (To == "datetime" || To == "date" ? DateArg(A[1]) : A[1]).Trim() + " as " + To + ")";
                    }
                    if (Done != null) { Out.Append(Done); i = j; continue; }
                }
                Out.Append(T[i]);
            }
            return Out.ToString();
        }

        /// <summary>"d + n - m" of a date column d, or of min(d)/max(d) (T-SQL adds n days, a part of a day too) as "d + interval (n) * 86400 second - interval (m) * 86400 second";
        /// what follows d is left as it is when it is a text, an interval or another date column.</summary>
        static string Days(string Sql)
        {
            if (DateColumns == null) return Sql;
            List<string> T = Tokens(Sql);
            bool Date(string Name) => DateColumns.Contains(Regex.Replace(Name, @"^.*\.|`", ""));
            for (int i = 0; i < T.Count; i++)
                if (Date(T[i]))
                {
                    // of min(d)/max(d), the days follow its ")"
                    int After = Skip(T, i + 1);
                    bool Aggregate = i > 1 && T[i - 1] == "(" && Regex.IsMatch(T[i - 2], "^(min|max)$", RegexOptions.IgnoreCase) && After < T.Count && T[After] == ")";
                    for (int k = Skip(T, Aggregate ? After + 1 : i + 1), m, E; k < T.Count && (T[k] == "+" || T[k] == "-") && (E = Operand(T, m = Skip(T, k + 1))) > 0
                        && T[m][0] != '\'' && !T[m].Equals("interval", System.StringComparison.OrdinalIgnoreCase) && !Date(T[m]); k = Skip(T, E))
                    { T[m] = "interval (" + T[m]; T[E - 1] += ") * 86400 second"; }
                }
            return string.Concat(T);
        }

        /// <summary>A T-SQL script (declare @v, #temp tables, print, while/if ... begin ... end, exec sp_rename) as
        /// MariaDB statements: @v user variables, temporary tables tmp_name, an anonymous block for a loop.</summary>
        static string Script(string Sql)
        {
            if (!Regex.IsMatch(Sql, @"^\s*(declare\s+@|if\s+object_id\s*\(|while\s)", RegexOptions.IgnoreCase | RegexOptions.Multiline)) return Sql;
            Sql = Regex.Replace(Sql, @"\bif\s+object_id\s*\(\s*'tempdb\.\.(#\w+)'\s*\)\s+is\s+not\s+null\s+begin\s+drop\s+table\s+#\w+\s*;?\s*end\b", "drop temporary table if exists $1;", RegexOptions.IgnoreCase);
            Sql = Regex.Replace(Sql, @"^(\s*)declare\s+(@\w+)\s+\w+(\s*\([\d\s,]*\))?\s*=\s*(.*?)\s*$", "$1set $2 = $4;", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Sql = Regex.Replace(Sql, @"^\s*declare\s+@\w+\s+\w+(\s*\([\d\s,]*\))?\s*;?\s*$", "", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Sql = Regex.Replace(Sql, @"^\s*print\b.*$", ";", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            // select ... into #t from ...: create temporary table #t as select ... from ...
            for (Match Into; (Into = Regex.Match(Sql, @"\binto\s+(#\w+)", RegexOptions.IgnoreCase)).Success;)
            {
                int Start = Sql.LastIndexOf(';', Into.Index) + 1;
                Match Select = Regex.Match(Sql.Substring(Start), @"\bselect\b", RegexOptions.IgnoreCase);
                Sql = Sql.Substring(0, Start + Select.Index) + "create temporary table " + Into.Groups[1].Value + " as " + Sql.Substring(Start + Select.Index, Into.Index - Start - Select.Index) + Sql.Substring(Into.Index + Into.Length);
            }
            StringBuilder Out = new StringBuilder(Sql.Length);
            Stack<string> Blocks = new Stack<string>();
            bool Begin = false;
            foreach (string Line in Sql.Split('\n'))
            {
                string L = Line.Trim();
                Match M;
                if (Begin && Regex.IsMatch(L, @"^begin$", RegexOptions.IgnoreCase)) { Begin = false; continue; }
                if ((M = Regex.Match(L, @"^while\s+(.+)$", RegexOptions.IgnoreCase)).Success) { Out.Append(";\nbegin not atomic while " + M.Groups[1].Value + " do\n"); Blocks.Push("while"); Begin = true; }
                else if (Blocks.Count == 0 || L == "" || L.StartsWith("--")) Out.Append(Line + "\n");
                else if ((M = Regex.Match(L, @"^if\s*(.+)$", RegexOptions.IgnoreCase)).Success) { Out.Append("if " + M.Groups[1].Value + " then\n"); Blocks.Push("if"); Begin = true; }
                else if (Regex.IsMatch(L, @"^end$", RegexOptions.IgnoreCase)) Out.Append(Blocks.Pop() == "while" ? "end while; end;\n" : "end if;\n");
                else if ((M = Regex.Match(L, @"^select\s+(@\w+)\s*=\s*(.+)$", RegexOptions.IgnoreCase)).Success)
                    Out.Append(Regex.IsMatch(M.Groups[2].Value, @"\bfrom\b", RegexOptions.IgnoreCase) ? "set " + M.Groups[1].Value + " = (select " + M.Groups[2].Value + ");\n" : "set " + M.Groups[1].Value + " = " + M.Groups[2].Value + ";\n");
                else if ((M = Regex.Match(L, @"^exec\s+(?:tempdb\.\.)?sp_rename\s+(@\w+|'[^']*')\s*,\s*(@\w+|'[^']*')\s*,\s*'column'$", RegexOptions.IgnoreCase)).Success)
                    Out.Append("execute immediate concat('alter table tmp_', lower(replace(substring_index(" + M.Groups[1].Value + ", '.', 1), '#', '')), ' rename column `', substring_index("
                        + M.Groups[1].Value + ", '.', -1), '` to `', " + M.Groups[2].Value + ", '`');\n");
                else Out.Append(Line.TrimEnd() + ";\n");
            }
            List<string> T = new List<string>();
            foreach (Match M in Token.Matches(Out.ToString()))
                T.Add(Regex.IsMatch(M.Value, @"^#\w+$") ? "tmp_" + M.Value.Substring(1).ToLowerInvariant() : M.Value);
            return string.Concat(T).Trim().TrimStart(';');
        }

        /// <summary>Names are read without regard to case in T-SQL: a derived table's alias as its "as" names it.</summary>
        static string Aliased(string Sql)
        {
            Dictionary<string, string> Aliases = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
            foreach (Match M in Regex.Matches(Sql, @"\)\s*as\s+(\w+)", RegexOptions.IgnoreCase)) Aliases[M.Groups[1].Value] = M.Groups[1].Value;
            if (Aliases.Count == 0) return Sql;
            List<string> T = new List<string>();
            foreach (Match M in Token.Matches(Sql))
            {
                Match Qualified = Regex.Match(M.Value, @"^(\w+)\.(.*)$");
                T.Add(Qualified.Success && Aliases.TryGetValue(Qualified.Groups[1].Value, out string Alias) ? Alias + "." + Qualified.Groups[2].Value : M.Value);
            }
            return string.Concat(T);
        }

        static readonly Regex Ends = new Regex(@"^(union|where|group|order|having|limit|join|left|right|inner|outer|cross|full)$", RegexOptions.IgnoreCase);

        /// <summary>"select l from a full [outer] join b on c" (MariaDB has no full join) as "select l from a left join b on c
        /// union all select l from a right join b on c where (c) is not true" (b's rows that met no row of a).</summary>
        static string FullJoin(string Sql)
        {
            for (List<string> T = Tokens(Sql); ; T = Tokens(Sql))
            {
                int F = T.FindIndex(W => W.Equals("full", System.StringComparison.OrdinalIgnoreCase)), J = Skip(T, F + 1);
                if (J < T.Count && T[J].Equals("outer", System.StringComparison.OrdinalIgnoreCase)) J = Skip(T, J + 1);
                if (F < 0 || J >= T.Count || !T[J].Equals("join", System.StringComparison.OrdinalIgnoreCase)) return Sql;
                int Select = -1, From = -1, On = -1, End = J + 1;
                for (int k = F - 1, Depth = 0; k >= 0 && Depth >= 0 && Select < 0; k--)
                {
                    Depth += T[k] == ")" ? 1 : T[k] == "(" ? -1 : 0;
                    if (Depth == 0 && T[k].Equals("from", System.StringComparison.OrdinalIgnoreCase) && From < 0) From = k;
                    if (Depth == 0 && T[k].Equals("select", System.StringComparison.OrdinalIgnoreCase)) Select = k;
                }
                for (int Depth = 0; End < T.Count && !(Depth == 0 && (T[End] == ")" || (On > 0 && Ends.IsMatch(T[End])))); End++)
                {
                    Depth += T[End] == "(" ? 1 : T[End] == ")" ? -1 : 0;
                    if (Depth == 0 && On < 0 && T[End].Equals("on", System.StringComparison.OrdinalIgnoreCase)) On = End;
                }
                if (Select < 0 || From < 0 || On < 0) return Sql;
                string Part(int a, int b) => string.Concat(T.GetRange(a, b - a));
                string Head = "select " + Part(Select + 1, From) + " from " + Part(From + 1, F), Joined = Part(J + 1, On) + " on " + Part(On + 1, End);
                bool Where = End < T.Count && T[End].Equals("where", System.StringComparison.OrdinalIgnoreCase);
                Sql = Part(0, Select) + Head + " left join " + Joined + " union all " + Head + " right join " + Joined + " where (" + Part(On + 1, End) + ") is not true"
                    + (Where ? " and" + Part(End + 1, T.Count) : " " + Part(End, T.Count));
            }
        }

        /// <summary>"select x, *" (T-SQL lets * follow other columns; MariaDB only a table's t.*) as "select x, t.*" for each table t of its from.</summary>
        static string Star(string Sql)
        {
            if (!Regex.IsMatch(Sql, @",\s*\*")) return Sql;
            List<string> T = Tokens(Sql);
            for (int i = 0, p = -1; i < T.Count; i++)
            {
                if (T[i] == "*" && p >= 0 && T[p] == ",")
                {
                    List<string> Names = new List<string>();
                    int S = 0; // 1: a table comes (after from, join or ','), 2: after a table's name, 3: after a derived table
                    bool From = false, Sub = false;
                    for (int k = i + 1, Depth = 0; k < T.Count; k++)
                    {
                        string W = T[k].ToLowerInvariant();
                        if (W == "(" && Depth++ == 0) Sub = S == 1;
                        if (W == ")" && --Depth == 0) { S = Sub ? 3 : 0; continue; }
                        if (Depth < 0 || (Depth == 0 && From && Regex.IsMatch(W, "^(union|where|group|order|having|limit)$"))) break;
                        if (Depth > 0 || W.Trim() == "" || W == "as") continue;
                        if (W == "from" || W == "join" || W == ",") { From |= W == "from"; S = From ? 1 : 0; }
                        else if (S == 1) { Names.Add(T[k]); S = 2; }
                        else if (S == 3 || (S == 2 && !Joins.Contains(W) && !Ends.IsMatch(W))) { if (S == 2) Names.RemoveAt(Names.Count - 1); Names.Add(T[k]); S = 0; }
                        else S = 0;
                    }
                    if (Names.Count > 0) T[i] = string.Join(", ", Names.ConvertAll(N => N + ".*"));
                }
                if (T[i].Trim() != "") p = i;
            }
            return string.Concat(T);
        }

        /// <summary>A batch of selects written without ';' between them (T-SQL): a "select" that follows a
        /// name, number, text or ')' (not a keyword) starts the next statement.</summary>
        static string Batch(string Sql)
        {
            if (!Regex.IsMatch(Sql, @"^\s*select\b", RegexOptions.IgnoreCase)) return Sql;
            List<string> T = Tokens(Sql);
            string Last = "";
            for (int i = 0; i < T.Count; i++)
            {
                if (T[i].Trim() == "") continue;
                if (Last != "" && T[i].Equals("select", System.StringComparison.OrdinalIgnoreCase)
                    && (Last == ")" || Last[0] == '\'' || char.IsDigit(Last[0]) || ((char.IsLetter(Last[0]) || Last[0] == '_' || Last[0] == '`') && !Joins.Contains(Last))))
                    T[i] = ";" + T[i];
                Last = T[i];
            }
            return string.Concat(T);
        }
    }
}
