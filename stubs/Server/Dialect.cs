// Part of the data server replacement (stubs/Server): the client's SQL is written for the original
// server's database (T-SQL forms, and the ":sql_getdate()" token that the server fills in); it runs
// here on MariaDB, so those forms are put in MariaDB's words before the statement runs.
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
            Sql = Out.ToString();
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
            return Part;
        }
    }
}
