// Stand-in support (not a DevExpress type): writes a table to the file formats the program exports to,
// through served packages where one writes the format (ClosedXML: xlsx, NPOI: xls, PDFsharp: pdf),
// plain text for csv/txt/html/mht/rtf and System.Drawing for images.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace DevExpress.StandInSupport
{
    public static class TableExport
    {
        public static void ToXlsx(DataTable table, string path) { WriteXlsx(Rows(table), path, SheetName(table), 1); }
        public static void ToXls(DataTable table, string path) { WriteXls(Rows(table), path, SheetName(table), 1); }
        public static void ToCsv(DataTable table, string path, string separator = ",") { WriteDelimited(Rows(table), path, separator ?? ",", true); }
        public static void ToText(DataTable table, string path, string separator = "\t") { WriteDelimited(Rows(table), path, separator ?? "\t", false); }
        public static void ToHtml(DataTable table, string path, string title = null) { File.WriteAllText(path, Html(Rows(table), title, 1), new UTF8Encoding(false)); }
        public static void ToMht(DataTable table, string path, string title = null) { WriteMht(Html(Rows(table), title, 1), path); }
        public static void ToRtf(DataTable table, string path, string title = null) { File.WriteAllText(path, Rtf(Rows(table), title, 1), Encoding.ASCII); }
        public static void ToPdf(DataTable table, string path, string title = null) { DocRender.ToPdf(DocRender.FromTable(table, title, table.Columns.Count > 8, null), path); }
        public static void ToImage(DataTable table, string path, ImageFormat format, string title = null) { DocRender.ToImage(DocRender.FromTable(table, title, table.Columns.Count > 8, null), path, format); }

        // ---- shared writers: rows of values, the first headerRows of them bold ----

        internal static List<object[]> Rows(DataTable table)
        {
            var rows = new List<object[]> { table.Columns.Cast<DataColumn>().Select(c => (object)c.Caption).ToArray() };
            foreach (DataRow r in table.Rows)
                if (r.RowState != DataRowState.Deleted) rows.Add(r.ItemArray);
            return rows;
        }

        private static string SheetName(DataTable t)
        {
            string n = string.IsNullOrWhiteSpace(t?.TableName) ? "Sheet1" : t.TableName;
            foreach (char c in "[]:*?/\\") n = n.Replace(c, '_');
            return n.Length > 31 ? n.Substring(0, 31) : n;
        }

        private static string Text(object v) => DocRender.FormatValue(v);

        internal static void WriteXlsx(IList<object[]> rows, string path, string sheet, int headerRows)
        {
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = wb.Worksheets.Add(string.IsNullOrEmpty(sheet) ? "Sheet1" : sheet);
                for (int r = 0; r < rows.Count; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        var cell = ws.Cell(r + 1, c + 1);
                        object v = rows[r][c];
                        if (v == null || v == DBNull.Value) continue;
                        if (v is DateTime d) { cell.Value = d; cell.Style.DateFormat.Format = d.TimeOfDay == TimeSpan.Zero ? "dd-mm-yyyy" : "dd-mm-yyyy hh:mm"; }
                        else if (v is bool b) cell.Value = b;
                        else if (v is byte[]) continue;
                        else if (DocRender.IsNumeric(v.GetType())) cell.Value = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                        else cell.Value = Convert.ToString(v, CultureInfo.CurrentCulture);
                        if (r < headerRows) cell.Style.Font.Bold = true;
                    }
                int cols = rows.Count == 0 ? 0 : rows.Max(x => x.Length);
                for (int c = 0; c < cols; c++)
                    ws.Column(c + 1).Width = Math.Min(60, Math.Max(8, rows.Take(200).Select(x => c < x.Length ? Text(x[c]).Length : 0).DefaultIfEmpty(0).Max() + 2));
                wb.SaveAs(path);
            }
        }

        internal static void WriteXls(IList<object[]> rows, string path, string sheet, int headerRows)
        {
            var wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var ws = wb.CreateSheet(string.IsNullOrEmpty(sheet) ? "Sheet1" : sheet);
            var bold = wb.CreateCellStyle();
            var font = wb.CreateFont();
            font.IsBold = true;
            bold.SetFont(font);
            var date = wb.CreateCellStyle();
            date.DataFormat = wb.CreateDataFormat().GetFormat("dd-mm-yyyy");
            for (int r = 0; r < rows.Count && r < 65536; r++)
            {
                var row = ws.CreateRow(r);
                for (int c = 0; c < rows[r].Length && c < 256; c++)
                {
                    object v = rows[r][c];
                    if (v == null || v == DBNull.Value || v is byte[]) continue;
                    var cell = row.CreateCell(c);
                    if (v is DateTime d) { cell.SetCellValue(d); cell.CellStyle = date; }
                    else if (v is bool b) cell.SetCellValue(b);
                    else if (DocRender.IsNumeric(v.GetType())) cell.SetCellValue(Convert.ToDouble(v, CultureInfo.InvariantCulture));
                    else cell.SetCellValue(Convert.ToString(v, CultureInfo.CurrentCulture));
                    if (r < headerRows) cell.CellStyle = bold;
                }
            }
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write)) wb.Write(fs);
            wb.Close();
        }

        internal static void WriteDelimited(IList<object[]> rows, string path, string sep, bool quote)
        {
            var sb = new StringBuilder();
            foreach (var row in rows)
                sb.Append(string.Join(sep, row.Select(v =>
                {
                    string s = Text(v);
                    if (quote && (s.Contains(sep) || s.Contains("\"") || s.Contains("\n") || s.Contains("\r"))) s = "\"" + s.Replace("\"", "\"\"") + "\"";
                    return s;
                }))).Append("\r\n");
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        internal static string Html(IList<object[]> rows, string title, int headerRows)
        {
            var sb = new StringBuilder();
            sb.Append("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(title ?? "")).Append("</title>\r\n")
              .Append("<style>table{border-collapse:collapse;font-family:Tahoma,sans-serif;font-size:9pt}td,th{border:1px solid #999;padding:2px 4px}th{background:#ddd}</style></head><body>\r\n");
            if (!string.IsNullOrEmpty(title)) sb.Append("<h3>").Append(WebUtility.HtmlEncode(title)).Append("</h3>\r\n");
            sb.Append("<table>\r\n");
            for (int r = 0; r < rows.Count; r++)
            {
                string tag = r < headerRows ? "th" : "td";
                sb.Append("<tr>");
                foreach (var v in rows[r])
                {
                    bool num = v != null && DocRender.IsNumeric(v.GetType());
                    sb.Append('<').Append(tag).Append(num ? " style=\"text-align:right\">" : ">").Append(WebUtility.HtmlEncode(Text(v)).Replace("\n", "<br>")).Append("</").Append(tag).Append('>');
                }
                sb.Append("</tr>\r\n");
            }
            sb.Append("</table>\r\n</body></html>\r\n");
            return sb.ToString();
        }

        internal static void WriteMht(string html, string path)
        {
            const string boundary = "----=_NextPart_StandIn_000";
            var sb = new StringBuilder();
            sb.Append("MIME-Version: 1.0\r\n")
              .Append("Content-Type: multipart/related; boundary=\"").Append(boundary).Append("\"; type=\"text/html\"\r\n\r\n")
              .Append("--").Append(boundary).Append("\r\n")
              .Append("Content-Type: text/html; charset=\"utf-8\"\r\n")
              .Append("Content-Transfer-Encoding: base64\r\n")
              .Append("Content-Location: file:///export.htm\r\n\r\n")
              .Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(html), Base64FormattingOptions.InsertLineBreaks)).Append("\r\n\r\n")
              .Append("--").Append(boundary).Append("--\r\n");
            File.WriteAllText(path, sb.ToString(), Encoding.ASCII);
        }

        private static string RtfEscape(string s)
        {
            var sb = new StringBuilder();
            foreach (char ch in s ?? "")
            {
                if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                else if (ch == '\n') sb.Append("\\line ");
                else if (ch == '\r') continue;
                else if (ch > 127) sb.Append("\\u").Append((int)(short)ch).Append('?');
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        internal static string Rtf(IList<object[]> rows, string title, int headerRows)
        {
            var sb = new StringBuilder();
            sb.Append("{\\rtf1\\ansi\\ansicpg1252\\deff0{\\fonttbl{\\f0\\fswiss Tahoma;}}\\f0\\fs18\r\n");
            if (!string.IsNullOrEmpty(title)) sb.Append("{\\b\\fs24 ").Append(RtfEscape(title)).Append("}\\par\\par\r\n");
            int cols = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            int width = cols == 0 ? 0 : Math.Max(600, Math.Min(2400, 14000 / cols)); // twips
            for (int r = 0; r < rows.Count; r++)
            {
                sb.Append("\\trowd\\trgaph60");
                for (int c = 0; c < cols; c++)
                    sb.Append("\\clbrdrt\\brdrs\\clbrdrl\\brdrs\\clbrdrb\\brdrs\\clbrdrr\\brdrs\\cellx").Append(width * (c + 1));
                sb.Append("\r\n");
                for (int c = 0; c < cols; c++)
                {
                    object v = c < rows[r].Length ? rows[r][c] : null;
                    bool num = v != null && DocRender.IsNumeric(v.GetType());
                    sb.Append("\\pard\\intbl").Append(num ? "\\qr " : " ").Append(r < headerRows ? "{\\b " : "{").Append(RtfEscape(Text(v))).Append("}\\cell ");
                }
                sb.Append("\\row\r\n");
            }
            sb.Append("\\pard\\par}\r\n");
            return sb.ToString();
        }
    }
}
