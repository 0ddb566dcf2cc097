// Stand-in for the DevExpress WinForms suite (DevExpress.Spreadsheet, DevExpress.XtraSpreadsheet): no registry serves
// it. Plain WinForms code with the type names the program uses and only the members it calls; not the real library.
// A workbook is a small in-memory set of sheets (cell values, bold rows, fills, frozen rows); SaveDocument writes it
// as .xlsx through ClosedXML. SpreadsheetControl shows each sheet in a grid tab.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Spreadsheet
{
    /// <summary>A file format of a workbook.</summary>
    public sealed class DocumentFormat
    {
        readonly string name;
        DocumentFormat(string name) { this.name = name; }
        public static DocumentFormat Xlsx { get; } = new DocumentFormat("Xlsx");
        public static DocumentFormat Xls { get; } = new DocumentFormat("Xls");
        public static DocumentFormat Csv { get; } = new DocumentFormat("Csv");
        public static DocumentFormat Text { get; } = new DocumentFormat("Text");
        public static DocumentFormat Undefined { get; } = new DocumentFormat("Undefined");
        public override string ToString() { return name; }
    }

    public interface SpreadsheetFont
    {
        bool Bold { get; set; }
        bool Italic { get; set; }
        Color Color { get; set; }
    }
    public interface Fill
    {
        Color BackgroundColor { get; set; }
    }
    public interface Formatting
    {
        Fill Fill { get; }
        SpreadsheetFont Font { get; }
    }
    public interface Range : Formatting
    {
        string GetReferenceA1();
        int TopRowIndex { get; }
        int BottomRowIndex { get; }
        int LeftColumnIndex { get; }
        int RightColumnIndex { get; }
        object Value { get; set; }
        void AutoFitColumns();
        void AutoFitRows();
        Formatting BeginUpdateFormatting();
        void EndUpdateFormatting(Formatting formatting);
        Range this[int row, int column] { get; }
    }
    public interface Row : Range
    {
        int Index { get; }
    }
    public interface RowCollection
    {
        Row this[int index] { get; }
        void AutoFit(int first, int last);
    }
    public interface IRangeProvider
    {
        Range this[string reference] { get; }
    }
    public interface Worksheet
    {
        string Name { get; set; }
        int Index { get; }
        IRangeProvider Range { get; }
        RowCollection Rows { get; }
        Range Cells { get; }
        Range this[string reference] { get; }
        void Import(DataTable source, bool addHeader, int firstRowIndex, int firstColumnIndex);
        void Import(object[] array, int firstRowIndex, int firstColumnIndex, bool isVertical);
        void FreezeRows(int rowOffset);
        void FreezeColumns(int columnOffset);
        void UnfreezePanes();
        Range GetUsedRange();
    }
    public interface WorksheetCollection : IEnumerable<Worksheet>
    {
        int Count { get; }
        Worksheet this[int index] { get; }
        Worksheet this[string name] { get; }
        Worksheet ActiveWorksheet { get; set; }
        Worksheet Add();
        Worksheet Add(string name);
        Worksheet Insert(int index);
        Worksheet Insert(int index, string name);
        void Remove(Worksheet worksheet);
        void RemoveAt(int index);
        bool Contains(Worksheet worksheet);
    }
    public interface IWorkbook : IDisposable
    {
        WorksheetCollection Worksheets { get; }
        void SaveDocument(string fileName, DocumentFormat format);
        void SaveDocument(Stream stream, DocumentFormat format);
        void BeginUpdate();
        void EndUpdate();
    }

    /// <summary>The in-memory workbook behind SpreadsheetControl.Document.</summary>
    public class Workbook : IWorkbook
    {
        readonly SheetList sheets;
        internal Action changed;
        public Workbook() { sheets = new SheetList(this); sheets.Add("Sheet1"); }
        public WorksheetCollection Worksheets { get { return sheets; } }
        /// <summary>
        /// BeginUpdate does nothing in this stub, so every edit between BeginUpdate and EndUpdate
        /// still raises its own change notice; DevExpress instead holds back updates until the
        /// matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { Changed(); }
        internal void Changed() { changed?.Invoke(); }
        public void Dispose() { }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            using (var fs = File.Create(fileName)) SaveDocument(fs, format);
        }
        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            // Only Csv and Text take the delimited path, and they write the active sheet alone;
            // every other format, Xls and Undefined included, is written as .xlsx by ClosedXML,
            // unlike DevExpress, which writes the binary Excel 97-2003 format for Xls.
            if (format == DocumentFormat.Csv || format == DocumentFormat.Text) { WriteDelimited(stream, format == DocumentFormat.Csv ? "," : "\t"); return; }
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                foreach (Sheet s in sheets)
                {
                    var ws = wb.Worksheets.Add(SafeName(s.Name, wb));
                    foreach (var kv in s.cells)
                    {
                        var cell = ws.Cell(kv.Key.Row + 1, kv.Key.Col + 1);
                        var v = kv.Value.Value;
                        if (v == null || v is DBNull) { }
                        else if (v is DateTime dt) cell.Value = dt;
                        else if (v is bool b) cell.Value = b;
                        else if (v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte) cell.Value = Convert.ToDouble(v);
                        else cell.Value = Convert.ToString(v);
                        if (kv.Value.Bold) cell.Style.Font.Bold = true;
                        if (!kv.Value.Fill.IsEmpty) cell.Style.Fill.BackgroundColor = ClosedXML.Excel.XLColor.FromColor(kv.Value.Fill);
                    }
                    foreach (var r in s.boldRows) ws.Row(r + 1).Style.Font.Bold = true;
                    if (s.frozenRows > 0) ws.SheetView.FreezeRows(s.frozenRows);
                    if (s.frozenColumns > 0) ws.SheetView.FreezeColumns(s.frozenColumns);
                    foreach (var c in s.autoFitColumns) ws.Column(c + 1).AdjustToContents();
                }
                if (wb.Worksheets.Count == 0) wb.Worksheets.Add("Sheet1");
                var active = sheets.ActiveWorksheet as Sheet;
                if (active != null && sheets.IndexOf(active) >= 0) wb.Worksheet(sheets.IndexOf(active) + 1).SetTabActive();
                wb.SaveAs(stream);
            }
        }
        static string SafeName(string name, ClosedXML.Excel.XLWorkbook wb)
        {
            var n = Regex.Replace(name ?? "Sheet", @"[\[\]\*\?/\\:]", "_");
            if (n.Length > 31) n = n.Substring(0, 31);
            if (n.Length == 0) n = "Sheet";
            string unique = n; int i = 1;
            while (wb.Worksheets.Any(w => string.Equals(w.Name, unique, StringComparison.OrdinalIgnoreCase))) unique = (n.Length > 27 ? n.Substring(0, 27) : n) + "_" + (++i);
            return unique;
        }
        void WriteDelimited(Stream stream, string sep)
        {
            var s = sheets.ActiveWorksheet as Sheet;
            var w = new StreamWriter(stream, new UTF8Encoding(false));
            if (s != null)
                for (int r = 0; r <= s.MaxRow; r++)
                    w.WriteLine(string.Join(sep, Enumerable.Range(0, s.MaxCol + 1).Select(c => Quote(Convert.ToString(s.Get(r, c)?.Value), sep))));
            w.Flush();
        }
        static string Quote(string v, string sep) { v = v ?? ""; return v.Contains(sep) || v.Contains("\"") || v.Contains("\n") ? "\"" + v.Replace("\"", "\"\"") + "\"" : v; }
    }

    internal struct CellRef
    {
        public int Row, Col;
        public CellRef(int row, int col) { Row = row; Col = col; }
    }

    internal class CellData
    {
        public object Value;
        public bool Bold;
        public Color Fill;
    }

    internal class SheetList : WorksheetCollection
    {
        readonly Workbook book;
        readonly List<Sheet> list = new List<Sheet>();
        Sheet active;
        public SheetList(Workbook book) { this.book = book; }
        public int Count { get { return list.Count; } }
        public Worksheet this[int index] { get { return list[index]; } }
        public Worksheet this[string name] { get { return list.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); } }
        public Worksheet ActiveWorksheet
        {
            get { return active != null && list.Contains(active) ? active : list.FirstOrDefault(); }
            set { if (value is Sheet s && list.Contains(s)) { active = s; book.Changed(); } }
        }
        public Worksheet Add() { return Insert(list.Count); }
        public Worksheet Add(string name) { return Insert(list.Count, name); }
        public Worksheet Insert(int index) { return Insert(index, null); }
        public Worksheet Insert(int index, string name)
        {
            if (string.IsNullOrEmpty(name)) { int i = list.Count + 1; while (this["Sheet" + i] != null) i++; name = "Sheet" + i; }
            if (this[name] != null) throw new ArgumentException("A worksheet with the name '" + name + "' already exists.");
            var s = new Sheet(book, name);
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), s);
            book.Changed();
            return s;
        }
        public void Remove(Worksheet worksheet)
        {
            if (!(worksheet is Sheet s) || !list.Contains(s)) return;
            if (list.Count == 1) throw new InvalidOperationException("A workbook must contain at least one visible worksheet.");
            list.Remove(s);
            if (active == s) active = null;
            book.Changed();
        }
        public void RemoveAt(int index) { Remove(list[index]); }
        public bool Contains(Worksheet worksheet) { return worksheet is Sheet s && list.Contains(s); }
        public int IndexOf(Sheet s) { return list.IndexOf(s); }
        public IEnumerator<Worksheet> GetEnumerator() { return list.Cast<Worksheet>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    internal class Sheet : Worksheet, IRangeProvider, RowCollection
    {
        readonly Workbook book;
        internal readonly Dictionary<CellRef, CellData> cells = new Dictionary<CellRef, CellData>();
        internal readonly HashSet<int> boldRows = new HashSet<int>();
        internal readonly HashSet<int> autoFitColumns = new HashSet<int>();
        internal int frozenRows, frozenColumns;
        string name;
        public Sheet(Workbook book, string name) { this.book = book; this.name = name; }
        public string Name { get { return name; } set { name = value; book.Changed(); } }
        public int Index { get { return ((SheetList)book.Worksheets).IndexOf(this); } }
        public IRangeProvider Range { get { return this; } }
        public RowCollection Rows { get { return this; } }
        public Range Cells { get { return new CellRange(this, 0, 0, 1048575, 16383); } }
        public Range this[string reference] { get { return Parse(reference); } }
        Range IRangeProvider.this[string reference] { get { return Parse(reference); } }
        Row RowCollection.this[int index] { get { return new CellRange(this, index, 0, index, 16383); } }
        /// <summary>
        /// AutoFit has an empty body here, so row heights never change, unlike DevExpress, which
        /// adjusts the heights of the given rows to fit their content.
        /// </summary>
        public void AutoFit(int first, int last) { }

        internal int MaxRow { get { return cells.Count == 0 ? -1 : cells.Keys.Max(k => k.Row); } }
        internal int MaxCol { get { return cells.Count == 0 ? -1 : cells.Keys.Max(k => k.Col); } }
        internal CellData Get(int r, int c) { CellData d; return cells.TryGetValue(new CellRef(r, c), out d) ? d : null; }
        internal CellData GetOrAdd(int r, int c)
        {
            var key = new CellRef(r, c);
            CellData d;
            if (!cells.TryGetValue(key, out d)) cells[key] = d = new CellData();
            return d;
        }
        internal void Changed() { book.Changed(); }

        public void Import(DataTable source, bool addHeader, int firstRowIndex, int firstColumnIndex)
        {
            if (source == null) return;
            int r = firstRowIndex;
            if (addHeader)
            {
                for (int c = 0; c < source.Columns.Count; c++) GetOrAdd(r, firstColumnIndex + c).Value = source.Columns[c].ColumnName;
                boldRows.Add(r);
                r++;
            }
            foreach (DataRow row in source.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                for (int c = 0; c < source.Columns.Count; c++)
                {
                    var v = row[c];
                    if (v != null && !(v is DBNull)) GetOrAdd(r, firstColumnIndex + c).Value = v;
                }
                r++;
            }
            Changed();
        }
        public void Import(object[] array, int firstRowIndex, int firstColumnIndex, bool isVertical)
        {
            if (array == null) return;
            for (int i = 0; i < array.Length; i++)
                GetOrAdd(firstRowIndex + (isVertical ? i : 0), firstColumnIndex + (isVertical ? 0 : i)).Value = array[i];
            Changed();
        }
        public void FreezeRows(int rowOffset) { frozenRows = rowOffset + 1; Changed(); }
        public void FreezeColumns(int columnOffset) { frozenColumns = columnOffset + 1; Changed(); }
        public void UnfreezePanes() { frozenRows = frozenColumns = 0; Changed(); }
        public Range GetUsedRange() { return new CellRange(this, 0, 0, Math.Max(0, MaxRow), Math.Max(0, MaxCol)); }

        /// <summary>"A1", "A1:C3", "B:B", "2:2".</summary>
        Range Parse(string reference)
        {
            var parts = (reference ?? "").Replace("$", "").ToUpperInvariant().Split(':');
            int r1, c1, r2, c2;
            ParseCell(parts[0], out r1, out c1, true);
            if (parts.Length > 1) ParseCell(parts[1], out r2, out c2, false); else { r2 = r1 < 0 ? 1048575 : r1; c2 = c1 < 0 ? 16383 : c1; }
            return new CellRange(this, Math.Max(0, r1), Math.Max(0, c1), r2, c2);
        }
        static void ParseCell(string s, out int row, out int col, bool start)
        {
            var m = Regex.Match(s.Trim(), @"^([A-Z]*)(\d*)$");
            if (!m.Success) throw new ArgumentException("Invalid cell reference: " + s);
            col = -1; row = -1;
            foreach (char ch in m.Groups[1].Value) col = (col < 0 ? 0 : (col + 1) * 26) + (ch - 'A');
            if (m.Groups[2].Value.Length > 0) row = int.Parse(m.Groups[2].Value) - 1;
            if (!start) { if (row < 0) row = 1048575; if (col < 0) col = 16383; }
        }
    }

    internal class CellRange : Row, Fill, SpreadsheetFont
    {
        readonly Sheet sheet;
        readonly int r1, c1, r2, c2;
        public CellRange(Sheet sheet, int r1, int c1, int r2, int c2) { this.sheet = sheet; this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2; }
        bool WholeRows { get { return c1 == 0 && c2 >= 16383; } }
        IEnumerable<CellData> Existing() { return sheet.cells.Where(kv => kv.Key.Row >= r1 && kv.Key.Row <= r2 && kv.Key.Col >= c1 && kv.Key.Col <= c2).Select(kv => kv.Value).ToList(); }
        IEnumerable<CellData> Touch()
        {
            if (r2 - r1 > 10000 || c2 - c1 > 1000) return Existing();
            var list = new List<CellData>();
            for (int r = r1; r <= r2; r++) for (int c = c1; c <= c2; c++) list.Add(sheet.GetOrAdd(r, c));
            return list;
        }

        public int Index { get { return r1; } }
        public int TopRowIndex { get { return r1; } }
        public int BottomRowIndex { get { return r2; } }
        public int LeftColumnIndex { get { return c1; } }
        public int RightColumnIndex { get { return c2; } }
        public string GetReferenceA1() { return Col(c1) + (r1 + 1) + (r1 == r2 && c1 == c2 ? "" : ":" + Col(c2) + (r2 + 1)); }
        static string Col(int c) { var s = ""; for (int n = c + 1; n > 0; n = (n - 1) / 26) s = (char)('A' + (n - 1) % 26) + s; return s; }
        /// <summary>
        /// Value gets and sets the raw stored object, with no conversion; DevExpress wraps cell
        /// values in its CellValue type.
        /// </summary>
        public object Value { get { return sheet.Get(r1, c1)?.Value; } set { sheet.GetOrAdd(r1, c1).Value = value; sheet.Changed(); } }
        public Range this[int row, int column] { get { return new CellRange(sheet, r1 + row, c1 + column, r1 + row, c1 + column); } }

        public Fill Fill { get { return this; } }
        public SpreadsheetFont Font { get { return this; } }
        public Color BackgroundColor
        {
            get { return sheet.Get(r1, c1)?.Fill ?? Color.Empty; }
            set { foreach (var d in Touch()) d.Fill = value; sheet.Changed(); }
        }
        public bool Bold
        {
            get { return WholeRows ? sheet.boldRows.Contains(r1) : sheet.Get(r1, c1)?.Bold == true; }
            set
            {
                if (WholeRows) { for (int r = r1; r <= Math.Min(r2, r1 + 10000); r++) if (value) sheet.boldRows.Add(r); else sheet.boldRows.Remove(r); }
                foreach (var d in Existing()) d.Bold = value;
                sheet.Changed();
            }
        }
        /// <summary>
        /// Italic and Color are plain properties on this range object, so they reach neither the
        /// cells, the grid view nor the saved file, unlike DevExpress, where they set the font of
        /// the range.
        /// </summary>
        public bool Italic { get; set; }
        public Color Color { get; set; }
        public void AutoFitColumns() { for (int c = c1; c <= Math.Min(c2, c1 + 1000); c++) sheet.autoFitColumns.Add(c); sheet.Changed(); }
        /// <summary>
        /// AutoFitRows has an empty body in this stub, unlike DevExpress, which fits the row
        /// heights to the content of the range.
        /// </summary>
        public void AutoFitRows() { }
        public Formatting BeginUpdateFormatting() { return this; }
        public void EndUpdateFormatting(Formatting formatting) { sheet.Changed(); }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    using DevExpress.Spreadsheet;

    /// <summary>Shows the workbook's sheets, one grid tab each (read-only view of the cell values).</summary>
    public class SpreadsheetControl : Control, System.ComponentModel.ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill, Alignment = TabAlignment.Bottom };
        Workbook document;
        bool posted;

        public SpreadsheetControl()
        {
            Controls.Add(tabs);
            CreateNewDocument();
        }

        public IWorkbook Document { get { return document; } }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        /// <summary>
        /// ReadOnly is stored but never read: the grids are always built read-only, while the
        /// DevExpress control lets the user edit cells unless ReadOnly is set.
        /// </summary>
        public bool ReadOnly { get; set; }

        public void CreateNewDocument()
        {
            document = new Workbook();
            document.changed = RequestRefresh;
            RequestRefresh();
        }
        public void SaveDocument(string fileName, DocumentFormat format) { document.SaveDocument(fileName, format); }
        public void SaveDocument(Stream stream, DocumentFormat format) { document.SaveDocument(stream, format); }
        /// <summary>Saves to the file; the format follows its extension (xlsx otherwise). An empty name saves nothing.</summary>
        public void SaveDocument(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return;
            var ext = Path.GetExtension(fileName).ToLowerInvariant();
            SaveDocument(fileName, ext == ".csv" ? DocumentFormat.Csv : ext == ".txt" ? DocumentFormat.Text : DocumentFormat.Xlsx);
        }
        /// <summary>
        /// BeginUpdate does nothing here, and EndUpdate only posts a redraw; DevExpress suspends
        /// control updates until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { RequestRefresh(); }
        public void BeginInit() { }
        public void EndInit() { }

        void RequestRefresh()
        {
            if (!IsHandleCreated) return;
            if (posted) return;
            posted = true;
            BeginInvoke((Action)(() => { posted = false; if (!IsDisposed) RefreshView(); }));
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); RefreshView(); }

        void RefreshView()
        {
            tabs.SuspendLayout();
            foreach (TabPage p in tabs.TabPages.Cast<TabPage>().ToList()) { tabs.TabPages.Remove(p); p.Dispose(); }
            TabPage activePage = null;
            foreach (Sheet s in document.Worksheets)
            {
                var page = new TabPage(s.Name);
                var grid = new DataGridView
                {
                    Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    RowHeadersWidth = 50, BackgroundColor = SystemColors.Window
                };
                int rows = Math.Max(s.MaxRow + 1, 1), cols = Math.Max(s.MaxCol + 1, 1);
                for (int c = 0; c < cols; c++)
                {
                    string name = ""; for (int n = c + 1; n > 0; n = (n - 1) / 26) name = (char)('A' + (n - 1) % 26) + name;
                    grid.Columns.Add(name, name);
                    grid.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                grid.Rows.Add(rows);
                foreach (var kv in s.cells)
                {
                    var cell = grid.Rows[kv.Key.Row].Cells[kv.Key.Col];
                    cell.Value = kv.Value.Value;
                    if (!kv.Value.Fill.IsEmpty) cell.Style.BackColor = kv.Value.Fill;
                    if (kv.Value.Bold) cell.Style.Font = new Font(Font, FontStyle.Bold);
                }
                foreach (var r in s.boldRows) if (r < grid.Rows.Count) grid.Rows[r].DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
                for (int r = 0; r < grid.Rows.Count; r++) grid.Rows[r].HeaderCell.Value = (r + 1).ToString();
                // Only frozen rows show in this grid view; frozenColumns is written to saved .xlsx
                // files but never applied to the grid, unlike DevExpress, which shows frozen
                // columns too.
                if (s.frozenRows > 0 && s.frozenRows <= grid.Rows.Count) grid.Rows[s.frozenRows - 1].Frozen = true;
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
                if (s == document.Worksheets.ActiveWorksheet) activePage = page;
            }
            if (activePage != null) tabs.SelectedTab = activePage;
            tabs.ResumeLayout();
        }
    }

    /// <summary>The formula bar: shows the value of the selected cell of its SpreadsheetControl (read-only).</summary>
    public class SpreadsheetFormulaBarControl : Control
    {
        /// <summary>
        /// The box is never filled, because nothing links it to the selection of
        /// SpreadsheetControl, unlike DevExpress, whose formula bar shows the content of the active
        /// cell.
        /// </summary>
        readonly TextBox box = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };
        public SpreadsheetFormulaBarControl() { Controls.Add(box); Height = 24; }
        public SpreadsheetControl SpreadsheetControl { get; set; }
        /// <summary>
        /// Expanded is stored but never read, so the bar keeps its height of 24 whatever it is set
        /// to.
        /// </summary>
        public bool Expanded { get; set; }
    }
}
