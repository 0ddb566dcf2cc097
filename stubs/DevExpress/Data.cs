// Stand-in for the DevExpress WinForms suite (no registry serves it): DevExpress.Data, DevExpress.Export and
// DevExpress.XtraExport as the program uses them (summary/unbound enums, custom summary arguments, export type),
// plus the small criteria evaluator the grid uses for unbound column expressions. Plain code; not the real library.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    /// <summary>One step of a custom summary: Start once, Calculate per row, Finalize once.</summary>
    public class CustomSummaryEventArgs : EventArgs
    {
        readonly Func<string, object> getValue;
        public CustomSummaryEventArgs() { }
        public CustomSummaryEventArgs(int rowHandle, object fieldValue, object item, CustomSummaryProcess process, bool isGroup, Func<string, object> getValue)
        {
            RowHandle = rowHandle; FieldValue = fieldValue; Item = item; SummaryProcess = process; IsGroupSummary = isGroup; this.getValue = getValue;
        }
        public int RowHandle { get; set; }
        public object FieldValue { get; set; }
        public object Item { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public bool IsGroupSummary { get; set; }
        public bool IsTotalSummary { get { return !IsGroupSummary; } }
        public int GroupLevel { get; set; }
        public int GroupRowHandle { get; set; }
        public object GetValue(string fieldName) { return getValue == null ? null : getValue(fieldName); }
    }

    /// <summary>Stand-in helper (not a DevExpress type): evaluates the criteria-language expressions of unbound
    /// columns ("[Qty] * [Rate]", "Round((Amount / CurrencyRate),2)", "Iif([A] > 0, 'x', 'y')").</summary>
    internal static class ExpressionEvaluator
    {
        public static object Evaluate(string expression, Func<string, object> field)
        {
            if (string.IsNullOrWhiteSpace(expression)) return null;
            var p = new Parser(expression, field);
            return p.ParseOr();
        }

        sealed class Parser
        {
            readonly string s; readonly Func<string, object> field; int i;
            public Parser(string s, Func<string, object> field) { this.s = s; this.field = field; }

            void Ws() { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; }
            bool Eat(string tok)
            {
                Ws();
                if (string.Compare(s, i, tok, 0, tok.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
                if (char.IsLetter(tok[0]) && i + tok.Length < s.Length && (char.IsLetterOrDigit(s[i + tok.Length]) || s[i + tok.Length] == '_')) return false;
                i += tok.Length; return true;
            }

            public object ParseOr()
            {
                object a = ParseAnd();
                while (Eat("or") || Eat("||")) { object b = ParseAnd(); a = Bool(a) || Bool(b); }
                return a;
            }
            object ParseAnd()
            {
                object a = ParseNot();
                while (Eat("and") || Eat("&&")) { object b = ParseNot(); a = Bool(a) && Bool(b); }
                return a;
            }
            object ParseNot()
            {
                if (Eat("not") || (Peek('!') && !PeekAt(1, '='))) { if (s[i] == '!') i++; return !Bool(ParseNot()); }
                return ParseCmp();
            }
            bool Peek(char c) { Ws(); return i < s.Length && s[i] == c; }
            bool PeekAt(int off, char c) { return i + off < s.Length && s[i + off] == c; }
            object ParseCmp()
            {
                object a = ParseAdd();
                while (true)
                {
                    string op = null;
                    foreach (var t in new[] { "==", "!=", "<>", "<=", ">=", "=", "<", ">" }) if (Eat(t)) { op = t; break; }
                    if (op == null) return a;
                    object b = ParseAdd();
                    int c = Compare(a, b);
                    switch (op)
                    {
                        case "=": case "==": a = c == 0; break;
                        case "!=": case "<>": a = c != 0; break;
                        case "<": a = c < 0; break;
                        case ">": a = c > 0; break;
                        case "<=": a = c <= 0; break;
                        default: a = c >= 0; break;
                    }
                }
            }
            object ParseAdd()
            {
                object a = ParseMul();
                while (true)
                {
                    if (Eat("+")) { object b = ParseMul(); a = (a is string || b is string) ? Str(a) + Str(b) : Arith(a, b, '+'); }
                    else if (Eat("-")) a = Arith(a, ParseMul(), '-');
                    else return a;
                }
            }
            object ParseMul()
            {
                object a = ParseUnary();
                while (true)
                {
                    if (Eat("*")) a = Arith(a, ParseUnary(), '*');
                    else if (Eat("/")) a = Arith(a, ParseUnary(), '/');
                    else if (Eat("%")) a = Arith(a, ParseUnary(), '%');
                    else return a;
                }
            }
            object ParseUnary()
            {
                if (Eat("-")) { object v = ParseUnary(); return v == null ? null : (object)(-Num(v)); }
                if (Eat("+")) return ParseUnary();
                return ParsePrimary();
            }
            object ParsePrimary()
            {
                Ws();
                if (i >= s.Length) throw new FormatException("Unexpected end of expression");
                char c = s[i];
                if (c == '(') { i++; object v = ParseOr(); Expect(')'); return v; }
                if (c == '[') { int e = s.IndexOf(']', i); if (e < 0) throw new FormatException("Missing ]"); string f = s.Substring(i + 1, e - i - 1); i = e + 1; return Field(f); }
                if (c == '\'')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < s.Length) { if (s[i] == '\'') { if (PeekAt(1, '\'')) { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                    return sb.ToString();
                }
                if (c == '#') { int e = s.IndexOf('#', i + 1); string d = s.Substring(i + 1, e - i - 1); i = e + 1; return DateTime.Parse(d, CultureInfo.InvariantCulture); }
                if (char.IsDigit(c) || c == '.')
                {
                    int st = i; while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    string num = s.Substring(st, i - st);
                    if (i < s.Length && "mMdDfF".IndexOf(s[i]) >= 0) i++;
                    // Every numeric literal becomes a decimal in this stub, and a type suffix such
                    // as m or f is skipped without effect, whereas DevExpress parses 2 as an int
                    // and 1.5 as a double.
                    return decimal.Parse(num, CultureInfo.InvariantCulture);
                }
                if (char.IsLetter(c) || c == '_')
                {
                    int st = i; while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '.')) i++;
                    string name = s.Substring(st, i - st);
                    if (Peek('('))
                    {
                        i++; var args = new List<object>();
                        if (!Peek(')')) { do args.Add(ParseOr()); while (Eat(",")); }
                        Expect(')');
                        return Call(name, args);
                    }
                    if (name.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                    if (name.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
                    if (name.Equals("null", StringComparison.OrdinalIgnoreCase)) return null;
                    return Field(name);
                }
                throw new FormatException("Unexpected '" + c + "' in expression");
            }
            void Expect(char c) { Ws(); if (i >= s.Length || s[i] != c) throw new FormatException("Expected '" + c + "'"); i++; }
            object Field(string name) { object v = field == null ? null : field(name); return v is DBNull ? null : v; }

            object Call(string name, List<object> a)
            {
                switch (name.ToLowerInvariant())
                {
                    case "iif":
                        for (int k = 0; k + 1 < a.Count; k += 2) if (Bool(a[k])) return a[k + 1];
                        return a.Count % 2 == 1 ? a[a.Count - 1] : null;
                    case "isnull":
                        if (a.Count == 1) return a[0] == null;
                        return a[0] ?? a[1];
                    case "isnullorempty": return a[0] == null || Str(a[0]).Length == 0;
                    case "round":
                        if (a[0] == null) return null;
                        return Math.Round(Num(a[0]), a.Count > 1 ? (int)Num(a[1]) : 0, MidpointRounding.AwayFromZero);
                    case "abs": return a[0] == null ? null : (object)Math.Abs(Num(a[0]));
                    case "floor": return a[0] == null ? null : (object)Math.Floor(Num(a[0]));
                    case "ceiling": return a[0] == null ? null : (object)Math.Ceiling(Num(a[0]));
                    case "sqrt": return a[0] == null ? null : (object)(decimal)Math.Sqrt((double)Num(a[0]));
                    case "power": return (decimal)Math.Pow((double)Num(a[0]), (double)Num(a[1]));
                    case "max": return Compare(a[0], a[1]) >= 0 ? a[0] : a[1];
                    case "min": return Compare(a[0], a[1]) <= 0 ? a[0] : a[1];
                    case "tostr": return Str(a[0]);
                    case "len": return (decimal)Str(a[0]).Length;
                    case "upper": return Str(a[0]).ToUpperInvariant();
                    case "lower": return Str(a[0]).ToLowerInvariant();
                    case "trim": return Str(a[0]).Trim();
                    case "concat": { var sb = new StringBuilder(); foreach (var x in a) sb.Append(Str(x)); return sb.ToString(); }
                    case "substring": { string t = Str(a[0]); int st = (int)Num(a[1]); if (st >= t.Length) return ""; return a.Count > 2 ? t.Substring(st, Math.Min((int)Num(a[2]), t.Length - st)) : t.Substring(st); }
                    case "contains": return Str(a[0]).Contains(Str(a[1]));
                    case "startswith": return Str(a[0]).StartsWith(Str(a[1]));
                    case "endswith": return Str(a[0]).EndsWith(Str(a[1]));
                    case "todecimal": case "todouble": case "tofloat": return a[0] == null ? null : (object)Num(a[0]);
                    case "toint": case "tolong": return a[0] == null ? null : (object)(decimal)(long)Num(a[0]);
                    case "now": return DateTime.Now;
                    case "today": return DateTime.Today;
                    case "getdate": return Date(a[0]).Date;
                    case "getyear": return (decimal)Date(a[0]).Year;
                    case "getmonth": return (decimal)Date(a[0]).Month;
                    case "getday": return (decimal)Date(a[0]).Day;
                    case "adddays": return Date(a[0]).AddDays((double)Num(a[1]));
                    case "datediffday": return (decimal)(Date(a[1]).Date - Date(a[0]).Date).TotalDays;
                }
                throw new FormatException("Unknown function " + name);
            }

            static DateTime Date(object v) { return v is DateTime ? (DateTime)v : Convert.ToDateTime(v, CultureInfo.CurrentCulture); }
            static string Str(object v) { return v == null ? "" : Convert.ToString(v, CultureInfo.CurrentCulture); }
            static bool Bool(object v)
            {
                if (v == null) return false;
                if (v is bool) return (bool)v;
                if (v is string) { bool b; return bool.TryParse((string)v, out b) ? b : ((string)v).Length > 0; }
                try { return Convert.ToDecimal(v) != 0; } catch { return false; }
            }
            static decimal Num(object v)
            {
                if (v == null) return 0;
                if (v is bool) return (bool)v ? 1 : 0;
                if (v is string) { decimal d; return decimal.TryParse((string)v, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0; }
                try { return Convert.ToDecimal(v, CultureInfo.InvariantCulture); } catch { return 0; }
            }
            static bool IsNum(object v) { return v is decimal || v is int || v is long || v is double || v is float || v is short || v is byte; }
            static object Arith(object a, object b, char op)
            {
                if (a == null || b == null) return null;
                if (a is DateTime && b is DateTime && op == '-') return (DateTime)a - (DateTime)b;
                decimal x = Num(a), y = Num(b);
                switch (op)
                {
                    case '+': return x + y;
                    case '-': return x - y;
                    case '*': return x * y;
                    case '/': if (y == 0) return null; return x / y;
                    default: if (y == 0) return null; return x % y;
                }
            }
            internal static int Compare(object a, object b)
            {
                if (a == null || b == null) return (a == null ? 0 : 1) - (b == null ? 0 : 1);
                if ((IsNum(a) || IsNum(b)) && !(a is string && b is string)) return Num(a).CompareTo(Num(b));
                if (a is DateTime || b is DateTime) return Date(a).CompareTo(Date(b));
                if (a is bool || b is bool) return Bool(a).CompareTo(Bool(b));
                return string.Compare(Str(a), Str(b), StringComparison.CurrentCulture);
            }
        }
    }
}

namespace DevExpress.Data.Filtering.Helpers
{
    public enum FilterColumnClauseClass { Generic, String, DateTime, Lookup, Blob }
}

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }

    public static class ExportSettings
    {
        /// <summary>
        /// Only stored: nothing in this stub reads it, whereas DevExpress uses it to decide whether
        /// grid exports are data-aware or WYSIWYG by default.
        /// </summary>
        public static ExportType DefaultExportType { get; set; } = ExportType.Default;
    }
}

namespace DevExpress.XtraExport
{
    /// <summary>A target of a grid export link (no provider classes are used by the program).</summary>
    public interface IExportProvider : IDisposable
    {
    }
}
