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
        /// <summary>isnull(a,b), getdate(), :sql_getdate(), "cast (", [name], "select top n", "delete t where"
        /// and "exec sp_tables 'name'" in MariaDB's words, "--" comments dropped; text inside quotes is left as it is.</summary>
        public static string ToMariaDb(string Sql)
        {
            Match Tables = Regex.Match(Sql, @"^\s*exec\s+sp_tables\s+'([^']*)'\s*$", RegexOptions.IgnoreCase);
            if (Tables.Success)
                return "select table_name TABLE_NAME from information_schema.tables where table_schema = database() and lower(table_name) = lower('" + Tables.Groups[1].Value.Replace("'", "''") + "')";
            StringBuilder Out = new StringBuilder(Sql.Length);
            int i = 0;
            while (i < Sql.Length)
            {
                char C = Sql[i];
                if (C == '\'' || C == '"' || C == '`')
                {
                    int End = i + 1;
                    while (End < Sql.Length && !(Sql[End] == C && (End + 1 >= Sql.Length || Sql[End + 1] != C))) End += Sql[End] == C ? 2 : 1;
                    Out.Append(Sql, i, System.Math.Min(End + 1, Sql.Length) - i);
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
            Sql = Batch(Concat(Out.ToString()));
            Match Top = Regex.Match(Sql, @"^\s*select\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (Top.Success)
                Sql = "select " + Sql.Substring(Top.Length) + " limit " + Top.Groups[1].Value;
            return Sql;
        }

        static string Code(string Part)
        {
            Part = Regex.Replace(Part, @":sql_getdate\s*\(\s*\)", "now()", RegexOptions.IgnoreCase);
            Part = Regex.Replace(Part, @"\bisnull\s*\(", "ifnull(", RegexOptions.IgnoreCase);
            Part = Regex.Replace(Part, @"\bgetdate\s*\(\s*\)", "now()", RegexOptions.IgnoreCase);
            Part = Regex.Replace(Part, @"\bcast\s+\(", "cast(", RegexOptions.IgnoreCase);
            Part = Regex.Replace(Part, @"\[([A-Za-z_][A-Za-z0-9_ ]*)\]", "`$1`");
            Part = Regex.Replace(Part, @"^\s*delete\s+(?!from\b)", "delete from ", RegexOptions.IgnoreCase);
            Part = Regex.Replace(Part, @"\bconvert\s*\(\s*n?varchar\s*(\(\s*\d+\s*\))?\s*,", "convert_varchar(", RegexOptions.IgnoreCase);
            return Part;
        }

        static readonly Regex Token = new Regex(@"'(?:[^']|'')*'|""(?:[^""]|"""")*""|`[^`]*`|[A-Za-z_@#][\w.@#$]*|\d+(?:\.\d+)?|\s+|.", RegexOptions.Singleline);

        /// <summary>One operand of a '+' chain from token i: a quoted text, a name or number, a call name(...)
        /// or (...); the index after it, or -1.</summary>
        static int Operand(List<string> T, int i)
        {
            if (i >= T.Count) return -1;
            string A = T[i];
            if (Joins.Contains(A)) return -1;
            if (A == "(" || char.IsLetterOrDigit(A[0]) || A[0] == '_' || A[0] == '@' || A[0] == '`')
            {
                int j = i + (A == "(" ? 0 : 1);
                int k = j; while (k < T.Count && T[k].Trim() == "") k++;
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
        /// convert_varchar(x) (from convert(varchar, x)) as cast(x as char).</summary>
        static string Concat(string Sql)
        {
            if (Sql.IndexOf('+') < 0 && Sql.IndexOf("convert_varchar(", System.StringComparison.OrdinalIgnoreCase) < 0) return Sql;
            List<string> T = new List<string>();
            foreach (Match M in Token.Matches(Sql)) T.Add(M.Value);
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
                    int k = Next; while (k < T.Count && T[k].Trim() == "") k++;
                    if (k >= T.Count || T[k] != "+") break;
                    int m = k + 1; while (m < T.Count && T[m].Trim() == "") m++;
                    int E = Operand(T, m);
                    if (E < 0) break;
                    Text |= T[m][0] == '\'';
                    Parts.Add(string.Concat(T.GetRange(m, E - m)));
                    Next = E;
                }
                if (Parts.Count > 1 && Text) Out.Append("concat(" + string.Join(", ", Parts.ConvertAll(Inner)) + ")");
                else if (Parts.Count == 1 && Regex.IsMatch(T[i], "^convert_varchar$", RegexOptions.IgnoreCase)) Out.Append(Inner(Parts[0]));
                else { Out.Append(Inner(Parts[0])); Next = End; }
                i = Next;
            }
            return Out.ToString();
        }

        static string Inner(string Operand)
        {
            Match Call = Regex.Match(Operand, @"^([\w.]+)\s*\((.*)\)$", RegexOptions.Singleline);
            if (!Call.Success) return Operand.StartsWith("(") && Operand.EndsWith(")") ? "(" + Concat(Operand.Substring(1, Operand.Length - 2)) + ")" : Operand;
            if (Call.Groups[1].Value.Equals("convert_varchar", System.StringComparison.OrdinalIgnoreCase)) return "cast(" + Concat(Call.Groups[2].Value) + " as char)";
            return Call.Groups[1].Value + "(" + Concat(Call.Groups[2].Value) + ")";
        }

        static readonly HashSet<string> Joins = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase)
            { "union", "all", "distinct", "as", "in", "exists", "then", "else", "when", "not", "and", "or", "by", "on", "from", "where", "select", "is", "like", "any", "some", "return", "begin", "insert", "into",
              "case", "end", "values", "join", "over", "set", "update", "delete", "with", "having", "group", "order", "limit", "top" };

        /// <summary>A batch of selects written without ';' between them (T-SQL): a "select" that follows a
        /// name, number, text or ')' (not a keyword) starts the next statement.</summary>
        static string Batch(string Sql)
        {
            if (!Regex.IsMatch(Sql, @"^\s*select\b", RegexOptions.IgnoreCase)) return Sql;
            List<string> T = new List<string>();
            foreach (Match M in Token.Matches(Sql)) T.Add(M.Value);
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
