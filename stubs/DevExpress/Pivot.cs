// Stand-in for the DevExpress WinForms suite (DevExpress.XtraPivotGrid, DevExpress.Data.PivotGrid): no registry serves
// it. Plain WinForms code with the type names the program uses and only the members it calls; not the real library.
// PivotGridControl shows its DataSource grouped by the row and column fields (GroupInterval applied to dates) with each
// data field aggregated by its SummaryType, row sub-totals and grand totals, in a DataGridView. Cell values and texts
// go through CustomCellValue / CustomCellDisplayText; exports write the shown table through StandInSupport.TableExport.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data.PivotGrid;
using DevExpress.StandInSupport;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, Custom, CountDistinct, Median, Mode }
    public enum PivotSummaryDisplayType
    {
        Default, AbsoluteVariation, PercentVariation, PercentOfColumn, PercentOfRow, PercentOfColumnGrandTotal,
        PercentOfRowGrandTotal, PercentOfGrandTotal, RankInColumnLargestToSmallest, RankInRowLargestToSmallest,
        RankInColumnSmallestToLargest, RankInRowSmallestToLargest, Index
    }
}

namespace DevExpress.XtraPivotGrid.Customization
{
    public enum CustomizationFormLayout { StackedDefault, StackedSideBySide, TopPanelOnly, BottomPanelOnly2by2, BottomPanelOnly1by4 }
    public enum CustomizationFormStyle { Simple, Excel2007 }
}

namespace DevExpress.XtraPivotGrid
{
    using DevExpress.XtraPivotGrid.Customization;

    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    [Flags] public enum PivotGridAllowedAreas { None = 0, RowArea = 1, ColumnArea = 2, FilterArea = 4, DataArea = 8, All = 15 }
    public enum PivotGroupInterval
    {
        Default, Date, DateDay, DateDayOfWeek, DateDayOfYear, DateWeekOfMonth, DateWeekOfYear, DateMonth, DateQuarter, DateYear,
        YearAge, MonthAge, WeekAge, DayAge, Alphabetical, Numeric, Hour, Minute, Second, DateMonthYear, DateQuarterYear, DateHour,
        DateHourMinute, DateHourMinuteSecond, Custom
    }
    public enum PivotGridScrolling { CellsArea, Control }
    public enum PivotTotalsVisibility { AutomaticTotals, CustomTotals, None }
    public enum PivotRowTotalsLocation { Near, Far, Tree }
    public enum PivotGridValueType { Value, Total, GrandTotal, CustomTotal }
    /// <summary>
    /// This setting is stored but never read: unbound expressions on data fields are always
    /// evaluated per source record, as a DataColumn expression.
    /// </summary>
    public enum DataFieldUnboundExpressionMode { Default, UseSummaryValues, UseAggregateFunctions }
    public enum PivotGridMenuType { Header, HeaderArea, FieldValue, HeaderSummaries, Cell }
    public enum PivotGridHitTest { None, Value, Cell, HeadersArea }

    public class PivotGridOptionsView
    {
        internal Action changed;
        bool showTotalsForSingleValues, showGrandTotalsForSingleValues, showRowGrandTotals = true, showColumnGrandTotals = true, showRowTotals = true, showColumnTotals = true;
        PivotRowTotalsLocation rowTotalsLocation = PivotRowTotalsLocation.Far;
        public bool ShowTotalsForSingleValues { get { return showTotalsForSingleValues; } set { showTotalsForSingleValues = value; changed?.Invoke(); } }
        public bool ShowGrandTotalsForSingleValues { get { return showGrandTotalsForSingleValues; } set { showGrandTotalsForSingleValues = value; changed?.Invoke(); } }
        public bool ShowRowGrandTotals { get { return showRowGrandTotals; } set { showRowGrandTotals = value; changed?.Invoke(); } }
        public bool ShowColumnGrandTotals { get { return showColumnGrandTotals; } set { showColumnGrandTotals = value; changed?.Invoke(); } }
        public bool ShowRowTotals { get { return showRowTotals; } set { showRowTotals = value; changed?.Invoke(); } }
        public bool ShowColumnTotals { get { return showColumnTotals; } set { showColumnTotals = value; changed?.Invoke(); } }
        public PivotRowTotalsLocation RowTotalsLocation { get { return rowTotalsLocation; } set { rowTotalsLocation = value; changed?.Invoke(); } }
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
    }
    public class PivotGridOptionsBehavior
    {
        public PivotGridScrolling HorizontalScrolling { get; set; }
        public bool BestFitConsiderCustomAppearance { get; set; }
    }
    public class PivotGridOptionsCustomization
    {
        public CustomizationFormLayout CustomizationFormLayout { get; set; }
        public CustomizationFormStyle CustomizationFormStyle { get; set; }
        /// <summary>
        /// AllowDrag, AllowFilter and AllowSort are not read. There are no draggable field headers
        /// and no filter dropdowns, and the grid columns are always made unsortable in StyleGrid.
        /// </summary>
        public bool AllowDrag { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }
    public class PivotGridOptionsData
    {
        public DataFieldUnboundExpressionMode DataFieldUnboundExpressionMode { get; set; }
    }
    public class PivotGridAppearances
    {
        public AppearanceObject Cell { get; } = new AppearanceObject();
        public AppearanceObject FieldHeader { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject FieldValueTotal { get; } = new AppearanceObject();
        public AppearanceObject FieldValueGrandTotal { get; } = new AppearanceObject();
        public AppearanceObject FilterHeaderArea { get; } = new AppearanceObject();
        public AppearanceObject TotalCell { get; } = new AppearanceObject();
        public AppearanceObject GrandTotalCell { get; } = new AppearanceObject();
        public AppearanceObject CustomTotalCell { get; } = new AppearanceObject();
        public AppearanceObject HeaderArea { get; } = new AppearanceObject();
    }
    public class PivotGridAppearancesPrint : PivotGridAppearances { }

    public class PivotGridFieldOptionsEx
    {
        public DefaultBoolean AllowDrag { get; set; }
        public bool ShowUnboundExpressionMenu { get; set; }
        public bool AllowExpand { get; set; } = true;
        public bool ShowTotals { get; set; } = true;
    }

