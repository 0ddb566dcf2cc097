// Stand-in for the program's data server: the MariaDB side. Opens the database of a profile,
// writes result sets in the client's table form {schema:[{name,type}],data:[...]}, and writes
// posted DataSet rows ({"<table>":[{col:val}]}) into the tables they name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace iReckoner.Server
{
    public class ColumnInfo
    {
        public string Name;
        public string DataType;     // information_schema DATA_TYPE, lower case
        public bool AutoIncrement;
        public long MaxLength;
        public bool HasDefault;
        public bool Number;         // COMMENT 'number': an id the client reads as a number, whose new keys are not zero-padded
        public bool IsNumeric => new[] { "int", "bigint", "smallint", "tinyint", "mediumint", "decimal", "double", "float", "bit", "year" }.Contains(DataType);
        public bool IsInteger => new[] { "int", "bigint", "smallint", "tinyint", "mediumint", "bit", "year" }.Contains(DataType);
        public bool IsDate => DataType == "date" || DataType == "datetime" || DataType == "timestamp";
    }

    public class TableInfo
    {
        public string Name;
        public List<ColumnInfo> Columns = new List<ColumnInfo>();
        public List<ColumnInfo> Keys = new List<ColumnInfo>();
        /// <summary>Column of this table -> (referenced table, referenced column).</summary>
        public List<Tuple<string, string, string>> ForeignKeys = new List<Tuple<string, string, string>>();
        public ColumnInfo Column(string Name) => Columns.FirstOrDefault(C => string.Equals(C.Name, Name, StringComparison.OrdinalIgnoreCase));
    }

    public static class Db
    {
        static string BaseConnection;
        static string DefaultDatabase;
        public static int CommandTimeout = 120;

        public static void Init(IConfiguration Config)
        {
            string Text = Config.GetConnectionString("ireckoner") ?? "Server=127.0.0.1;Port=3306;Database=ireckoner;User ID=ireckoner;Password=ireckoner";
            MySqlConnectionStringBuilder B = new MySqlConnectionStringBuilder(Text)
            {
                AllowUserVariables = true,
                ConvertZeroDateTime = true,
                TreatTinyAsBoolean = false,
                GuidFormat = MySqlGuidFormat.None,
                CharacterSet = "utf8mb4",
                AllowLoadLocalInfile = false
            };
            DefaultDatabase = B.Database;
            BaseConnection = B.ConnectionString;
            if (int.TryParse(Config["CommandTimeout"], out int T)) CommandTimeout = T;
        }

        static async Task<MySqlConnection> OpenDatabase(string Database)
        {
            MySqlConnectionStringBuilder B = new MySqlConnectionStringBuilder(BaseConnection) { Database = Database };
            MySqlConnection Conn = new MySqlConnection(B.ConnectionString);
            await Conn.OpenAsync();
            // Dates are sent as UTC: now() and the like must give UTC too. Not strict: a number the client's SQL
            // writes as '' (Bill of Material's empty base quantity) is stored as 0 instead of refused.
            using (MySqlCommand Cmd = new MySqlCommand("set time_zone = '+00:00', sql_mode = replace(@@sql_mode, 'STRICT_TRANS_TABLES', '')", Conn)) await Cmd.ExecuteNonQueryAsync();
            Dialect.DateColumns ??= new HashSet<string>((await Rows(Conn, "select distinct COLUMN_NAME from information_schema.COLUMNS where TABLE_SCHEMA = database() and DATA_TYPE in ('date', 'datetime', 'timestamp')"))
                .Select(R => Text(R["COLUMN_NAME"])), StringComparer.OrdinalIgnoreCase);
            return Conn;
        }

        /// <summary>The database of a profile (ProfileId = ClientId + "_Live"), from t_client of the
        /// server's own database. No profile: the server's own database.</summary>
        public static async Task<MySqlConnection> Open(string ProfileId)
        {
            if (string.IsNullOrWhiteSpace(ProfileId)) return await OpenDatabase(DefaultDatabase);
            string Database;
            using (MySqlConnection Own = await OpenDatabase(DefaultDatabase))
            using (MySqlCommand Cmd = new MySqlCommand("select DbName from t_client where ProfileId = @p and Active = 'Y'", Own))
            {
                Cmd.Parameters.AddWithValue("@p", ProfileId);
                Database = Convert.ToString(await Cmd.ExecuteScalarAsync());
            }
            if (string.IsNullOrEmpty(Database)) throw new ClientError(404, "Profile " + ProfileId + " not found");
            return await OpenDatabase(Database);
        }

        public static MySqlCommand Command(MySqlConnection Conn, string Sql, MySqlTransaction Tx = null, params object[] NamesAndValues)
        {
            MySqlCommand Cmd = new MySqlCommand(Sql, Conn, Tx) { CommandTimeout = CommandTimeout };
            for (int i = 0; i + 1 < NamesAndValues.Length; i += 2)
                Cmd.Parameters.AddWithValue((string)NamesAndValues[i], NamesAndValues[i + 1] ?? DBNull.Value);
            return Cmd;
        }

        // ------------------------------------------------------------------ reading

        /// <summary>The client's type name for a result column (ReckonerReferences' ParseDataTableFromJson).</summary>
        static string TypeName(MySqlDataReader R, int i)
        {
            Type T = R.GetFieldType(i);
            if (T == typeof(int)) return "Int";
            if (T == typeof(uint) || T == typeof(long) || T == typeof(ulong)) return "BigInt";
            if (T == typeof(short) || T == typeof(ushort) || T == typeof(byte) || T == typeof(sbyte) || T == typeof(bool)) return "SmallInt";
            if (T == typeof(decimal) || T == typeof(double) || T == typeof(float)) return "Decimal";
            if (T == typeof(DateTime)) return R.GetDataTypeName(i).ToUpperInvariant() == "DATE" ? "Date" : "DateTime";
            if (T == typeof(TimeSpan)) return "Time";
            return "VarChar";
        }

        static void WriteValue(JsonWriter W, object V)
        {
            switch (V)
            {
                case null: case DBNull _: W.WriteNull(); break;
                // Dates go out as UTC with Z: the client turns them into local time.
                case DateTime D: W.WriteValue(D == DateTime.MinValue ? "0000-00-00T00:00:00Z" : DateTime.SpecifyKind(D, DateTimeKind.Utc).ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture)); break;
                case TimeSpan S: W.WriteValue(S.ToString(@"hh\:mm\:ss", CultureInfo.InvariantCulture)); break;
                case bool B: W.WriteValue(B ? 1 : 0); break;
                case double D when double.IsNaN(D) || double.IsInfinity(D): W.WriteNull(); break;
                case float F when float.IsNaN(F) || float.IsInfinity(F): W.WriteNull(); break;
                case byte[] Bytes: W.WriteValue(Convert.ToBase64String(Bytes)); break;
                case decimal _: case double _: case float _: case int _: case long _: case short _: case byte _: case sbyte _: case uint _: case ulong _: case ushort _:
                    W.WriteValue(V); break;
                default: W.WriteValue(Convert.ToString(V, CultureInfo.InvariantCulture)); break;
            }
        }

        /// <summary>Writes the current result set as {tableName?, schema, data}. A repeated column
        /// name is written once (the first one), as a DataTable can't hold it twice. Keep, when given,
        /// picks the rows written (before Skip and Take count them).</summary>
        public static async Task WriteTable(JsonWriter W, MySqlDataReader R, string TableName = null, int Skip = 0, int Take = 0, Func<MySqlDataReader, bool> Keep = null)
        {
            W.WriteStartObject();
            if (TableName != null) { W.WritePropertyName("tableName"); W.WriteValue(TableName); }
            W.WritePropertyName("schema");
            W.WriteStartArray();
            HashSet<string> Seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            List<int> Fields = new List<int>();
            for (int i = 0; i < R.FieldCount; i++)
            {
                if (!Seen.Add(R.GetName(i))) continue;
                Fields.Add(i);
                W.WriteStartObject();
                W.WritePropertyName("name"); W.WriteValue(R.GetName(i));
                W.WritePropertyName("type"); W.WriteValue(TypeName(R, i));
                W.WriteEndObject();
            }
            W.WriteEndArray();
            W.WritePropertyName("data");
            W.WriteStartArray();
            int Row = 0;
            while (await R.ReadAsync())
            {
                if (Keep != null && !Keep(R)) continue;
                Row++;
                if (Row <= Skip) continue;
                if (Take > 0 && Row > Skip + Take) continue;
                W.WriteStartObject();
                foreach (int i in Fields)
                {
                    W.WritePropertyName(R.GetName(i));
                    WriteValue(W, R.IsDBNull(i) ? null : R.GetValue(i));
                }
                W.WriteEndObject();
            }
            W.WriteEndArray();
            W.WriteEndObject();
        }

        /// <summary>Runs SQL (one or more statements) and returns every result set as a table.</summary>
        public static async Task<string> QueryTables(MySqlConnection Conn, string Sql, IList<string> Names = null, MySqlTransaction Tx = null, params object[] Parameters)
        {
            StringWriter Text = new StringWriter(CultureInfo.InvariantCulture);
            using (JsonTextWriter W = new JsonTextWriter(Text))
            using (MySqlCommand Cmd = Command(Conn, Sql, Tx, Parameters))
            using (MySqlDataReader R = await Cmd.ExecuteReaderAsync())
            {
                W.WriteStartArray();
                int n = 0;
                do
                {
                    if (R.FieldCount == 0) continue;
                    await WriteTable(W, R, Names != null && n < Names.Count ? Names[n] : null);
                    n++;
                } while (await R.NextResultAsync());
                W.WriteEndArray();
            }
            return Text.ToString();
        }

        /// <summary>Runs SQL and returns the first result set as one table object.</summary>
        public static async Task<string> QueryTable(MySqlConnection Conn, string Sql, MySqlTransaction Tx = null, params object[] Parameters)
        {
            StringWriter Text = new StringWriter(CultureInfo.InvariantCulture);
            using (JsonTextWriter W = new JsonTextWriter(Text))
            using (MySqlCommand Cmd = Command(Conn, Sql, Tx, Parameters))
            using (MySqlDataReader R = await Cmd.ExecuteReaderAsync())
            {
                while (R.FieldCount == 0 && await R.NextResultAsync()) { }
                if (R.FieldCount == 0) throw new ClientError(400, "The query returned no table");
                await WriteTable(W, R);
            }
            return Text.ToString();
        }

        /// <summary>Rows of the first result set as a list of column -> value.</summary>
        public static async Task<List<Dictionary<string, object>>> Rows(MySqlConnection Conn, string Sql, MySqlTransaction Tx = null, params object[] Parameters)
        {
            List<Dictionary<string, object>> List = new List<Dictionary<string, object>>();
            using (MySqlCommand Cmd = Command(Conn, Sql, Tx, Parameters))
            using (MySqlDataReader R = await Cmd.ExecuteReaderAsync())
            {
                while (await R.ReadAsync())
                {
                    Dictionary<string, object> Row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < R.FieldCount; i++) Row[R.GetName(i)] = R.IsDBNull(i) ? null : R.GetValue(i);
                    List.Add(Row);
                }
            }
            return List;
        }

        public static async Task<object> Scalar(MySqlConnection Conn, string Sql, MySqlTransaction Tx = null, params object[] Parameters)
        {
            using (MySqlCommand Cmd = Command(Conn, Sql, Tx, Parameters))
            {
                object V = await Cmd.ExecuteScalarAsync();
                return V is DBNull ? null : V;
            }
        }

        public static async Task<int> Execute(MySqlConnection Conn, string Sql, MySqlTransaction Tx = null, params object[] Parameters)
        {
            using (MySqlCommand Cmd = Command(Conn, Sql, Tx, Parameters))
                return await Cmd.ExecuteNonQueryAsync();
        }

        /// <summary>A value as text the way the client shows it (ExecuteScalar, key answers).</summary>
        public static string Text(object V)
        {
            switch (V)
            {
                case null: case DBNull _: return "";
                case DateTime D: return D.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                case byte[] B: return Encoding.UTF8.GetString(B);
                default: return Convert.ToString(V, CultureInfo.InvariantCulture);
            }
        }

        // ------------------------------------------------------------------ table structure

        /// <summary>Columns, primary key and foreign keys of a table of the open database, found
        /// without regard to case; null when there is no such table.</summary>
        public static async Task<TableInfo> Table(MySqlConnection Conn, MySqlTransaction Tx, string Name)
        {
            object Real = await Scalar(Conn, "select TABLE_NAME from information_schema.TABLES where TABLE_SCHEMA = database() and lower(TABLE_NAME) = lower(@n) order by TABLE_NAME = @n desc limit 1", Tx, "@n", Name);
            if (Real == null) return null;
            TableInfo T = new TableInfo { Name = (string)Real };
            foreach (var R in await Rows(Conn, @"select COLUMN_NAME, DATA_TYPE, COLUMN_KEY, EXTRA, CHARACTER_MAXIMUM_LENGTH, COLUMN_DEFAULT, COLUMN_COMMENT
                    from information_schema.COLUMNS where TABLE_SCHEMA = database() and TABLE_NAME = @n order by ORDINAL_POSITION", Tx, "@n", T.Name))
            {
                T.Columns.Add(new ColumnInfo
                {
                    Name = Text(R["COLUMN_NAME"]),
                    DataType = Text(R["DATA_TYPE"]).ToLowerInvariant(),
                    AutoIncrement = Text(R["EXTRA"]).ToLowerInvariant().Contains("auto_increment"),
                    MaxLength = R["CHARACTER_MAXIMUM_LENGTH"] == null ? 0 : Convert.ToInt64(R["CHARACTER_MAXIMUM_LENGTH"]),
                    HasDefault = R["COLUMN_DEFAULT"] != null,
                    Number = Text(R["COLUMN_COMMENT"]) == "number"
                });
            }
            foreach (var R in await Rows(Conn, @"select COLUMN_NAME from information_schema.STATISTICS
                    where TABLE_SCHEMA = database() and TABLE_NAME = @n and INDEX_NAME = 'PRIMARY' order by SEQ_IN_INDEX", Tx, "@n", T.Name))
                T.Keys.Add(T.Column(Text(R["COLUMN_NAME"])));
            foreach (var R in await Rows(Conn, @"select COLUMN_NAME, REFERENCED_TABLE_NAME, REFERENCED_COLUMN_NAME from information_schema.KEY_COLUMN_USAGE
                    where TABLE_SCHEMA = database() and TABLE_NAME = @n and REFERENCED_TABLE_NAME is not null", Tx, "@n", T.Name))
                T.ForeignKeys.Add(Tuple.Create(Text(R["COLUMN_NAME"]), Text(R["REFERENCED_TABLE_NAME"]), Text(R["REFERENCED_COLUMN_NAME"])));
            return T;
        }

        public static async Task<TableInfo> RequireTable(MySqlConnection Conn, MySqlTransaction Tx, string Name)
        {
            TableInfo T = await Table(Conn, Tx, Name);
            if (T == null) throw new ClientError(400, "Table " + Name + " is not in the database");
            return T;
        }

        public static string Quote(string Name) => "`" + Name.Replace("`", "``") + "`";

        // ------------------------------------------------------------------ writing

        static readonly string[] DateFormats = { "yyyy-MM-dd'T'HH:mm:ss.FFFFFFFK", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-dd'T'HH:mm:ss" };

        /// <summary>A posted cell as the value for a column: "" and null are NULL for typed columns;
        /// dates may come as ISO text (with an offset: turned into UTC) or in the client's culture.</summary>
        public static object ToDb(JToken V, ColumnInfo C)
        {
            if (V == null || V.Type == JTokenType.Null || V.Type == JTokenType.Undefined) return DBNull.Value;
            if (V.Type == JTokenType.Array || V.Type == JTokenType.Object)
                return V.ToString(Formatting.None);
            string S = V.Type == JTokenType.String ? (string)V : V.ToString(Formatting.None).Trim('"');
            if (C.IsDate)
            {
                if (S.Trim() == "") return DBNull.Value;
                if (S.StartsWith("0000")) return DBNull.Value;
                if (DateTimeOffset.TryParseExact(S, "yyyy-MM-dd'T'HH:mm:ss.FFFFFFFzzz", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTimeOffset O))
                    return O.UtcDateTime;
                if (S.EndsWith("Z") && DateTime.TryParse(S, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out DateTime U))
                    return U;
                if (DateTime.TryParseExact(S, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime D)) return D;
                // DateTime.ToString() of the client in the invariant (or US) culture: 12/14/2026 2:28:00 PM.
                if (DateTime.TryParse(S, CultureInfo.InvariantCulture, DateTimeStyles.None, out D)) return D;
                throw new ClientError(400, "Column " + C.Name + ": '" + S + "' is not a date");
            }
            if (C.IsNumeric)
            {
                if (V.Type == JTokenType.Boolean) return (bool)V ? 1 : 0;
                if (S.Trim() == "") return DBNull.Value;
                if (decimal.TryParse(S, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal N)) return N;
                if (S == "Y" || S == "N") return S == "Y" ? 1 : 0;
                throw new ClientError(400, "Column " + C.Name + ": '" + S + "' is not a number");
            }
            if (C.DataType == "time" && S.Trim() == "") return DBNull.Value;
            return S;
        }

        static bool IsEmpty(object V) => V == null || V is DBNull || (V is string S && S.Trim() == "");

        /// <summary>The next value of a key column: max + 1 among the rows that share the other key
        /// columns' values; text keys count in digits and keep the width of the codes ("00000002"), but for
        /// ids that the client reads as numbers (Number: "5004").</summary>
        internal static async Task<object> NextKey(MySqlConnection Conn, MySqlTransaction Tx, TableInfo T, ColumnInfo Key, Dictionary<string, object> Row)
        {
            List<string> Where = new List<string>();
            List<object> Parms = new List<object>();
            foreach (ColumnInfo K in T.Keys)
            {
                if (K == Key || !Row.TryGetValue(K.Name, out object V) || IsEmpty(V)) continue;
                Where.Add(Quote(K.Name) + " = @k" + Parms.Count / 2);
                Parms.Add("@k" + Parms.Count / 2); Parms.Add(V);
            }
            string Filter = Where.Count == 0 ? "" : " and " + string.Join(" and ", Where);
            if (Key.IsNumeric)
            {
                object Max = await Scalar(Conn, "select coalesce(max(" + Quote(Key.Name) + "), 0) + 1 from " + Quote(T.Name) + " where 1=1" + Filter + " for update", Tx, Parms.ToArray());
                return Convert.ToInt64(Max);
            }
            object M = await Scalar(Conn, "select coalesce(max(cast(" + Quote(Key.Name) + " as unsigned)), 0) + 1 from " + Quote(T.Name) + " where " + Quote(Key.Name) + " regexp '^[0-9]+$'" + Filter + " for update", Tx, Parms.ToArray());
            string Next = Convert.ToString(M, CultureInfo.InvariantCulture);
            int Width = Key.MaxLength > 0 ? (int)Math.Min(Key.MaxLength, 8) : 8;
            return Key.Number ? Next : Next.PadLeft(Width, '0');
        }

        /// <summary>The posted row restricted to the table's columns, as database values.</summary>
        public static Dictionary<string, object> RowValues(TableInfo T, JObject Row)
        {
            Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (JProperty P in Row.Properties())
            {
                ColumnInfo C = T.Column(P.Name);
                if (C != null) Values[C.Name] = ToDb(P.Value, C);
            }
            return Values;
        }

        public static async Task Insert(MySqlConnection Conn, MySqlTransaction Tx, TableInfo T, Dictionary<string, object> Values)
        {
            // NULLs are left out so that column defaults apply.
            List<string> Cols = Values.Where(P => !(P.Value is DBNull) && P.Value != null).Select(P => P.Key).ToList();
            string Sql = "insert into " + Quote(T.Name) + " (" + string.Join(", ", Cols.Select(Quote)) + ") values (" + string.Join(", ", Cols.Select((C, i) => "@v" + i)) + ")";
            using (MySqlCommand Cmd = Command(Conn, Sql, Tx))
            {
                for (int i = 0; i < Cols.Count; i++) Cmd.Parameters.AddWithValue("@v" + i, Values[Cols[i]]);
                await Cmd.ExecuteNonQueryAsync();
                ColumnInfo Auto = T.Columns.FirstOrDefault(C => C.AutoIncrement);
                if (Auto != null && (!Values.TryGetValue(Auto.Name, out object V) || IsEmpty(V)))
                    Values[Auto.Name] = Cmd.LastInsertedId;
            }
        }

        /// <summary>Writes one row: an empty key column gets a new value (auto-increment or
        /// max + 1), a row whose key exists is updated (every posted column, NULLs too), any
        /// other row is inserted. Returns the row with its key filled in.</summary>
        public static async Task<Dictionary<string, object>> Upsert(MySqlConnection Conn, MySqlTransaction Tx, TableInfo T, Dictionary<string, object> Values)
        {
            List<ColumnInfo> Missing = T.Keys.Where(K => !Values.TryGetValue(K.Name, out object V) || IsEmpty(V)).ToList();
            if (T.Keys.Count == 0) { await Insert(Conn, Tx, T, Values); return Values; }
            if (Missing.Count > 0)
            {
                foreach (ColumnInfo K in Missing)
                {
                    if (K.AutoIncrement) Values.Remove(K.Name);
                    else Values[K.Name] = await NextKey(Conn, Tx, T, K, Values);
                }
                await Insert(Conn, Tx, T, Values);
                return Values;
            }
            string Where = string.Join(" and ", T.Keys.Select((K, i) => Quote(K.Name) + " = @k" + i));
            List<object> KeyParms = new List<object>();
            for (int i = 0; i < T.Keys.Count; i++) { KeyParms.Add("@k" + i); KeyParms.Add(Values[T.Keys[i].Name]); }
            long Count = Convert.ToInt64(await Scalar(Conn, "select count(*) from " + Quote(T.Name) + " where " + Where, Tx, KeyParms.ToArray()));
            if (Count == 0) { await Insert(Conn, Tx, T, Values); return Values; }
            List<string> Set = Values.Keys.Where(C => !T.Keys.Any(K => string.Equals(K.Name, C, StringComparison.OrdinalIgnoreCase))).ToList();
            if (Set.Count == 0) return Values;
            using (MySqlCommand Cmd = Command(Conn, "update " + Quote(T.Name) + " set " + string.Join(", ", Set.Select((C, i) => Quote(C) + " = @v" + i)) + " where " + Where, Tx, KeyParms.ToArray()))
            {
                for (int i = 0; i < Set.Count; i++) Cmd.Parameters.AddWithValue("@v" + i, Values[Set[i]]);
                await Cmd.ExecuteNonQueryAsync();
            }
            return Values;
        }

        /// <summary>The tables of a posted DataSet, in order: (posted name, rows).</summary>
        public static List<KeyValuePair<string, JArray>> Tables(JToken DataSet)
        {
            if (DataSet == null || DataSet.Type == JTokenType.Null) throw new ClientError(400, "No jsondatatable in the request");
            if (DataSet.Type == JTokenType.String) DataSet = JToken.Parse((string)DataSet);
            if (!(DataSet is JObject Obj)) throw new ClientError(400, "jsondatatable must be a DataSet object");
            return Obj.Properties().Select(P => new KeyValuePair<string, JArray>(P.Name, P.Value as JArray ?? new JArray())).ToList();
        }

        public class Saved
        {
            public TableInfo Table;
            public List<Dictionary<string, object>> Rows = new List<Dictionary<string, object>>();
        }

        /// <summary>Fills the empty columns of a row that point at rows saved before it: a foreign
        /// key to an earlier table, or a column named like an earlier table's single key (a key
        /// column of this table too when the row doesn't carry it: a new master's rows).</summary>
        public static void Link(TableInfo T, Dictionary<string, object> Values, List<Saved> Before)
        {
            foreach (Saved S in Before)
            {
                if (S.Rows.Count == 0) continue;
                foreach (var Fk in T.ForeignKeys.Where(F => string.Equals(F.Item2, S.Table.Name, StringComparison.OrdinalIgnoreCase)))
                    if (!Values.TryGetValue(Fk.Item1, out object V) || IsEmpty(V))
                        if (S.Rows[0].TryGetValue(Fk.Item3, out object Ref)) Values[Fk.Item1] = Ref;
                if (S.Table.Keys.Count == 1)
                {
                    // t_history.Id -> HistoryId; t_party_master.PartyId -> PartyId.
                    string KeyName = S.Table.Keys[0].Name;
                    string Stem = S.Table.Name.StartsWith("t_", StringComparison.OrdinalIgnoreCase) ? S.Table.Name.Substring(2) : S.Table.Name;
                    foreach (string Name in new[] { KeyName, Stem + KeyName })
                    {
                        ColumnInfo Same = T.Column(Name);
                        if (Same != null && !T.ForeignKeys.Any(F => string.Equals(F.Item1, Same.Name, StringComparison.OrdinalIgnoreCase))
                            && (Values.TryGetValue(Same.Name, out object Have) ? IsEmpty(Have) : T.Keys.Contains(Same)) && !(Same.AutoIncrement && T.Keys.Contains(Same)))
                            Values[Same.Name] = S.Rows[0][KeyName];
                    }
                }
            }
        }
    }
}