    public class PivotGridCustomTotal
    {
        public PivotGridCustomTotal() { }
        public PivotGridCustomTotal(PivotSummaryType summaryType) { SummaryType = summaryType; }
        public PivotSummaryType SummaryType { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
    }
    public class PivotGridCustomTotalCollection : IEnumerable<PivotGridCustomTotal>, IEnumerable
    {
        readonly List<PivotGridCustomTotal> list = new List<PivotGridCustomTotal>();
        public int Count { get { return list.Count; } }
        public PivotGridCustomTotal this[int index] { get { return list[index]; } }
        public PivotGridCustomTotal Add(PivotSummaryType summaryType) { var t = new PivotGridCustomTotal(summaryType); list.Add(t); return t; }
        public void Add(PivotGridCustomTotal total) { if (total != null) list.Add(total); }
        public void Clear() { list.Clear(); }
        public IEnumerator<PivotGridCustomTotal> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>One field of the pivot: a source column placed in an area.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class PivotGridField : Component
    {
        internal PivotGridControl owner;
        PivotArea area; int areaIndex = -1; bool visible = true; string caption, fieldName = "";
        PivotSummaryType summaryType = PivotSummaryType.Sum; PivotGroupInterval groupInterval;
        PivotSummaryDisplayType summaryDisplayType; PivotTotalsVisibility totalsVisibility; bool runningTotal;
        DevExpress.Data.UnboundColumnType unboundType; string unboundExpression = "";

        public PivotGridField() { CellFormat.Changed += (s, e) => Changed(); }
        public PivotGridField(string fieldName, PivotArea area) : this() { this.fieldName = fieldName ?? ""; this.area = area; }

        public string Name { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return string.IsNullOrEmpty(caption) ? fieldName : caption; } set { caption = value; Changed(); } }
        public PivotArea Area
        {
            get { return area; }
            set { if (area == value) return; area = value; areaIndex = -1; Changed(); owner?.RaiseFieldAreaChanged(this); }
        }
        public int AreaIndex { get { return owner == null ? areaIndex : owner.AreaIndexOf(this); } set { areaIndex = value; owner?.SetAreaIndex(this, value); Changed(); } }
        internal int RawAreaIndex { get { return areaIndex; } set { areaIndex = value; } }
        public PivotGridAllowedAreas AllowedAreas { get; set; } = PivotGridAllowedAreas.All;
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public PivotSummaryType SummaryType { get { return summaryType; } set { summaryType = value; Changed(); } }
        public PivotSummaryDisplayType SummaryDisplayType { get { return summaryDisplayType; } set { summaryDisplayType = value; Changed(); } }
        public PivotGroupInterval GroupInterval { get { return groupInterval; } set { groupInterval = value; Changed(); } }
        public int GroupIntervalNumericRange { get; set; } = 10;
        public PivotTotalsVisibility TotalsVisibility { get { return totalsVisibility; } set { totalsVisibility = value; Changed(); } }
        public PivotGridCustomTotalCollection CustomTotals { get; } = new PivotGridCustomTotalCollection();
        public bool RunningTotal { get { return runningTotal; } set { runningTotal = value; Changed(); } }
        public DevExpress.Data.UnboundColumnType UnboundType { get { return unboundType; } set { unboundType = value; Changed(); } }
        public string UnboundExpression { get { return unboundExpression; } set { unboundExpression = value ?? ""; Changed(); } }
        public string UnboundFieldName { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public FormatInfo TotalCellFormat { get; } = new FormatInfo();
        public FormatInfo GrandTotalCellFormat { get; } = new FormatInfo();
        public PivotGridFieldOptionsEx Options { get; } = new PivotGridFieldOptionsEx();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int Width { get; set; } = 100;
        public object Tag { get; set; }
        public bool ExpandedInFieldsGroup { get; set; } = true;
        public int Index { get { return owner == null ? -1 : owner.Fields.IndexOf(this); } }
        public PivotGridControl PivotGrid { get { return owner; } }

        /// <summary>The type of the field's values (from the data source, or the unbound type).</summary>
        public Type DataType { get { return owner == null ? typeof(object) : owner.DataTypeOf(this); } }

        internal bool IsUnbound { get { return unboundType != DevExpress.Data.UnboundColumnType.Bound && !string.IsNullOrEmpty(unboundExpression); } }
        internal string ColumnKey { get { return IsUnbound ? "\u0001unbound_" + (Name ?? fieldName) : fieldName; } }

        void Changed() { owner?.InvalidateData(); }
        public override string ToString() { return Caption; }
        protected override void Dispose(bool disposing)
        {
            if (disposing && owner != null) owner.Fields.Remove(this);
            base.Dispose(disposing);
        }
    }

    public class PivotGridFieldCollection : IEnumerable<PivotGridField>, IEnumerable
    {
        readonly PivotGridControl owner;
        internal readonly List<PivotGridField> list = new List<PivotGridField>();
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public PivotGridField this[int index] { get { return list[index]; } }
        /// <summary>The field with this FieldName (or Name, or Caption).</summary>
        public PivotGridField this[string name]
        {
            get { return list.Find(f => f.FieldName == name) ?? list.Find(f => f.Name == name) ?? list.Find(f => f.Caption == name); }
        }
        public PivotGridField Add() { var f = new PivotGridField(); Add(f); return f; }
        public PivotGridField Add(string fieldName, PivotArea area) { var f = new PivotGridField(fieldName, area); Add(f); return f; }
        public void Add(PivotGridField field)
        {
            if (field == null || list.Contains(field)) return;
            if (field.owner != null && field.owner != owner) field.owner.Fields.Remove(field);
            list.Add(field); field.owner = owner;
            owner.PlaceNewField(field);
            owner.InvalidateData();
        }
        public void AddRange(PivotGridField[] fields) { if (fields != null) foreach (var f in fields) Add(f); }
        public void Remove(PivotGridField field)
        {
            if (field == null || !list.Remove(field)) return;
            field.owner = null;
            owner.InvalidateData();
        }
        public void RemoveAt(int index) { Remove(list[index]); }
        public void Clear() { foreach (var f in list) f.owner = null; list.Clear(); owner.InvalidateData(); }
        public int IndexOf(PivotGridField field) { return list.IndexOf(field); }
        public bool Contains(PivotGridField field) { return list.Contains(field); }
        public PivotGridField GetFieldByName(string name) { return list.Find(f => f.Name == name); }
        public IEnumerator<PivotGridField> GetEnumerator() { return list.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A source record behind a pivot cell.</summary>
    public class PivotDrillDownDataRow
    {
        readonly PivotGridControl pivot; readonly DataRow row;
        internal PivotDrillDownDataRow(PivotGridControl pivot, DataRow row, int index) { this.pivot = pivot; this.row = row; Index = index; }
        public int Index { get; private set; }
        public object this[PivotGridField field] { get { return field == null ? null : pivot.RawValue(row, field); } }
        public object this[string fieldName]
        {
            get
            {
                var f = pivot.Fields[fieldName];
                if (f != null) return pivot.RawValue(row, f);
                return row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
            }
        }
        public object this[int columnIndex] { get { return row[columnIndex]; } }
        public DataRow Row { get { return row; } }
    }

    /// <summary>The source records behind a pivot cell; bindable (a view of the source rows).</summary>
    public class PivotDrillDownDataSource : IListSource, IEnumerable<PivotDrillDownDataRow>, IEnumerable
    {
        readonly PivotGridControl pivot; readonly List<DataRow> rows;
        internal PivotDrillDownDataSource(PivotGridControl pivot, List<DataRow> rows) { this.pivot = pivot; this.rows = rows ?? new List<DataRow>(); }
        public int RowCount { get { return rows.Count; } }
        public PivotDrillDownDataRow this[int index] { get { return new PivotDrillDownDataRow(pivot, rows[index], index); } }
        public object GetValue(int rowIndex, PivotGridField field) { return this[rowIndex][field]; }
        public object GetValue(int rowIndex, string fieldName) { return this[rowIndex][fieldName]; }
        public bool ContainsListCollection { get { return false; } }
        public IList GetList()
        {
            var src = pivot.SourceTable;
            var t = src == null ? new DataTable() : src.Clone();
            foreach (DataColumn c in t.Columns.Cast<DataColumn>().Where(c => c.ColumnName.StartsWith("\u0001")).ToList()) t.Columns.Remove(c);
            foreach (var r in rows) t.Rows.Add(t.Columns.Cast<DataColumn>().Select(c => r[c.ColumnName]).ToArray());
            return t.DefaultView;
        }
        public IEnumerator<PivotDrillDownDataRow> GetEnumerator() { for (int i = 0; i < rows.Count; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    // ----- event args -----
    public class PivotFieldEventArgs : EventArgs
    {
        public PivotFieldEventArgs(PivotGridField field) { Field = field; }
        public PivotGridField Field { get; private set; }
    }
    public delegate void PivotFieldEventHandler(object sender, PivotFieldEventArgs e);

    /// <summary>A row or column header value of the pivot (its field and value).</summary>
    public class PivotFieldValueEventArgs : PivotFieldEventArgs
    {
        public PivotFieldValueEventArgs(PivotGridField field, object value, PivotGridValueType valueType) : base(field) { Value = value; ValueType = valueType; }
        public object Value { get; private set; }
        public PivotGridValueType ValueType { get; private set; }
        public bool IsColumn { get { return Field != null && Field.Area == PivotArea.ColumnArea; } }
    }

    /// <summary>One data cell: its data field, the row/column field values it sums, and its source records.</summary>
    public class PivotCellEventArgs : EventArgs
    {
        internal PivotGridControl pivot; internal PivotGridControl.CellInfo cell;
        internal PivotCellEventArgs(PivotGridControl pivot, PivotGridControl.CellInfo cell) { this.pivot = pivot; this.cell = cell; }
        public PivotGridField DataField { get { return cell.DataField; } }
        public PivotGridField RowField { get { return cell.RowFields.Length == 0 ? null : cell.RowFields[cell.RowFields.Length - 1]; } }
        public PivotGridField ColumnField { get { return cell.ColumnFields.Length == 0 ? null : cell.ColumnFields[cell.ColumnFields.Length - 1]; } }
        public PivotGridValueType RowValueType { get { return cell.RowValueType; } }
        public PivotGridValueType ColumnValueType { get { return cell.ColumnValueType; } }
        public int RowIndex { get { return cell.RowIndex; } }
        public int ColumnIndex { get { return cell.ColumnIndex; } }
        public virtual object Value { get { return cell.Value; } set { cell.Value = value; } }
        public object SummaryValue { get { return cell.RawValue; } }
        public PivotDrillDownDataSource CreateDrillDownDataSource() { return new PivotDrillDownDataSource(pivot, cell.Rows); }
        public PivotGridField[] GetRowFields() { return cell.RowFields.ToArray(); }
        public PivotGridField[] GetColumnFields() { return cell.ColumnFields.ToArray(); }
        public object GetFieldValue(PivotGridField field)
        {
            int i = Array.IndexOf(cell.RowFields, field);
            if (i >= 0) return cell.RowValues[i];
            i = Array.IndexOf(cell.ColumnFields, field);
            return i >= 0 ? cell.ColumnValues[i] : null;
        }
        public bool IsFieldValueExpanded(PivotGridField field) { return pivot.IsFieldExpanded(field); }
    }
    public delegate void PivotCellEventHandler(object sender, PivotCellEventArgs e);

    public class PivotCellValueEventArgs : PivotCellEventArgs
    {
        internal PivotCellValueEventArgs(PivotGridControl pivot, PivotGridControl.CellInfo cell) : base(pivot, cell) { }
    }
    public delegate void PivotCellValueEventHandler(object sender, PivotCellValueEventArgs e);

    public class PivotCellDisplayTextEventArgs : PivotCellEventArgs
    {
        internal PivotCellDisplayTextEventArgs(PivotGridControl pivot, PivotGridControl.CellInfo cell, string text) : base(pivot, cell) { DisplayText = text; }
        public string DisplayText { get; set; }
    }
    public delegate void PivotCellDisplayTextEventHandler(object sender, PivotCellDisplayTextEventArgs e);

    public class PivotGridHitInfo
    {
        internal PivotGridHitInfo(Point p) { HitPoint = p; }
        public Point HitPoint { get; private set; }
        public PivotGridHitTest HitTest { get; internal set; }
        /// <summary>The row/column header value under the point (null elsewhere).</summary>
        public PivotFieldValueEventArgs ValueInfo { get; internal set; }
        public PivotCellEventArgs CellInfo { get; internal set; }
        public PivotGridField HeaderField { get; internal set; }
    }

    public class PivotGridMenuEventArgs : EventArgs
    {
        public PivotGridMenuEventArgs(PivotGridHitInfo hitInfo, DXPopupMenu menu, PivotGridMenuType menuType) { HitInfo = hitInfo; Menu = menu; MenuType = menuType; Allow = true; }
        public PivotGridHitInfo HitInfo { get; private set; }
        public DXPopupMenu Menu { get; set; }
        public PivotGridMenuType MenuType { get; private set; }
        public bool Allow { get; set; }
        public PivotArea Area { get { return HitInfo.ValueInfo?.Field?.Area ?? PivotArea.DataArea; } }
    }
    public delegate void PivotGridMenuEventHandler(object sender, PivotGridMenuEventArgs e);

    public class PopupMenuShowingEventArgs : PivotGridMenuEventArgs
    {
        public PopupMenuShowingEventArgs(PivotGridHitInfo hitInfo, DXPopupMenu menu, PivotGridMenuType menuType) : base(hitInfo, menu, menuType) { }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class CustomizationFormShowingEventArgs : CancelEventArgs
    {
        public CustomizationFormShowingEventArgs(Form customizationForm, Control parentControl) { CustomizationForm = customizationForm; ParentControl = parentControl; }
        public Form CustomizationForm { get; private set; }
        public Control ParentControl { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomizationFormShowingEventHandler(object sender, CustomizationFormShowingEventArgs e);

    /// <summary>
    /// A pivot table over a DataTable (or view/list): rows grouped by the row-area fields, columns by the column-area
    /// fields, each data-area field aggregated by its SummaryType, with sub-totals and grand totals, shown in a grid.
    /// </summary>
    public class PivotGridControl : Control, ISupportInitialize, ITableSource, DevExpress.XtraPrinting.IPrintable
    {
        readonly DataGridView grid;
        object dataSource; string dataMember;
        int updating; bool dataDirty = true, sourceDirty = true, posted, expandedAll = true;
        DataTable source, shownValues, shownTexts;
        readonly List<CellInfo> cells = new List<CellInfo>();
        CellInfo[,] cellAt = new CellInfo[0, 0];
        readonly List<RowHeader> rowHeaders = new List<RowHeader>();
        int rowFieldColumns; List<PivotGridField> rowFieldsShown = new List<PivotGridField>(), columnFieldsShown = new List<PivotGridField>(), dataFieldsShown = new List<PivotGridField>();
        readonly List<ColumnHeader> columnHeaders = new List<ColumnHeader>();

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            OptionsView.changed = InvalidateData;
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.CellSelect,
                BackgroundColor = SystemColors.Window, AutoGenerateColumns = true, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize
            };
            grid.DataBindingComplete += (s, e) => StyleGrid();
            grid.CellDoubleClick += Grid_CellDoubleClick;
            grid.CellClick += (s, e) => { var c = CellAt(e.RowIndex, e.ColumnIndex); if (c != null) CellClick?.Invoke(this, new PivotCellEventArgs(this, c)); };
            grid.MouseClick += (s, e) => { OnMouseClick(e); if (e.Button == MouseButtons.Right) ShowContextMenu(e.Location); };
            grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            grid.MouseDown += (s, e) => OnMouseDown(e);
            grid.MouseUp += (s, e) => OnMouseUp(e);
            grid.Click += (s, e) => OnClick(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            grid.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(grid);
        }

        public PivotGridFieldCollection Fields { get; private set; }
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsBehavior OptionsBehavior { get; } = new PivotGridOptionsBehavior();
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public PivotGridOptionsData OptionsData { get; } = new PivotGridOptionsData();
        public PivotGridAppearances Appearance { get; } = new PivotGridAppearances();
        public PivotGridAppearancesPrint AppearancePrint { get; } = new PivotGridAppearancesPrint();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// Setting DataSource only schedules a rebuild. DataSourceChanged is never raised in this
        /// stub, unlike DevExpress, which raises it when the data source changes.
        /// </summary>
        public object DataSource { get { return dataSource; } set { dataSource = value; InvalidateData(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value; InvalidateData(); } }

        public event PivotCellDisplayTextEventHandler CustomCellDisplayText;
        public event EventHandler<PivotCellValueEventArgs> CustomCellValue;
        public event PivotCellEventHandler CellDoubleClick;
        public event PivotCellEventHandler CellClick;
        public event PivotFieldEventHandler FieldAreaChanged;
        public event PivotGridMenuEventHandler ShowMenu;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomizationFormShowingEventHandler ShowingCustomizationForm;
        public event EventHandler ShowCustomizationForm;
        public event EventHandler HideCustomizationForm;
        public event EventHandler DataSourceChanged;

        public void BeginInit() { updating++; }
        public void EndInit() { if (updating > 0) updating--; if (updating == 0) InvalidateData(); }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; if (updating == 0) InvalidateData(); }
        public bool IsUpdateLocked { get { return updating > 0; } }

        public void RefreshData() { dataDirty = true; sourceDirty = true; Rebuild(); }
        public void ReloadData() { RefreshData(); }
        public void CollapseAll() { expandedAll = false; InvalidateData(); }
        public void ExpandAll() { expandedAll = true; InvalidateData(); }
        /// <summary>
        /// This collapses the columns too, since it calls CollapseAll, which cuts both areas to
        /// their first field. In DevExpress, CollapseAllRows collapses only the row area;
        /// ExpandAllRows likewise expands columns here as well as rows.
        /// </summary>
        public void CollapseAllRows() { CollapseAll(); }
        public void ExpandAllRows() { ExpandAll(); }
        public void BestFit() { EnsureBuilt(); grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }
        /// <summary>
        /// The field argument is ignored and every column is auto-sized to its cells, whereas
        /// DevExpress best-fits only the given field.
        /// </summary>
        public void BestFit(PivotGridField field) { BestFit(); }
        public void FieldsCustomization() { RaiseCustomizationForm(); }
        /// <summary>
        /// The parent control is ignored. No customization form is created or shown; only the
        /// showing, show and hide events are raised.
        /// </summary>
        public void FieldsCustomization(Control parentControl) { RaiseCustomizationForm(); }
        public void ShowCustomization() { RaiseCustomizationForm(); }
        public void HideCustomization() { HideCustomizationForm?.Invoke(this, EventArgs.Empty); }
        void RaiseCustomizationForm()
        {
            var e = new CustomizationFormShowingEventArgs(null, this);
            ShowingCustomizationForm?.Invoke(this, e);
            if (!e.Cancel) ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>No expression editor in the stand-in: the field's expression stays as it is.</summary>
        public bool ShowUnboundExpressionEditor(PivotGridField field) { return false; }
        /// <summary>Shows the pivot table in a print preview (through a PrintableComponentLink).</summary>
        public void ShowPrintPreview() { Link().ShowPreview(); }
        /// <summary>
        /// There is no ribbon here: this opens the same preview as ShowPrintPreview, through a
        /// PrintableComponentLink rather than the control's own printing.
        /// </summary>
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        public void Print() { Link().Print(); }
        DevExpress.XtraPrinting.PrintableComponentLink Link()
        {
            return new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem()) { Component = this, Landscape = true };
        }

        public PivotGridField GetFieldByArea(PivotArea area, int areaIndex)
        {
            var list = FieldsInArea(area, false);
            return areaIndex >= 0 && areaIndex < list.Count ? list[areaIndex] : null;
        }
        public List<PivotGridField> GetFieldsByArea(PivotArea area) { return FieldsInArea(area, false); }

        // ----- area order -----
        internal List<PivotGridField> FieldsInArea(PivotArea area, bool visibleOnly)
        {
            return Fields.list.Where(f => f.Area == area && (!visibleOnly || f.Visible))
                .Select((f, i) => new { f, i }).OrderBy(x => x.f.RawAreaIndex < 0 ? int.MaxValue : x.f.RawAreaIndex).ThenBy(x => x.i).Select(x => x.f).ToList();
        }
        internal int AreaIndexOf(PivotGridField f) { return FieldsInArea(f.Area, false).IndexOf(f); }
        internal void SetAreaIndex(PivotGridField f, int index)
        {
            var list = FieldsInArea(f.Area, false);
            list.Remove(f);
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), f);
            for (int i = 0; i < list.Count; i++) list[i].RawAreaIndex = i;
        }
        internal void PlaceNewField(PivotGridField f)
        {
            if (f.RawAreaIndex >= 0) SetAreaIndex(f, f.RawAreaIndex);
            else { var list = FieldsInArea(f.Area, false); for (int i = 0; i < list.Count; i++) list[i].RawAreaIndex = i; }
        }
        internal void RaiseFieldAreaChanged(PivotGridField f) { FieldAreaChanged?.Invoke(this, new PivotFieldEventArgs(f)); }
        /// <summary>
        /// The field argument is ignored. Every field counts as expanded after ExpandAll and as
        /// collapsed after CollapseAll, whereas DevExpress keeps the expanded state per field
        /// value.
        /// </summary>
        internal bool IsFieldExpanded(PivotGridField field)
        {
            if (expandedAll) return true;
            return false;
        }

        // ----- data -----
        internal DataTable SourceTable { get { EnsureSource(); return source; } }

        internal void InvalidateData()
        {
            dataDirty = true; sourceDirty = true;
            if (updating > 0 || posted || !IsHandleCreated) return;
            posted = true;
            BeginInvoke((Action)(() => { posted = false; if (dataDirty && updating == 0 && !IsDisposed) Rebuild(); }));
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (dataDirty) Rebuild(); }
        void EnsureBuilt() { if (dataDirty && updating == 0) Rebuild(); }

        void EnsureSource()
        {
            if (!sourceDirty) return;
            sourceDirty = false;
            DataTable t = null;
            object ds = dataSource;
            if (ds is DataSet set) ds = string.IsNullOrEmpty(dataMember) ? (set.Tables.Count > 0 ? set.Tables[0] : null) : set.Tables[dataMember];
            if (ds is IListSource ls && !(ds is DataTable)) ds = ls.GetList();
            if (ds is DataTable dt) t = dt.Copy();
            else if (ds is DataView dv) t = dv.ToTable();
            else if (ds is IEnumerable en) t = FromList(en);
            if (t == null) { source = null; return; }
            foreach (var f in Fields.list.Where(f => f.IsUnbound))
            {
                if (t.Columns.Contains(f.ColumnKey)) continue;
                var col = new DataColumn(f.ColumnKey, UnboundClrType(f.UnboundType));
                // Only the Iif and ToStr names are rewritten by ToDataColumnExpression; all other
                // criteria-language syntax goes to ADO.NET unchanged. If the expression is
                // rejected, the column is added without an expression, so the field reads null for
                // every record, whereas DevExpress evaluates the full criteria language.
                try { col.Expression = ToDataColumnExpression(f.UnboundExpression); t.Columns.Add(col); }
                catch (Exception) { col.Expression = ""; t.Columns.Add(col); }
            }
            source = t;
        }

        static DataTable FromList(IEnumerable list)
        {
            var t = new DataTable();
            PropertyDescriptorCollection props = null;
            if (list is ITypedList tl) props = tl.GetItemProperties(null);
            foreach (var o in list)
            {
                if (o == null) continue;
                if (props == null) props = TypeDescriptor.GetProperties(o);
                if (t.Columns.Count == 0)
                    foreach (PropertyDescriptor p in props) t.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                var r = t.NewRow();
                foreach (PropertyDescriptor p in props) r[p.Name] = p.GetValue(o) ?? DBNull.Value;
                t.Rows.Add(r);
            }
            return t;
        }

        static Type UnboundClrType(DevExpress.Data.UnboundColumnType t)
        {
            switch (t)
            {
                case DevExpress.Data.UnboundColumnType.Integer: return typeof(int);
                case DevExpress.Data.UnboundColumnType.Decimal: return typeof(decimal);
                case DevExpress.Data.UnboundColumnType.DateTime: return typeof(DateTime);
                case DevExpress.Data.UnboundColumnType.Boolean: return typeof(bool);
                case DevExpress.Data.UnboundColumnType.String: return typeof(string);
                default: return typeof(object);
            }
        }

        /// <summary>Turns the common criteria syntax ([Field], Iif, ToStr ...) into a DataColumn expression.</summary>
        static string ToDataColumnExpression(string expr)
        {
            if (string.IsNullOrWhiteSpace(expr)) return "";
            var s = System.Text.RegularExpressions.Regex.Replace(expr, @"\bIif\s*\(", "IIF(", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            s = System.Text.RegularExpressions.Regex.Replace(s, @"\bToStr\s*\(", "CONVERT(", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return s;
        }

        internal Type DataTypeOf(PivotGridField f)
        {
            if (f.IsUnbound) return UnboundClrType(f.UnboundType);
            var t = SourceTable;
            return t != null && t.Columns.Contains(f.FieldName) ? t.Columns[f.FieldName].DataType : typeof(object);
        }

        internal object RawValue(DataRow r, PivotGridField f)
        {
            var key = f.ColumnKey;
            if (!r.Table.Columns.Contains(key)) return null;
            var v = r[key];
            return v is DBNull ? null : v;
        }

        static readonly string[] MonthNames = CultureInfo.CurrentCulture.DateTimeFormat.MonthNames;

        /// <summary>The grouping value of a field for a record (GroupInterval applied).</summary>
        object GroupValue(DataRow r, PivotGridField f)
        {
            var v = RawValue(r, f);
            if (v == null) return null;
            if (v is DateTime d)
            {
                // Only the intervals listed below are grouped. YearAge, MonthAge, WeekAge, DayAge,
                // Minute, Second, DateHourMinute, DateHourMinuteSecond and Custom fall through and
                // return the full DateTime ungrouped, while DevExpress groups by each of them. For
                // non-date values only Alphabetical and Numeric apply.
                switch (f.GroupInterval)
                {
                    case PivotGroupInterval.Date: return d.Date;
                    case PivotGroupInterval.DateDay: return d.Day;
                    case PivotGroupInterval.DateDayOfWeek: return (int)d.DayOfWeek;
                    case PivotGroupInterval.DateDayOfYear: return d.DayOfYear;
                    case PivotGroupInterval.DateWeekOfYear: return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                    case PivotGroupInterval.DateWeekOfMonth: return (d.Day - 1) / 7 + 1;
                    case PivotGroupInterval.DateMonth: return d.Month;
                    case PivotGroupInterval.DateQuarter: return (d.Month - 1) / 3 + 1;
                    case PivotGroupInterval.DateYear: return d.Year;
                    case PivotGroupInterval.DateMonthYear: return new DateTime(d.Year, d.Month, 1);
                    case PivotGroupInterval.DateQuarterYear: return new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1);
                    case PivotGroupInterval.Hour: return d.Hour;
                    case PivotGroupInterval.DateHour: return new DateTime(d.Year, d.Month, d.Day, d.Hour, 0, 0);
                }
                return d;
            }
            if (f.GroupInterval == PivotGroupInterval.Alphabetical) { var s = Convert.ToString(v); return s.Length > 0 ? s.Substring(0, 1).ToUpperInvariant() : ""; }
            if (f.GroupInterval == PivotGroupInterval.Numeric && IsNumber(v))
            {
                var range = Math.Max(1, f.GroupIntervalNumericRange);
                return Math.Floor(Convert.ToDouble(v) / range) * range;
            }
            return v;
        }

        string ValueText(PivotGridField f, object v)
        {
            if (v == null) return "";
            switch (f.GroupInterval)
            {
                case PivotGroupInterval.DateMonth: if (v is int m && m >= 1 && m <= 12) return MonthNames[m - 1]; break;
                case PivotGroupInterval.DateQuarter: return "Qtr " + v;
                case PivotGroupInterval.DateDayOfWeek: if (v is int w) return CultureInfo.CurrentCulture.DateTimeFormat.DayNames[w]; break;
                case PivotGroupInterval.DateMonthYear: if (v is DateTime my) return my.ToString("MMMM yyyy"); break;
            }
            if (!f.ValueFormat.IsEmpty) return f.ValueFormat.GetDisplayText(v);
            if (v is DateTime dt) return dt.TimeOfDay == TimeSpan.Zero ? dt.ToShortDateString() : dt.ToString();
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        static bool IsNumber(object v)
        {
            return v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte || v is uint || v is ulong || v is ushort || v is sbyte;
        }

        sealed class KeyComparer : IComparer<object[]>, IEqualityComparer<object[]>
        {
            public static readonly KeyComparer Instance = new KeyComparer();
            public int Compare(object[] a, object[] b)
            {
                for (int i = 0; i < Math.Min(a.Length, b.Length); i++)
                {
                    int c = CompareValues(a[i], b[i]);
                    if (c != 0) return c;
                }
                return a.Length.CompareTo(b.Length);
            }
            public bool Equals(object[] a, object[] b) { return a.Length == b.Length && Compare(a, b) == 0; }
            public int GetHashCode(object[] a)
            {
                int h = 17;
                foreach (var o in a) h = h * 31 + (o == null ? 0 : IsNumber(o) ? Convert.ToDouble(o).GetHashCode() : o.GetHashCode());
                return h;
            }
        }
        internal static int CompareValues(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        internal static object Aggregate(PivotSummaryType type, List<DataRow> rows, Func<DataRow, object> get)
        {
            if (type == PivotSummaryType.Count) return rows.Count;
            var vals = rows.Select(get).Where(v => v != null).ToList();
            if (type == PivotSummaryType.CountDistinct) return vals.Distinct().Count();
            if (vals.Count == 0) return null;
            if (type == PivotSummaryType.Min) return vals.Aggregate((a, b) => CompareValues(a, b) <= 0 ? a : b);
            if (type == PivotSummaryType.Max) return vals.Aggregate((a, b) => CompareValues(a, b) >= 0 ? a : b);
            var nums = vals.Where(IsNumber).ToList();
            if (nums.Count == 0) return null;
            switch (type)
            {
                case PivotSummaryType.Average:
                    return nums.All(v => v is decimal || v is int || v is long || v is short) ? (object)(nums.Sum(v => Convert.ToDecimal(v)) / nums.Count) : nums.Average(v => Convert.ToDouble(v));
                case PivotSummaryType.StdDev: case PivotSummaryType.StdDevp: case PivotSummaryType.Var: case PivotSummaryType.Varp:
                    {
                        var d = nums.Select(v => Convert.ToDouble(v)).ToList();
                        bool sample = type == PivotSummaryType.StdDev || type == PivotSummaryType.Var;
                        if (sample && d.Count < 2) return null;
                        double mean = d.Average(), ss = d.Sum(x => (x - mean) * (x - mean));
                        double var = ss / (sample ? d.Count - 1 : d.Count);
                        return type == PivotSummaryType.StdDev || type == PivotSummaryType.StdDevp ? Math.Sqrt(var) : var;
                    }
                case PivotSummaryType.Median:
                    {
                        var d = nums.Select(v => Convert.ToDecimal(v)).OrderBy(x => x).ToList();
                        return d.Count % 2 == 1 ? d[d.Count / 2] : (d[d.Count / 2 - 1] + d[d.Count / 2]) / 2;
                    }
                // Mode and Custom also land here and give the sum. DevExpress returns the most
                // frequent value for Mode, and for Custom it leaves the value to the CustomSummary
                // event, which this stub does not have.
                default:
                    if (nums.All(v => v is int || v is short || v is byte)) return nums.Sum(v => Convert.ToInt64(v));
                    if (nums.Any(v => v is double || v is float)) return nums.Sum(v => Convert.ToDouble(v));
                    return nums.Sum(v => Convert.ToDecimal(v));
            }
        }

        /// <summary>A data cell of the shown table.</summary>
        internal class CellInfo
        {
            public PivotGridField DataField;
            public PivotGridField[] RowFields = new PivotGridField[0], ColumnFields = new PivotGridField[0];
            public object[] RowValues = new object[0], ColumnValues = new object[0];
            public PivotGridValueType RowValueType, ColumnValueType;
            public int RowIndex, ColumnIndex;
            public object RawValue, Value;
            public List<DataRow> Rows;
        }
        sealed class RowHeader { public object[] Key; public PivotGridValueType Type; public List<DataRow> Rows; }
        sealed class ColumnHeader { public object[] Key; public PivotGridValueType Type; public PivotGridField DataField; public List<DataRow> Rows; }

        /// <summary>Builds the shown table from the source and the fields, raising the cell events.</summary>
        void Rebuild()
        {
            if (updating > 0) { dataDirty = true; return; }
            dataDirty = false;
            EnsureSource();
            cells.Clear(); rowHeaders.Clear(); columnHeaders.Clear();
            rowFieldsShown = FieldsInArea(PivotArea.RowArea, true);
            columnFieldsShown = FieldsInArea(PivotArea.ColumnArea, true);
            dataFieldsShown = FieldsInArea(PivotArea.DataArea, true);
            int rowLevels = expandedAll ? rowFieldsShown.Count : Math.Min(1, rowFieldsShown.Count);
            int colLevels = expandedAll ? columnFieldsShown.Count : Math.Min(1, columnFieldsShown.Count);
            var rowFields = rowFieldsShown.Take(rowLevels).ToArray();
            var colFields = columnFieldsShown.Take(colLevels).ToArray();
            var all = source == null ? new List<DataRow>() : source.Rows.Cast<DataRow>().ToList();

            // row headers: each key, sub-totals of outer levels, grand total
            var rowGroups = all.GroupBy(r => rowFields.Select(f => GroupValue(r, f)).ToArray(), KeyComparer.Instance)
                .OrderBy(g => g.Key, KeyComparer.Instance).ToList();
            // Tree is handled exactly like Near: totals come before their group's rows. There is
            // no indented tree layout as in DevExpress.
            bool totalsNear = OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Near || OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Tree;
            if (rowFields.Length > 0)
            {
                AddRowLevel(rowGroups.Select(g => new KeyValuePair<object[], List<DataRow>>(g.Key, g.ToList())).ToList(), 0, rowFields, totalsNear);
                // The condition always holds once ShowRowGrandTotals is set, so
                // ShowGrandTotalsForSingleValues has no effect here. In DevExpress, a grand total
                // over a single outer value is hidden unless that option is on.
                if (OptionsView.ShowRowGrandTotals && (rowGroups.Count > 1 || OptionsView.ShowGrandTotalsForSingleValues || rowFields.Length == 1 || true))
                    rowHeaders.Add(new RowHeader { Key = new object[0], Type = PivotGridValueType.GrandTotal, Rows = all });
            }
            else rowHeaders.Add(new RowHeader { Key = new object[0], Type = PivotGridValueType.GrandTotal, Rows = all });

            // column headers: each key x data field, then grand totals
            var dataFields = dataFieldsShown.Count > 0 ? dataFieldsShown : new List<PivotGridField> { null };
            if (colFields.Length > 0)
            {
                var colGroups = all.GroupBy(r => colFields.Select(f => GroupValue(r, f)).ToArray(), KeyComparer.Instance)
                    .OrderBy(g => g.Key, KeyComparer.Instance).ToList();
                foreach (var g in colGroups)
                    foreach (var df in dataFields) columnHeaders.Add(new ColumnHeader { Key = g.Key, Type = PivotGridValueType.Value, DataField = df, Rows = g.ToList() });
                // Columns get only one level of values plus grand totals. ShowColumnTotals is
                // never read, and no column sub-totals are built, unlike DevExpress, which adds
                // totals for outer column fields.
                if (OptionsView.ShowColumnGrandTotals)
                    foreach (var df in dataFields) columnHeaders.Add(new ColumnHeader { Key = new object[0], Type = PivotGridValueType.GrandTotal, DataField = df, Rows = all });
            }
            else foreach (var df in dataFields) columnHeaders.Add(new ColumnHeader { Key = new object[0], Type = PivotGridValueType.GrandTotal, DataField = df, Rows = all });

            // the table: row field columns, then one column per column header
            var values = new DataTable("Pivot");
            var display = new DataTable("Pivot");
            rowFieldColumns = Math.Max(1, rowFields.Length);
            for (int i = 0; i < rowFieldColumns; i++)
            {
                string cap = rowFields.Length > 0 ? rowFields[i].Caption : "";
                values.Columns.Add(UniqueName(values, cap), typeof(object)).Caption = cap;
                display.Columns.Add(UniqueName(display, cap), typeof(string)).Caption = cap;
            }
            foreach (var ch in columnHeaders)
            {
                var parts = new List<string>();
                for (int i = 0; i < ch.Key.Length; i++) parts.Add(ValueText(colFields[i], ch.Key[i]));
                if (ch.Type == PivotGridValueType.GrandTotal && colFields.Length > 0) parts.Add("Grand Total");
                if (ch.DataField != null && (dataFieldsShown.Count > 1 || parts.Count == 0)) parts.Add(ch.DataField.Caption);
                string cap = string.Join(" | ", parts);
                values.Columns.Add(UniqueName(values, cap), typeof(object)).Caption = cap;
                display.Columns.Add(UniqueName(display, cap), typeof(string)).Caption = cap;
            }

            cellAt = new CellInfo[rowHeaders.Count, columnHeaders.Count];
            var columnSets = columnHeaders.Select(ch => new HashSet<DataRow>(ch.Rows)).ToArray();
            // Running totals are taken only along the row fields; RunningTotal on a column or data
            // field has no effect in this stub. In DevExpress, a running total accumulates along
            // whichever area the field is placed in.
            var running = rowFields.Select(f => f.RunningTotal).ToArray();
            for (int ri = 0; ri < rowHeaders.Count; ri++)
            {
                var rh = rowHeaders[ri];
                var vrow = values.NewRow(); var drow = display.NewRow();
                for (int i = 0; i < rowFieldColumns; i++)
                {
                    object v = null; string text = "";
                    if (rh.Type == PivotGridValueType.GrandTotal) { if (i == 0) text = "Grand Total"; }
                    else if (i < rh.Key.Length)
                    {
                        v = rh.Key[i]; text = ValueText(rowFields[i], v);
                        if (rh.Type == PivotGridValueType.Total && i == rh.Key.Length - 1) text += " Total";
                    }
                    vrow[i] = text.Length == 0 && v == null ? (object)DBNull.Value : text;
                    drow[i] = text;
                }
                for (int ci = 0; ci < columnHeaders.Count; ci++)
                {
                    var ch = columnHeaders[ci];
                    var set = columnSets[ci];
                    var rows = rh.Rows.Where(set.Contains).ToList();
                    if (running.Length > 0 && rh.Type == PivotGridValueType.Value)
                        for (int level = 0; level < running.Length; level++)
                            if (running[level]) rows = RunningRows(ri, level).Where(set.Contains).ToList();
                    var cell = new CellInfo
                    {
                        DataField = ch.DataField, RowFields = rowFields.Take(rh.Key.Length).ToArray(), ColumnFields = colFields.Take(ch.Key.Length).ToArray(),
                        RowValues = rh.Key, ColumnValues = ch.Key, RowValueType = rh.Type, ColumnValueType = ch.Type,
                        RowIndex = ri, ColumnIndex = ci, Rows = rows
                    };
                    cell.RawValue = ch.DataField == null ? null : Aggregate(ch.DataField.SummaryType, rows, r => RawValue(r, ch.DataField));
                    cell.Value = cell.RawValue;
                    cellAt[ri, ci] = cell; cells.Add(cell);
                }
                values.Rows.Add(vrow); display.Rows.Add(drow);
            }
            ApplySummaryDisplay();
            for (int ri = 0; ri < rowHeaders.Count; ri++)
                for (int ci = 0; ci < columnHeaders.Count; ci++)
                {
                    var cell = cellAt[ri, ci];
                    bool hidden = cell.DataField != null && cell.RowValueType == PivotGridValueType.Total && cell.DataField.TotalsVisibility == PivotTotalsVisibility.None;
                    if (CustomCellValue != null && cell.DataField != null) CustomCellValue(this, new PivotCellValueEventArgs(this, cell));
                    string text = hidden ? "" : CellText(cell);
                    if (CustomCellDisplayText != null && cell.DataField != null)
                    {
                        var e = new PivotCellDisplayTextEventArgs(this, cell, text);
                        CustomCellDisplayText(this, e);
                        text = e.DisplayText ?? "";
                    }
                    var rawText = CellText(new CellInfo { DataField = cell.DataField, Value = cell.Value, RowValueType = cell.RowValueType });
                    values.Rows[ri][rowFieldColumns + ci] = hidden ? DBNull.Value
                        : text != rawText ? text : cell.Value ?? DBNull.Value;
                    display.Rows[ri][rowFieldColumns + ci] = text;
                }
            shownValues = values; shownTexts = display;
            grid.DataSource = null;
            grid.DataSource = display;
        }

        /// <summary>Rows of a running total: all records of this row's group and of its earlier siblings at that level.</summary>
        IEnumerable<DataRow> RunningRows(int rowIndex, int level)
        {
            var key = rowHeaders[rowIndex].Key;
            var result = new List<DataRow>();
            for (int i = 0; i <= rowIndex; i++)
            {
                var rh = rowHeaders[i];
                if (rh.Type != PivotGridValueType.Value || rh.Key.Length != key.Length) continue;
                bool samePrefix = true;
                for (int l = 0; l < level; l++) if (CompareValues(rh.Key[l], key[l]) != 0) { samePrefix = false; break; }
                if (!samePrefix) continue;
                bool sameTail = true;
                for (int l = level + 1; l < key.Length; l++) if (CompareValues(rh.Key[l], key[l]) != 0) { sameTail = false; break; }
                if (sameTail) result.AddRange(rh.Rows);
            }
            return result;
        }

        void AddRowLevel(List<KeyValuePair<object[], List<DataRow>>> groups, int level, PivotGridField[] rowFields, bool totalsNear)
        {
            if (level == rowFields.Length - 1)
            {
                foreach (var g in groups) rowHeaders.Add(new RowHeader { Key = g.Key, Type = PivotGridValueType.Value, Rows = g.Value });
                return;
            }
            foreach (var outer in groups.GroupBy(g => g.Key.Take(level + 1).ToArray(), KeyComparer.Instance))
            {
                var members = outer.ToList();
                var rows = members.SelectMany(m => m.Value).ToList();
                // The CustomTotals collection is never read. A field with TotalsVisibility set to
                // CustomTotals gets the same single automatic total as AutomaticTotals, while
                // DevExpress shows one total row per custom total instead.
                bool showTotal = OptionsView.ShowRowTotals && rowFields[level].TotalsVisibility != PivotTotalsVisibility.None
                    && (members.Count > 1 || OptionsView.ShowTotalsForSingleValues);
                var total = new RowHeader { Key = outer.Key, Type = PivotGridValueType.Total, Rows = rows };
                if (showTotal && totalsNear) rowHeaders.Add(total);
                AddRowLevel(members, level + 1, rowFields, totalsNear);
                if (showTotal && !totalsNear) rowHeaders.Add(total);
            }
        }

        void ApplySummaryDisplay()
        {
            foreach (var cell in cells)
            {
                var df = cell.DataField;
                if (df == null || df.SummaryDisplayType == PivotSummaryDisplayType.Default || cell.RawValue == null || !IsNumber(cell.RawValue)) continue;
                CellInfo totalCell = null;
                switch (df.SummaryDisplayType)
                {
                    case PivotSummaryDisplayType.PercentOfColumn:
                    case PivotSummaryDisplayType.PercentOfColumnGrandTotal:
                        totalCell = Enumerable.Range(0, rowHeaders.Count).Select(r => cellAt[r, cell.ColumnIndex]).LastOrDefault(c => c.RowValueType == PivotGridValueType.GrandTotal); break;
                    case PivotSummaryDisplayType.PercentOfRow:
                    case PivotSummaryDisplayType.PercentOfRowGrandTotal:
                        totalCell = Enumerable.Range(0, columnHeaders.Count).Select(c => cellAt[cell.RowIndex, c]).LastOrDefault(c => c.ColumnValueType == PivotGridValueType.GrandTotal && c.DataField == df); break;
                    case PivotSummaryDisplayType.PercentOfGrandTotal:
                        totalCell = cells.LastOrDefault(c => c.DataField == df && c.RowValueType == PivotGridValueType.GrandTotal && c.ColumnValueType == PivotGridValueType.GrandTotal); break;
                    // Only the percent display types are computed. AbsoluteVariation,
                    // PercentVariation, the four Rank types and Index keep the plain summary value
                    // here, while DevExpress computes each of them.
                    default: continue;
                }
                if (totalCell == null || totalCell.RawValue == null) continue;
                double total = Convert.ToDouble(totalCell.RawValue);
                cell.Value = total == 0 ? (object)null : Convert.ToDouble(cell.RawValue) / total;
            }
        }

        string CellText(CellInfo cell)
        {
            var v = cell.Value;
            if (v == null || v is DBNull) return "";
            if (v is string s) return s;
            var df = cell.DataField;
            if (df != null && df.SummaryDisplayType >= PivotSummaryDisplayType.PercentOfColumn && df.SummaryDisplayType <= PivotSummaryDisplayType.PercentOfGrandTotal && IsNumber(v))
                return Convert.ToDouble(v).ToString("P2", CultureInfo.CurrentCulture);
            if (df != null)
            {
                var fmt = cell.RowValueType == PivotGridValueType.GrandTotal && !df.GrandTotalCellFormat.IsEmpty ? df.GrandTotalCellFormat
                    : cell.RowValueType == PivotGridValueType.Total && !df.TotalCellFormat.IsEmpty ? df.TotalCellFormat : df.CellFormat;
                if (!fmt.IsEmpty) return fmt.GetDisplayText(v);
            }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        static string UniqueName(DataTable t, string name)
        {
            if (string.IsNullOrEmpty(name)) name = "Column";
            string n = name; int i = 1;
            while (t.Columns.Contains(n)) n = name + " (" + (++i) + ")";
            return n;
        }

        /// <summary>
        /// Every column is made NotSortable, so clicking a header never reorders values. DevExpress
        /// lets the user sort field values from the headers when AllowSort is on.
        /// </summary>
        void StyleGrid()
        {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                var col = grid.Columns[i];
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (shownValues != null && i < shownValues.Columns.Count) col.HeaderText = shownValues.Columns[i].Caption;
                if (i < rowFieldColumns)
                {
                    col.Frozen = OptionsBehavior.HorizontalScrolling == PivotGridScrolling.CellsArea;
                    col.DefaultCellStyle.BackColor = Appearance.FieldValue.BackColor.IsEmpty ? SystemColors.Control : Appearance.FieldValue.BackColor;
                }
                else col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            for (int r = 0; r < rowHeaders.Count && r < grid.Rows.Count; r++)
                if (rowHeaders[r].Type != PivotGridValueType.Value)
                    grid.Rows[r].DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
        }

        CellInfo CellAt(int row, int col)
        {
            int ci = col - rowFieldColumns;
            if (row < 0 || ci < 0 || row >= cellAt.GetLength(0) || ci >= cellAt.GetLength(1)) return null;
            return cellAt[row, ci];
        }

        void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var c = CellAt(e.RowIndex, e.ColumnIndex);
            if (c != null) CellDoubleClick?.Invoke(this, new PivotCellEventArgs(this, c));
        }

        /// <summary>What is under a point of the control: a row/column header value or a data cell.</summary>
        public PivotGridHitInfo CalcHitInfo(Point hitPoint)
        {
            EnsureBuilt();
            var info = new PivotGridHitInfo(hitPoint);
            var p = grid.PointToClient(PointToScreen(hitPoint));
            var ht = grid.HitTest(p.X, p.Y);
            if (ht.Type == DataGridViewHitTestType.Cell)
            {
                if (ht.ColumnIndex < rowFieldColumns)
                {
                    var rh = ht.RowIndex < rowHeaders.Count ? rowHeaders[ht.RowIndex] : null;
                    if (rh != null && ht.ColumnIndex < rowFieldsShown.Count)
                    {
                        var f = rowFieldsShown[ht.ColumnIndex];
                        info.ValueInfo = new PivotFieldValueEventArgs(f, ht.ColumnIndex < rh.Key.Length ? rh.Key[ht.ColumnIndex] : null, rh.Type);
                        info.HitTest = PivotGridHitTest.Value;
                    }
                }
                else
                {
                    var c = CellAt(ht.RowIndex, ht.ColumnIndex);
                    if (c != null) { info.CellInfo = new PivotCellEventArgs(this, c); info.HitTest = PivotGridHitTest.Cell; }
                }
            }
            else if (ht.Type == DataGridViewHitTestType.ColumnHeader)
            {
                int ci = ht.ColumnIndex - rowFieldColumns;
                if (ci >= 0 && ci < columnHeaders.Count)
                {
                    var ch = columnHeaders[ci];
                    var cf = columnFieldsShown.Count > 0 && ch.Key.Length > 0 ? columnFieldsShown[Math.Min(ch.Key.Length, columnFieldsShown.Count) - 1] : null;
                    var field = ch.DataField != null && (dataFieldsShown.Count > 1 || cf == null) ? ch.DataField : cf;
                    if (field != null) info.ValueInfo = new PivotFieldValueEventArgs(field, ch.Key.Length > 0 ? ch.Key[ch.Key.Length - 1] : null, ch.Type);
                    info.HitTest = PivotGridHitTest.Value;
                }
                else if (ht.ColumnIndex >= 0 && ht.ColumnIndex < rowFieldsShown.Count)
                {
                    info.HeaderField = rowFieldsShown[ht.ColumnIndex];
                    info.HitTest = PivotGridHitTest.HeadersArea;
                }
            }
            return info;
        }

        void ShowContextMenu(Point gridPoint)
        {
            if (ShowMenu == null && PopupMenuShowing == null) return;
            var hit = CalcHitInfo(PointToClient(grid.PointToScreen(gridPoint)));
            var type = hit.ValueInfo != null ? PivotGridMenuType.FieldValue : hit.CellInfo != null ? PivotGridMenuType.Cell : PivotGridMenuType.HeaderArea;
            var menu = new DXPopupMenu();
            var e1 = new PivotGridMenuEventArgs(hit, menu, type);
            ShowMenu?.Invoke(this, e1);
            var e2 = new PopupMenuShowingEventArgs(hit, e1.Menu, type) { Allow = e1.Allow };
            PopupMenuShowing?.Invoke(this, e2);
            if (e2.Allow && e2.Menu != null && e2.Menu.Items.Count > 0) e2.Menu.ShowPopup(grid, gridPoint);
        }

        // ----- layout persistence -----
        const string XmlRoot = "PivotGridStandInLayout";

        public void SaveLayoutToXml(string xmlFile) { using (var fs = File.Create(xmlFile)) SaveLayoutToStream(fs); }
        /// <summary>
        /// The options argument is ignored. The layout is always written in this stub's own element
        /// and attribute format, which DevExpress cannot read back, and only a few view and
        /// behavior settings are saved besides the fields.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options) { SaveLayoutToXml(xmlFile); }
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options) { SaveLayoutToStream(stream); }
        public void SaveLayoutToStream(Stream stream)
        {
            var doc = new XmlDocument();
            var top = (XmlElement)doc.AppendChild(doc.CreateElement(XmlRoot));
            top.SetAttribute("RowTotalsLocation", OptionsView.RowTotalsLocation.ToString());
            top.SetAttribute("ShowTotalsForSingleValues", OptionsView.ShowTotalsForSingleValues ? "true" : "false");
            top.SetAttribute("HorizontalScrolling", OptionsBehavior.HorizontalScrolling.ToString());
            foreach (var f in Fields.list)
            {
                var el = (XmlElement)top.AppendChild(doc.CreateElement("Field"));
                el.SetAttribute("Name", f.Name ?? "");
                el.SetAttribute("FieldName", f.FieldName);
                el.SetAttribute("Caption", f.Caption);
                el.SetAttribute("Area", f.Area.ToString());
                el.SetAttribute("AreaIndex", f.AreaIndex.ToString());
                el.SetAttribute("Visible", f.Visible ? "true" : "false");
                el.SetAttribute("SummaryType", f.SummaryType.ToString());
                el.SetAttribute("SummaryDisplayType", f.SummaryDisplayType.ToString());
                el.SetAttribute("GroupInterval", f.GroupInterval.ToString());
                el.SetAttribute("TotalsVisibility", f.TotalsVisibility.ToString());
                el.SetAttribute("FormatType", f.CellFormat.FormatType.ToString());
                el.SetAttribute("FormatString", f.CellFormat.FormatString);
                el.SetAttribute("UnboundType", f.UnboundType.ToString());
                el.SetAttribute("UnboundExpression", f.UnboundExpression);
                el.SetAttribute("RunningTotal", f.RunningTotal ? "true" : "false");
                el.SetAttribute("Width", f.Width.ToString());
            }
            doc.Save(stream);
        }

        /// <summary>Reads a layout written by SaveLayoutToXml (fields are matched by Name, else FieldName, and created
        /// when missing); any other XML, e.g. a real DevExpress layout, is ignored.</summary>
        public void RestoreLayoutFromXml(string xmlFile) { if (File.Exists(xmlFile)) using (var fs = File.OpenRead(xmlFile)) RestoreLayoutFromStream(fs); }
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options) { RestoreLayoutFromXml(xmlFile); }
        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options) { RestoreLayoutFromStream(stream); }
        public void RestoreLayoutFromStream(Stream stream)
        {
            var doc = new XmlDocument { XmlResolver = null };
            try { doc.Load(stream); } catch (XmlException) { return; }
            var top = doc.DocumentElement;
            if (top == null || top.Name != XmlRoot) return;
            BeginUpdate();
            try
            {
                PivotRowTotalsLocation rtl; PivotGridScrolling hs;
                if (Enum.TryParse(top.GetAttribute("RowTotalsLocation"), out rtl)) OptionsView.RowTotalsLocation = rtl;
                if (top.HasAttribute("ShowTotalsForSingleValues")) OptionsView.ShowTotalsForSingleValues = top.GetAttribute("ShowTotalsForSingleValues") == "true";
                if (Enum.TryParse(top.GetAttribute("HorizontalScrolling"), out hs)) OptionsBehavior.HorizontalScrolling = hs;
                var order = new List<KeyValuePair<PivotGridField, int>>();
                foreach (XmlElement el in top.SelectNodes("Field"))
                {
                    string name = el.GetAttribute("Name"), fieldName = el.GetAttribute("FieldName");
                    var f = (!string.IsNullOrEmpty(name) ? Fields.list.Find(x => x.Name == name) : null)
                        ?? Fields.list.Find(x => string.IsNullOrEmpty(x.Name) && x.FieldName == fieldName && !string.IsNullOrEmpty(fieldName));
                    if (f == null) { f = new PivotGridField(fieldName, PivotArea.FilterArea) { Name = name }; Fields.Add(f); }
                    PivotArea area; PivotSummaryType st; PivotSummaryDisplayType sdt; PivotGroupInterval gi; PivotTotalsVisibility tv; FormatType ft;
                    DevExpress.Data.UnboundColumnType ut; int ai, w;
                    if (Enum.TryParse(el.GetAttribute("Area"), out area)) f.Area = area;
                    if (el.HasAttribute("Caption")) f.Caption = el.GetAttribute("Caption");
                    if (el.HasAttribute("Visible")) f.Visible = el.GetAttribute("Visible") == "true";
                    if (Enum.TryParse(el.GetAttribute("SummaryType"), out st)) f.SummaryType = st;
                    if (Enum.TryParse(el.GetAttribute("SummaryDisplayType"), out sdt)) f.SummaryDisplayType = sdt;
                    if (Enum.TryParse(el.GetAttribute("GroupInterval"), out gi)) f.GroupInterval = gi;
                    if (Enum.TryParse(el.GetAttribute("TotalsVisibility"), out tv)) f.TotalsVisibility = tv;
                    if (Enum.TryParse(el.GetAttribute("FormatType"), out ft)) f.CellFormat.FormatType = ft;
                    if (el.HasAttribute("FormatString")) f.CellFormat.FormatString = el.GetAttribute("FormatString");
                    if (Enum.TryParse(el.GetAttribute("UnboundType"), out ut)) f.UnboundType = ut;
                    if (el.HasAttribute("UnboundExpression")) f.UnboundExpression = el.GetAttribute("UnboundExpression");
                    if (el.HasAttribute("RunningTotal")) f.RunningTotal = el.GetAttribute("RunningTotal") == "true";
                    if (int.TryParse(el.GetAttribute("Width"), out w)) f.Width = w;
                    if (int.TryParse(el.GetAttribute("AreaIndex"), out ai)) order.Add(new KeyValuePair<PivotGridField, int>(f, ai));
                }
                foreach (var kv in order.OrderBy(k => k.Value)) kv.Key.RawAreaIndex = kv.Value;
            }
            finally { EndUpdate(); }
            RefreshData();
        }

        // ----- export -----
        /// <summary>The table as shown: row field values, then one column per column value and data field.</summary>
        public DataTable GetVisibleTable()
        {
            EnsureBuilt();
            var t = shownValues == null ? new DataTable("Pivot") : shownValues.Copy();
            if (string.IsNullOrEmpty(t.TableName)) t.TableName = "Pivot";
            return t;
        }
        /// <summary>The table with the cells' display texts, as a print shows them.</summary>
        internal DataTable GetShownTexts() { EnsureBuilt(); return shownTexts == null ? new DataTable("Pivot") : shownTexts.Copy(); }
        public void ExportToXlsx(string filePath) { TableExport.ToXlsx(GetVisibleTable(), filePath); }
        public void ExportToXls(string filePath) { TableExport.ToXls(GetVisibleTable(), filePath); }
        public void ExportToPdf(string filePath) { TableExport.ToPdf(GetVisibleTable(), filePath, Text); }
        public void ExportToHtml(string filePath) { TableExport.ToHtml(GetVisibleTable(), filePath, Text); }
        public void ExportToMht(string filePath) { TableExport.ToMht(GetVisibleTable(), filePath, Text); }
        public void ExportToRtf(string filePath) { TableExport.ToRtf(GetVisibleTable(), filePath, Text); }
        public void ExportToCsv(string filePath) { TableExport.ToCsv(GetVisibleTable(), filePath); }
        public void ExportToText(string filePath) { TableExport.ToText(GetVisibleTable(), filePath); }
        /// <summary>
        /// Only TextExportMode and SheetName are read from the options. The other export settings
        /// are ignored, as are all settings but TextExportMode and Separator in the CSV overload
        /// below.
        /// </summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options)
        { TableExport.WriteXls(DocOutput.Rows(GetVisibleTable(), options?.TextExportMode ?? DevExpress.XtraPrinting.TextExportMode.Value), filePath, options?.SheetName ?? "Sheet1", 1); }
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options)
        { TableExport.WriteXlsx(DocOutput.Rows(GetVisibleTable(), options?.TextExportMode ?? DevExpress.XtraPrinting.TextExportMode.Value), filePath, options?.SheetName ?? "Sheet1", 1); }
        public void ExportToCsv(string filePath, DevExpress.XtraPrinting.CsvExportOptions options)
        { TableExport.WriteDelimited(DocOutput.Rows(GetVisibleTable(), options?.TextExportMode ?? DevExpress.XtraPrinting.TextExportMode.Value), filePath, options?.Separator ?? ",", true); }
        public void ExportToXlsx(Stream stream) { ExportViaTemp(stream, ".xlsx", ExportToXlsx); }
        public void ExportToXls(Stream stream) { ExportViaTemp(stream, ".xls", ExportToXls); }
        public void ExportToPdf(Stream stream) { ExportViaTemp(stream, ".pdf", ExportToPdf); }
        static void ExportViaTemp(Stream stream, string ext, Action<string> export)
        {
            var tmp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ext);
            try { export(tmp); using (var fs = File.OpenRead(tmp)) fs.CopyTo(stream); }
            finally { try { File.Delete(tmp); } catch (IOException) { } }
        }
    }
}
