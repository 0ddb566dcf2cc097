// Stand-in for the DevExpress WinForms suite (no registry serves it): DevExpress.XtraGrid — the GridControl, a Control
// hosting a DataGridView (virtual mode) that shows its main view's rows and columns, with a find panel and a summary
// footer; summary items, level nodes, view collection. Plain WinForms code with the members the program calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.StandInSupport;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Keeps the main view and the DataGridView in step: changes to the view or the data call
    /// RequestSync, which queues at most one SyncNow through BeginInvoke and holds it while
    /// BeginInit or BeginUpdate is open or before the handle exists. SyncNow rebuilds the columns
    /// from the view's visible order and stores each GridColumn in its DataGridViewColumn's Tag,
    /// which all later lookups go through. Cell text is pulled on demand in OnCellValueNeeded,
    /// which maps each display row to a view row handle. The updatingFromView flag is set while the
    /// grid is driven from the view, so its focus, selection and width events are not sent back to
    /// the view. The footer panel paints each column's summaries under the rows.
    /// </summary>
    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);
    public class ViewOperationEventArgs : EventArgs
    {
        public ViewOperationEventArgs(BaseView view) { View = view; }
        public BaseView View { get; private set; }
    }

    /// <summary>The views of a grid (main view and level templates).</summary>
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        readonly GridControl owner;
        public ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public void AddRange(BaseView[] views) { if (views == null) return; foreach (var v in views) if (v != null && !Contains(v)) Add(v); }
        public BaseView this[string name] { get { foreach (var v in this) if (v.Name == name) return v; return null; } }
        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            if (item.gridControl != owner) item.GridControl = owner;
            owner.RaiseViewRegistered(item);
        }
    }

    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
    }
    public class GridLevelTree : GridLevelNode { }
    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { if (nodes != null) foreach (var n in nodes) Add(n); }
    }

    /// <summary>A summary (total or group): type, field and display format; its value is computed over the shown rows.</summary>
    public class GridSummaryItem
    {
        SummaryItemType summaryType; string fieldName = "", displayFormat = "";
        internal Action Changed;
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { this.summaryType = summaryType; this.fieldName = fieldName ?? ""; this.displayFormat = displayFormat ?? ""; }
        public SummaryItemType SummaryType { get { return summaryType; } set { summaryType = value; Changed?.Invoke(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed?.Invoke(); } }
        public string DisplayFormat { get { return displayFormat; } set { displayFormat = value ?? ""; Changed?.Invoke(); } }
        public IFormatProvider Format { get; set; }
        public object Tag { get; set; }
        public string Mode { get; set; }
        /// <summary>The summary's value over the shown rows.</summary>
        public object SummaryValue { get { return ComputeValue(); } }
        internal object lastValue;
        internal virtual object ComputeValue() { return lastValue; }
        public string SummaryText { get { return GetDisplayText(SummaryValue, false); } }
        public void SetSummary(SummaryItemType summaryType, string displayFormat) { SetSummary(summaryType, displayFormat, null); }
        public void SetSummary(SummaryItemType summaryType, string displayFormat, IFormatProvider format)
        {
            this.summaryType = summaryType; this.displayFormat = displayFormat ?? ""; Format = format; Changed?.Invoke();
        }
        public virtual string GetDisplayText(object value, bool forGroup)
        {
            if (value == null || value is DBNull) return summaryType == SummaryItemType.Custom ? "" : "";
            string fmt = string.IsNullOrEmpty(displayFormat) ? "{0}" : displayFormat;
            try
            {
                if (!fmt.Contains("{")) fmt = "{0:" + fmt + "}";
                return string.Format(Format ?? CultureInfo.CurrentCulture, fmt, value);
            }
            catch (FormatException) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
        }
        public virtual void Assign(GridSummaryItem source)
        {
            if (source == null) return;
            summaryType = source.summaryType; fieldName = source.fieldName; displayFormat = source.displayFormat; Format = source.Format; Tag = source.Tag;
            Changed?.Invoke();
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) : base(summaryType, "", "") { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat) { Tag = tag; }
        public GridColumn Column { get; internal set; }
        internal override object ComputeValue() { return Column == null || Column.View == null ? lastValue : (lastValue = Column.View.ComputeSummary(this, false)); }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter) : base(summaryType, fieldName, "") { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
        public string ShowInGroupColumnFooterName { get { return ShowInGroupColumnFooter == null ? "" : ShowInGroupColumnFooter.FieldName; } }
        public override void Assign(GridSummaryItem source)
        {
            base.Assign(source);
            var g = source as GridGroupSummaryItem; if (g != null) ShowInGroupColumnFooter = g.ShowInGroupColumnFooter;
        }
    }

    /// <summary>The total summaries of a column (shown in the footer).</summary>
    public class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
        readonly GridColumn column;
        public GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }
        public GridColumnSummaryItem Add(SummaryItemType summaryType) { return Add(summaryType, column == null ? "" : column.FieldName, ""); }
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var i = new GridColumnSummaryItem(summaryType, fieldName, displayFormat); Add(i); return i;
        }
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
        {
            var i = new GridColumnSummaryItem(summaryType, fieldName, displayFormat, tag); Add(i); return i;
        }
        public void AddRange(GridColumnSummaryItem[] items) { if (items != null) foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, GridColumnSummaryItem item)
        {
            item.Column = column; item.Changed = () => { if (column != null) column.SummaryChanged(); };
            base.InsertItem(index, item);
            if (column != null) column.SummaryChanged();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); if (column != null) column.SummaryChanged(); }
        protected override void ClearItems() { base.ClearItems(); if (column != null) column.SummaryChanged(); }
    }

    /// <summary>The group summaries of a view (kept; the stand-in does not group rows).</summary>
    public class GridGroupSummaryItemCollection : Collection<GridGroupSummaryItem>
    {
        public GridGroupSummaryItemCollection(GridView view) { View = view; }
        public GridView View { get; private set; }
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter)
        {
            var i = new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter); Add(i); return i;
        }
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        {
            var i = new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter, displayFormat); Add(i); return i;
        }
        public void AddRange(GridGroupSummaryItem[] items) { if (items != null) foreach (var i in items) Add(i); }
        public void Assign(GridGroupSummaryItemCollection source)
        {
            Clear();
            if (source == null) return;
            foreach (var s in source) { var c = new GridGroupSummaryItem(); c.Assign(s); Add(c); }
        }
    }

    /// <summary>The grid: shows the main view's rows in a DataGridView (virtual mode, read-only; cells are edited
    /// through the view's editors).</summary>
    [ToolboxItem(true)]
    public class GridControl : Control, ISupportInitialize, ITableSource, DevExpress.XtraPrinting.IPrintable
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        object dataSource; string dataMember = "";
        BaseView mainView;
        readonly ViewRepositoryCollection views;
        readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        internal readonly GridHost Grid;
        readonly FooterPanel footer;
        readonly Panel findPanel;
        readonly Panel filterRow = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false };
        readonly TextBox findBox;
        int initCount, updateCount;
        bool syncPending, updatingFromView, updatingFind;

        public GridControl()
        {
            views = new ViewRepositoryCollection(this);
            Grid = new GridHost(this) { Dock = DockStyle.Fill };
            footer = new FooterPanel(this) { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            findPanel = new Panel { Dock = DockStyle.Top, Height = 28, Visible = false };
            findBox = new TextBox { Left = 44, Top = 4, Width = 240, Anchor = AnchorStyles.Left | AnchorStyles.Top };
            var findLabel = new Label { Text = "Find", Left = 6, Top = 7, AutoSize = true };
            var clear = new Button { Text = "Clear", Left = 290, Top = 3, Width = 60, Height = 22 };
            clear.Click += (s, e) => findBox.Text = "";
            findBox.TextChanged += (s, e) => { if (!updatingFind && FocusedColumnView != null) FocusedColumnView.FindFilterText = findBox.Text; };
            findPanel.Controls.AddRange(new Control[] { findLabel, findBox, clear });
            Controls.Add(Grid);
            Controls.Add(footer);
            Controls.Add(filterRow);
            Grid.ColumnWidthChanged += (s, e) => SyncFilterRow();
            Grid.Scroll += (s, e) => SyncFilterRow();
            Controls.Add(findPanel);
            Size = new Size(400, 200);
            Grid.ContextMenuStrip = null;
        }

        #region properties
        /// <summary>The rows to show: DataTable, DataView, DataSet (+DataMember), BindingSource, a list, or null.</summary>
        [DefaultValue(null), AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnDataSourceChanged(); }
        }
        [DefaultValue("")]
        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; OnDataSourceChanged(); }
        }
        void OnDataSourceChanged()
        {
            var v = mainView as ColumnView;
            if (v == null && dataSource != null) v = MainView as ColumnView;
            if (v != null) v.BindData();
            else RequestSync();
        }

        public BaseView MainView
        {
            get
            {
                if (mainView == null && initCount == 0)
                {
                    var v = new GridView();
                    mainView = v;
                    v.GridControl = this;
                    v.BindData();
                }
                return mainView;
            }
            set
            {
                if (mainView == value) return;
                var old = mainView as ColumnView;
                if (old != null) old.HideEditor();
                mainView = value;
                if (value != null)
                {
                    if (value.gridControl != this) value.GridControl = this;
                    if (!views.Contains(value)) views.Add(value);
                    var cv = value as ColumnView;
                    if (cv != null) cv.BindData();
                }
                RequestSync();
            }
        }
        internal BaseView MainViewOrNull { get { return mainView; } }
        public BaseView DefaultView { get { return MainView; } }
        /// <summary>
        /// The getter always gives the main view and the setter ignores its value, unlike
        /// DevExpress, where FocusedView can be a detail view and setting it moves focus to that
        /// view.
        /// </summary>
        public BaseView FocusedView { get { return MainView; } set { } }
        internal ColumnView FocusedColumnView { get { return mainView as ColumnView; } }
        public ViewRepositoryCollection ViewCollection { get { return views; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public RepositoryItemCollection ExternalRepository { get; set; }
        /// <summary>
        /// The tree is only stored: no detail views are ever shown here, unlike DevExpress, which
        /// builds master-detail levels from the LevelTree's nodes and relation names.
        /// </summary>
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        /// <summary>
        /// The navigator is never shown here, whatever UseEmbeddedNavigator holds; in DevExpress,
        /// setting UseEmbeddedNavigator to true shows EmbeddedNavigator along the grid's bottom
        /// edge.
        /// </summary>
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        /// <summary>
        /// Only stored here, and painting never reads it; in DevExpress the look-and-feel sets the
        /// skin or style the grid draws with.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// Only stored here; in DevExpress, true paints the grid grayed out while it is disabled.
        /// </summary>
        public bool UseDisabledStatePainter { get; set; } = true;
        /// <summary>
        /// Always true in this stub; in DevExpress it reports whether the printing library is
        /// available.
        /// </summary>
        public bool IsPrintingAvailable { get { return true; } }

        public event EventHandler Load;
        public event KeyEventHandler ProcessGridKey;
        public event ViewOperationEventHandler ViewRegistered;
        /// <summary>
        /// Never raised in this stub, since the view collection does not override RemoveItem; in
        /// DevExpress it fires when a view is removed from the grid.
        /// </summary>
        public event ViewOperationEventHandler ViewRemoved;
        internal void RaiseViewRegistered(BaseView v) { ViewRegistered?.Invoke(this, new ViewOperationEventArgs(v)); }
        #endregion

        #region init, update
        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) { var cv = MainView as ColumnView; if (cv != null && dataSource != null && cv.RowCount == 0) cv.BindData(); RequestSync(); }
        }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) RequestSync(); }
        public void ForceInitialize() { var v = MainView; if (IsHandleCreated) SyncNow(); }
        public void RefreshDataSource() { var cv = MainView as ColumnView; if (cv != null) cv.RefreshData(); }
        /// <summary>
        /// Gives the main view for any point, unlike DevExpress, which gives the view under the
        /// point, such as an open detail view.
        /// </summary>
        public BaseView GetViewAt(Point pt) { return MainView; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SyncNow();
            Load?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnLeave(EventArgs e)
        {
            var cv = FocusedColumnView; if (cv != null) { try { cv.UpdateCurrentRow(); } catch (Exception) { } }
            base.OnLeave(e);
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (Grid.CanFocus) Grid.Focus(); }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); Grid.ContextMenuStrip = ContextMenuStrip; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); RequestSync(); }
        #endregion

        #region exports (the main view's shown rows)
        public DataTable GetVisibleTable()
        {
            if (MainView == null) return new DataTable();
            DataTable t = MainView.GetVisibleTable();
            // A shown footer prints under the rows (OptionsPrint.PrintFooter): a row of the columns' first total summaries.
            var gv = MainView as GridView;
            if (gv == null || !gv.OptionsView.ShowFooter || !gv.OptionsPrint.PrintFooter) return t;
            var cols = gv.VisibleColumns; DataRow footerRow = t.NewRow(); bool any = false;
            for (int i = 0; i < cols.Count && i < t.Columns.Count; i++)
            {
                var s = cols[i].Summary.FirstOrDefault(x => x.SummaryType != SummaryItemType.None);
                object v = s == null ? null : t.Columns[i].DataType == typeof(string) ? s.SummaryText : s.SummaryValue;
                if (v != null && t.Columns[i].DataType.IsInstanceOfType(v)) { footerRow[i] = v; any = true; }
            }
            if (any) t.Rows.Add(footerRow);
            return t;
        }
        public void ExportToXlsx(string filePath) { MainView.ExportToXlsx(filePath); }
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) { MainView.ExportToXlsx(filePath, options); }
        public void ExportToXls(string filePath) { MainView.ExportToXls(filePath); }
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) { MainView.ExportToXls(filePath, options); }
        public void ExportToCsv(string filePath) { MainView.ExportToCsv(filePath); }
        public void ExportToCsv(string filePath, DevExpress.XtraPrinting.CsvExportOptions options) { MainView.ExportToCsv(filePath, options); }
        public void ExportToText(string filePath) { MainView.ExportToText(filePath); }
        public void ExportToHtml(string filePath) { MainView.ExportToHtml(filePath); }
        public void ExportToMht(string filePath) { MainView.ExportToMht(filePath); }
        public void ExportToRtf(string filePath) { MainView.ExportToRtf(filePath); }
        public void ExportToPdf(string filePath) { MainView.ExportToPdf(filePath); }
        public void ShowPrintPreview() { MainView.ShowPrintPreview(); }
        /// <summary>
        /// Opens the same preview as ShowPrintPreview; in DevExpress this one shows the preview
        /// with a ribbon toolbar.
        /// </summary>
        public void ShowRibbonPrintPreview() { MainView.ShowPrintPreview(); }
        public void Print() { MainView.Print(); }
        #endregion

        #region showing the view in the DataGridView
        internal void RequestSync()
        {
            if (updateCount > 0 || initCount > 0) { syncPending = true; return; }
            if (!IsHandleCreated || IsDisposed) { syncPending = true; return; }
            syncPending = true; // also when marked pending before (in an update): the queued sync runs once
            try { BeginInvoke((Action)(() => { if (syncPending && !IsDisposed) SyncNow(); })); }
            catch (InvalidOperationException) { }
        }

        static bool IsCheckColumn(ColumnView v, GridColumn c)
        {
            if (c.ColumnEdit is RepositoryItemCheckEdit) return true;
            return c.ColumnEdit == null && (c.ColumnType == typeof(bool) || c.ColumnType == typeof(bool?));
        }
        static bool IsNumeric(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short);
        }

        /// <summary>Rebuilds the DataGridView's columns and rows from the main view.</summary>
        internal void SyncNow()
        {
            syncPending = false;
            if (IsDisposed) return;
            var v = FocusedColumnView;
            var gv = v as GridView;
            updatingFromView = true;
            try
            {
                if (v != null && v.ActiveEditor != null) v.HideEditor();
                Grid.SuspendLayout();
                Grid.RowCount = 0;
                Grid.Columns.Clear();
                // The find panel opens here only through OptionsFind.AlwaysVisible, because no key
                // handler opens it; in DevExpress, Ctrl+F also opens it when the view allows a
                // find panel.
                findPanel.Visible = v != null && v.OptionsFind.AlwaysVisible;
                footer.Visible = gv != null && gv.OptionsView.ShowFooter;
                if (v == null) return;
                bool autoWidth = gv == null || gv.OptionsView.ColumnAutoWidth;
                autoWidthMode = autoWidth;
                Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                Grid.ScrollBars = autoWidth ? ScrollBars.Vertical : ScrollBars.Both;
                Grid.RowHeadersVisible = gv == null || gv.OptionsView.ShowIndicator;
                if (gv != null && gv.IndicatorWidth > 4) Grid.RowHeadersWidth = gv.IndicatorWidth;
                Grid.ColumnHeadersVisible = gv == null || gv.OptionsView.ShowColumnHeaders;
                Grid.MultiSelect = v.MultiSelectEnabled;
                Grid.SelectionMode = v.CellSelectMode ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                if (gv != null && gv.RowHeight > 0) Grid.RowTemplate.Height = gv.RowHeight;
                if (gv != null && gv.OptionsView.EnableAppearanceOddRow && !gv.Appearance.OddRow.BackColor.IsEmpty) Grid.AlternatingRowsDefaultCellStyle.BackColor = gv.Appearance.OddRow.BackColor;
                var cols = new List<DataGridViewColumn>();
                foreach (GridColumn c in v.VisibleOrder)
                {
                    DataGridViewColumn dc = IsCheckColumn(v, c) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn { ThreeState = false } : new DataGridViewTextBoxColumn();
                    dc.Tag = c;
                    dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    dc.HeaderText = c.GetCaption();
                    dc.ToolTipText = c.ToolTip ?? "";
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.MinimumWidth = Math.Max(2, Math.Min(c.MinWidth, c.Width));
                    dc.Width = c.Width;
                    dc.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                    if (c.OptionsColumn.FixedWidth) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    if (IsNumeric(c.ColumnType)) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    ApplyAppearance(c.AppearanceCell, dc.DefaultCellStyle);
                    ApplyAppearance(c.AppearanceHeader, dc.HeaderCell.Style);
                    if (c.SortOrder != ColumnSortOrder.None) dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                    cols.Add(dc);
                }
                Grid.Columns.AddRange(cols.ToArray());
                for (int i = 0; i < cols.Count; i++) if (((GridColumn)cols[i].Tag).Fixed == FixedStyle.Left) { for (int k = 0; k <= i; k++) cols[k].Frozen = true; }
                if (gv != null) { ApplyAppearance(gv.Appearance.Row, Grid.DefaultCellStyle); ApplyAppearance(gv.Appearance.HeaderPanel, Grid.ColumnHeadersDefaultCellStyle); }
                if (cols.Count > 0) Grid.RowCount = v.DisplayRowCount;
                FitColumns();
                SyncFindTextCore();
                SyncFilterRow();
            }
            finally
            {
                Grid.ResumeLayout();
                updatingFromView = false;
            }
            SyncFocus();
            SyncSelection();
            footer.Invalidate();
        }

        /// <summary>ShowAutoFilterRow: a box over each column; the texts typed keep the rows whose values start with them.</summary>
        void SyncFilterRow()
        {
            var gv = FocusedColumnView as GridView;
            filterRow.Visible = gv != null && gv.OptionsView.ShowAutoFilterRow;
            if (!filterRow.Visible) return;
            var cols = Grid.Columns.Cast<DataGridViewColumn>().ToList();
            foreach (var b in filterRow.Controls.OfType<TextBox>().Where(b => !cols.Any(c => c.Tag == b.Tag)).ToList()) filterRow.Controls.Remove(b);
            int x = (Grid.RowHeadersVisible ? Grid.RowHeadersWidth : 0) - Grid.HorizontalScrollingOffset;
            foreach (var c in cols)
            {
                var box = filterRow.Controls.OfType<TextBox>().FirstOrDefault(b => b.Tag == c.Tag);
                if (box == null)
                {
                    box = new TextBox { Tag = c.Tag };
                    // Every column is converted to text and matched with a starts-with LIKE. In
                    // DevExpress, the default auto filter condition is a Like match for text
                    // columns only and equality for other types. So typing 1 here also keeps rows
                    // whose number is 12.
                    box.TextChanged += (s, e) => FocusedColumnView.ActiveFilterString = string.Join(" AND ", filterRow.Controls.OfType<TextBox>().Where(b => b.Text != "")
                        .Select(b => "Convert([" + ((GridColumn)b.Tag).FieldName + "], 'System.String') LIKE '" + b.Text.Replace("'", "''") + "%'"));
                    filterRow.Controls.Add(box);
                }
                box.SetBounds(x, 1, c.Width, 22);
                x += c.Width;
            }
        }

        bool autoWidthMode;
        /// <summary>ColumnAutoWidth: shares the grid's width among the columns in proportion to their Width.</summary>
        internal void FitColumns()
        {
            var v = FocusedColumnView;
            if (!autoWidthMode || v == null || Grid.Columns.Count == 0) return;
            int avail = Grid.ClientSize.Width - (Grid.RowHeadersVisible ? Grid.RowHeadersWidth : 0) - 2;
            int rowsHeight = Grid.RowCount * Grid.RowTemplate.Height + (Grid.ColumnHeadersVisible ? Grid.ColumnHeadersHeight : 0);
            if (rowsHeight > Grid.ClientSize.Height) avail -= SystemInformation.VerticalScrollBarWidth;
            if (avail <= 0) return;
            var cols = Grid.Columns.Cast<DataGridViewColumn>().ToList();
            double total = cols.Sum(c => (double)((GridColumn)c.Tag).Width);
            bool was = updatingFromView;
            updatingFromView = true;
            try
            {
                int used = 0;
                for (int i = 0; i < cols.Count; i++)
                {
                    var gcol = (GridColumn)cols[i].Tag;
                    int w = i == cols.Count - 1 ? avail - used : (int)(avail * gcol.Width / total);
                    w = Math.Max(w, Math.Max(2, Math.Min(gcol.MinWidth, gcol.Width)));
                    cols[i].Width = w; used += w;
                }
            }
            finally { updatingFromView = was; }
        }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); if (autoWidthMode && IsHandleCreated && !syncPending) FitColumns(); }

        static void ApplyAppearance(AppearanceObject a, DataGridViewCellStyle s)
        {
            if (a == null) return;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) s.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) s.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.HasFont) s.Font = a.Font;
            if (a.Options.UseTextOptions)
            {
                switch (a.TextOptions.HAlignment)
                {
                    case HorzAlignment.Near: s.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
                    case HorzAlignment.Center: s.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                    case HorzAlignment.Far: s.Alignment = DataGridViewContentAlignment.MiddleRight; break;
                }
                if (a.TextOptions.WordWrap == WordWrap.Wrap) s.WrapMode = DataGridViewTriState.True;
            }
        }

        /// <summary>The rows changed (added, removed, sorted, filtered, values): updates the row count and repaints.</summary>
        internal void OnRowsChanged()
        {
            footer.Invalidate();
            if (!IsHandleCreated || syncPending) return;
            var v = FocusedColumnView;
            if (v == null) return;
            updatingFromView = true;
            try
            {
                if (Grid.Columns.Count > 0 && Grid.RowCount != v.DisplayRowCount)
                {
                    if (v.ActiveEditor != null) v.CloseEditorQuietly(); // like DevExpress: the open editor's value is posted before the rows change
                    Grid.RowCount = v.DisplayRowCount;
                    FitColumns();
                }
                Grid.Invalidate();
            }
            catch (InvalidOperationException) { }
            finally { updatingFromView = false; }
            SyncFocus();
        }
        internal void InvalidateRows() { if (IsHandleCreated) Grid.Invalidate(); footer.Invalidate(); }
        internal void InvalidateFooter() { footer.Invalidate(); }

        int ColumnIndexOf(GridColumn c)
        {
            for (int i = 0; i < Grid.Columns.Count; i++) if (Grid.Columns[i].Tag == c) return i;
            return -1;
        }

        /// <summary>Moves the DataGridView's current cell to the view's focused cell.</summary>
        internal void SyncFocus()
        {
            if (!IsHandleCreated || syncPending) return;
            var v = FocusedColumnView;
            if (v == null || Grid.Columns.Count == 0) return;
            int r = v.DisplayRowOf(v.FocusedRowHandle);
            int c = ColumnIndexOf(v.FocusedColumn);
            if (c < 0) c = 0;
            updatingFromView = true;
            try
            {
                if (r >= 0 && r < Grid.RowCount)
                {
                    if (Grid.CurrentCell == null || Grid.CurrentCell.RowIndex != r || Grid.CurrentCell.ColumnIndex != c) Grid.CurrentCell = Grid[c, r];
                    if (!v.MultiSelectEnabled && !Grid.Rows[r].Selected && !v.CellSelectMode) Grid.Rows[r].Selected = true;
                }
                else if (Grid.CurrentCell != null && r < 0) Grid.CurrentCell = null;
            }
            catch (InvalidOperationException) { }
            catch (ArgumentException) { }
            finally { updatingFromView = false; }
        }

        internal void SyncSelection()
        {
            if (!IsHandleCreated || syncPending) return;
            var v = FocusedColumnView;
            if (v == null || !v.MultiSelectEnabled || Grid.Columns.Count == 0) return;
            updatingFromView = true;
            try
            {
                Grid.ClearSelection();
                if (v.CellSelectMode)
                {
                    foreach (var cell in v.SelectedCellList)
                    {
                        int ci = ColumnIndexOf(cell.Column), ri = v.DisplayRowOf(cell.RowHandle);
                        if (ci >= 0 && ri >= 0 && ri < Grid.RowCount) Grid[ci, ri].Selected = true;
                    }
                }
                else foreach (int h in v.SelectedSet) { int ri = v.DisplayRowOf(h); if (ri >= 0 && ri < Grid.RowCount) Grid.Rows[ri].Selected = true; }
            }
            catch (InvalidOperationException) { }
            finally { updatingFromView = false; }
        }

        internal void SyncFindText()
        {
            var v = FocusedColumnView;
            if (v != null && v.OptionsFind.AlwaysVisible != findPanel.Visible) { RequestSync(); return; }
            SyncFindTextCore();
        }
        void SyncFindTextCore()
        {
            var v = FocusedColumnView;
            if (v == null || findBox.Text == v.FindFilterText) return;
            updatingFind = true;
            try { findBox.Text = v.FindFilterText; } finally { updatingFind = false; }
        }

        internal Rectangle GetCellBounds(int rowHandle, GridColumn column)
        {
            if (!IsHandleCreated || syncPending) return Rectangle.Empty;
            var v = FocusedColumnView;
            int r = v.DisplayRowOf(rowHandle), c = ColumnIndexOf(column);
            if (r < 0 || c < 0 || r >= Grid.RowCount) return Rectangle.Empty;
            Rectangle rect = Grid.GetCellDisplayRectangle(c, r, false);
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                try { Grid.FirstDisplayedScrollingRowIndex = r; } catch (InvalidOperationException) { }
                rect = Grid.GetCellDisplayRectangle(c, r, false);
            }
            return rect.Width <= 0 || rect.Height <= 0 ? Rectangle.Empty : rect;
        }
        internal void HostEditor(BaseEdit editor)
        {
            Grid.Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
        }
        internal void FocusGrid() { if (Grid.CanFocus) Grid.Focus(); }
        internal void ScrollTo(int rowHandle)
        {
            var v = FocusedColumnView; if (v == null || !IsHandleCreated) return;
            int r = v.DisplayRowOf(rowHandle);
            if (r >= 0 && r < Grid.RowCount) try { Grid.FirstDisplayedScrollingRowIndex = r; } catch (InvalidOperationException) { }
        }
        internal int TopRow { get { return IsHandleCreated ? Math.Max(0, Grid.FirstDisplayedScrollingRowIndex) : 0; } }

        /// <summary>What is at a point of the grid (client coordinates).</summary>
        internal GridHitInfo CalcHitInfo(ColumnView view, Point pt)
        {
            var hi = new GridHitInfo { HitPoint = pt, View = view as GridView };
            if (footer.Visible && footer.Bounds.Contains(pt))
            {
                hi.HitTest = GridHitTest.Footer;
                GridColumn c = ColumnAtX(pt.X - footer.Left);
                if (c != null) { hi.Column = c; hi.HitTest = GridHitTest.FooterCell; hi.FooterCell = new GridFooterCellInfoArgs { Column = c }; }
                return hi;
            }
            if (findPanel.Visible && findPanel.Bounds.Contains(pt)) { hi.HitTest = GridHitTest.FilterPanel; return hi; }
            if (!Grid.Bounds.Contains(pt)) return hi;
            var t = Grid.HitTest(pt.X - Grid.Left, pt.Y - Grid.Top);
            GridColumn col = t.ColumnIndex >= 0 && t.ColumnIndex < Grid.Columns.Count ? Grid.Columns[t.ColumnIndex].Tag as GridColumn : null;
            switch (t.Type)
            {
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; hi.Column = col; break;
                case DataGridViewHitTestType.TopLeftHeader: hi.HitTest = GridHitTest.ColumnButton; break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; hi.RowHandle = view.HandleOfDisplayRow(t.RowIndex); break;
                case DataGridViewHitTestType.Cell: hi.HitTest = GridHitTest.RowCell; hi.RowHandle = view.HandleOfDisplayRow(t.RowIndex); hi.Column = col; break;
                default: hi.HitTest = GridHitTest.EmptyRow; break;
            }
            return hi;
        }
        GridColumn ColumnAtX(int x)
        {
            for (int i = 0; i < Grid.Columns.Count; i++)
            {
                Rectangle r = Grid.GetColumnDisplayRectangle(i, false);
                if (r.Width > 0 && x >= r.Left && x < r.Right) return Grid.Columns[i].Tag as GridColumn;
            }
            return null;
        }
        #endregion

        #region DataGridView events
        DXMouseEventArgs ToGridArgs(MouseEventArgs e) { return new DXMouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta); }

        internal void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            var v = FocusedColumnView;
            if (v == null || e.ColumnIndex < 0 || e.ColumnIndex >= Grid.Columns.Count) return;
            var c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null) return;
            int h = v.HandleOfDisplayRow(e.RowIndex);
            object value = v.GetRowCellValue(h, c);
            if (Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) e.Value = ColumnView.IsChecked(c, c.ColumnEdit as RepositoryItemCheckEdit, value);
            else
            {
                var gv = v as GridView;
                if (gv != null && gv.HasCustomRowCellEdit)
                {
                    RepositoryItem ri = gv.RaiseCustomRowCellEdit(h, c, c.ColumnEdit, false);
                    if (ri != null && ri != c.ColumnEdit) { e.Value = ri.GetDisplayText(value); return; }
                }
                // Merged cells (AllowCellMerge): a cell that merges with the one above shows no text of its own.
                int above = e.RowIndex > 0 ? v.HandleOfDisplayRow(e.RowIndex - 1) : InvalidRowHandle;
                if (gv != null && gv.OptionsView.AllowCellMerge && above >= 0 && h >= 0)
                {
                    var m = new CellMergeEventArgs(above, h, c, v.GetRowCellValue(above, c), value);
                    gv.RaiseCellMerge(m);
                    if (m.Handled ? m.Merge : Equals(m.CellValue1, value)) { e.Value = ""; return; }
                }
                e.Value = v.GetDisplayText(h, c, value);
            }
        }

        internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            var gv = FocusedColumnView as GridView;
            if (gv == null || e.RowIndex < 0 || !gv.HasRowStyles || e.ColumnIndex < 0) return;
            var c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            int h = gv.HandleOfDisplayRow(e.RowIndex);
            var a = new AppearanceObject();
            gv.RaiseRowStyle(new RowStyleEventArgs(h, a));
            gv.RaiseRowCellStyle(new RowCellStyleEventArgs(h, c, gv.GetRowCellValue(h, c), a));
            ApplyAppearance(a, e.CellStyle);
            if (!a.BackColor.IsEmpty) e.CellStyle.SelectionBackColor = ControlPaint.Dark(a.BackColor, 0.1f);
        }

        internal void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            var gv = FocusedColumnView as GridView;
            if (gv == null) return;
            // the focused row's column errors (SetColumnError): the cell's error icon, the error its hint, the text clear of it
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                string error = gv.HandleOfDisplayRow(e.RowIndex) == gv.FocusedRowHandle ? gv.GetColumnError(Grid.Columns[e.ColumnIndex].Tag as GridColumn) : "";
                Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = error;
                if (error.Length > 0) e.CellStyle.Padding = new Padding(0, 0, 17, 0);
            }
            if (e.ColumnIndex < 0 && gv.HasCustomDrawRowIndicator)
            {
                int h = e.RowIndex < 0 ? InvalidRowHandle : gv.HandleOfDisplayRow(e.RowIndex);
                e.PaintBackground(e.ClipBounds, false);
                using (var cache = new GraphicsCache(e.Graphics))
                {
                    var info = new IndicatorObjectInfoArgs(e.CellBounds, "", e.RowIndex >= 0) { Cache = cache, RowHandle = h };
                    var args = new RowIndicatorCustomDrawEventArgs(cache, h, info);
                    gv.RaiseCustomDrawRowIndicator(args);
                    if (!args.Handled && !string.IsNullOrEmpty(info.DisplayText))
                        TextRenderer.DrawText(e.Graphics, info.DisplayText, Grid.RowHeadersDefaultCellStyle.Font ?? Grid.Font, e.CellBounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                e.Handled = true;
                return;
            }
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && gv.HasCustomDrawCell && !(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                var c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
                int h = gv.HandleOfDisplayRow(e.RowIndex);
                string text = Convert.ToString(e.FormattedValue);
                using (var cache = new GraphicsCache(e.Graphics))
                {
                    bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
                    var a = new AppearanceObject();
                    Color fore0 = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, back0 = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
                    a.ForeColor = fore0; a.BackColor = back0;
                    var args = new RowCellCustomDrawEventArgs(cache, e.CellBounds, a, h, c, gv.GetRowCellValue(h, c), text);
                    gv.RaiseCustomDrawCell(args);
                    if (args.Handled) e.Handled = true;
                    else if (args.DisplayText != text || a.ForeColor != fore0 || a.BackColor != back0 || a.HasFont)
                    {
                        using (var b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, e.CellBounds);
                        e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                        var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
                        if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight) flags |= TextFormatFlags.Right;
                        else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter) flags |= TextFormatFlags.HorizontalCenter;
                        TextRenderer.DrawText(e.Graphics, args.DisplayText ?? "", a.HasFont ? a.Font : (e.CellStyle.Font ?? Grid.Font), Rectangle.Inflate(e.CellBounds, -2, 0), a.ForeColor, flags);
                        e.Handled = true;
                    }
                }
            }
        }

        internal void OnCurrentCellChanged()
        {
            if (updatingFromView) return;
            var v = FocusedColumnView;
            if (v == null || Grid.CurrentCell == null) return;
            int h = v.HandleOfDisplayRow(Grid.CurrentCell.RowIndex);
            var c = Grid.Columns[Grid.CurrentCell.ColumnIndex].Tag as GridColumn;
            v.SetFocusedCell(h, c);
            if (v.FocusedRowHandle != h || (c != null && v.FocusedColumn != c))
                try { BeginInvoke((Action)SyncFocus); } catch (InvalidOperationException) { }
        }

        internal void OnCellClick(DataGridViewCellEventArgs e)
        {
            var v = FocusedColumnView;
            if (v == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            int h = v.HandleOfDisplayRow(e.RowIndex);
            if (v.FocusedRowHandle != h) return;
            if (Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) v.ToggleCheck(h, c);
            else if (!v.MultiSelectEnabled || (Control.ModifierKeys & (Keys.Control | Keys.Shift)) == 0) v.ShowEditor();
        }

        internal void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            var gv = FocusedColumnView as GridView;
            if (gv == null || e.RowIndex < 0) return;
            var args = ToGridArgs(new MouseEventArgs(e.Button, e.Clicks, e.Location.X + Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X, e.Location.Y + Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y, 0));
            int h = gv.HandleOfDisplayRow(e.RowIndex);
            var hi = CalcHitInfo(gv, args.Location);
            if (e.ColumnIndex >= 0)
            {
                var c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
                gv.RaiseRowCellClick(new RowCellClickEventArgs(args, h, c, gv.GetRowCellValue(h, c)));
            }
            gv.RaiseRowClick(new RowClickEventArgs(args, h, hi));
        }

        internal void OnCellDoubleClick(DataGridViewCellMouseEventArgs e)
        {
            var v = FocusedColumnView;
            if (v == null || e.RowIndex < 0 || e.ColumnIndex < 0 || e.Button != MouseButtons.Left) return;
            int h = v.HandleOfDisplayRow(e.RowIndex);
            if (v.FocusedRowHandle == h) v.ReadOnlyCellDoubleClick(h, Grid.Columns[e.ColumnIndex].Tag as GridColumn);
        }

        internal void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            var v = FocusedColumnView;
            if (v == null || e.Button != MouseButtons.Left || e.ColumnIndex < 0) return;
            var c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            var gv = v as GridView;
            bool allow = c != null && (gv == null || gv.OptionsCustomization.AllowSort) && c.OptionsColumn.AllowSort != DefaultBoolean.False;
            if (gv != null && !gv.OptionsCustomization.AllowSort && c != null && c.OptionsColumn.AllowSort == DefaultBoolean.True) allow = true;
            if (!allow || !v.CanSortData) return;
            v.CloseEditor();
            v.SortBy(c);
            RequestSync();
        }

        internal void OnGridMouseUp(MouseEventArgs e)
        {
            var v = FocusedColumnView;
            if (v == null) return;
            var args = ToGridArgs(e);
            v.RaiseMouseUp(args);
            if (args.Handled || e.Button != MouseButtons.Right) return;
            var gv = v as GridView;
            if (gv == null) return;
            var hi = CalcHitInfo(gv, args.Location);
            GridMenuType type;
            switch (hi.HitTest)
            {
                case GridHitTest.Column: case GridHitTest.ColumnButton: type = GridMenuType.Column; break;
                case GridHitTest.Footer: case GridHitTest.FooterCell: type = GridMenuType.Summary; break;
                case GridHitTest.RowCell: case GridHitTest.RowIndicator: type = GridMenuType.Row; break;
                default: type = GridMenuType.User; break;
            }
            if (type == GridMenuType.Column && !gv.OptionsMenu.EnableColumnMenu) return;
            var me = gv.RaiseMenu(type, hi, args.Location);
            if (me.Allow && me.Menu != null && me.Menu.Items.Count > 0) me.Menu.Show(args.Location);
        }

        /// <summary>Raises ProcessGridKey: a key of the grid or of its open in-place editor, before the view and the editor.</summary>
        internal void RaiseProcessGridKey(KeyEventArgs e) { ProcessGridKey?.Invoke(this, e); }

        internal void OnGridKeyDown(KeyEventArgs e)
        {
            RaiseProcessGridKey(e);
            if (e.Handled) return;
            var v = FocusedColumnView;
            if (v == null) return;
            v.RaiseKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F2 || (e.KeyCode == Keys.Enter && !e.Control)) { v.ShowEditor(); e.Handled = v.ActiveEditor != null; }
            else if (e.KeyCode == Keys.F4 || (e.KeyCode == Keys.Down && e.Alt)) { v.ShowEditor(); if (v.ActiveEditor != null) { v.ActiveEditor.ShowPopup(); e.Handled = true; } }
            else if (e.KeyCode == Keys.Delete && e.Control && v is GridView && ((GridView)v).OptionsBehavior.AllowDeleteRows == DefaultBoolean.True) { v.DeleteRow(v.FocusedRowHandle); e.Handled = true; }
            else if (e.KeyCode == Keys.Space && v.FocusedColumn != null && IsCheckColumn(v, v.FocusedColumn)) { v.ToggleCheck(v.FocusedRowHandle, v.FocusedColumn); e.Handled = true; }
            else if (e.KeyCode == Keys.Tab && !e.Control && !e.Alt) e.Handled = v.ProcessTab(!e.Shift);
        }
        internal void OnGridKeyPress(KeyPressEventArgs e)
        {
            var v = FocusedColumnView;
            if (v == null) return;
            v.RaiseKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || v.ActiveEditor != null) return;
            if (v.FocusedColumn != null && IsCheckColumn(v, v.FocusedColumn)) return;
            v.ShowEditorWithText(e.KeyChar.ToString());
            e.Handled = v.ActiveEditor != null;
        }

        internal void OnGridSelectionChanged()
        {
            if (updatingFromView) return;
            var v = FocusedColumnView;
            if (v == null || !v.MultiSelectEnabled) return;
            if (v.CellSelectMode)
            {
                var cells = new List<GridCell>();
                foreach (DataGridViewCell cell in Grid.SelectedCells) cells.Add(new GridCell(v.HandleOfDisplayRow(cell.RowIndex), Grid.Columns[cell.ColumnIndex].Tag as GridColumn));
                v.SetSelectionFromGrid(new int[0], cells);
            }
            else
            {
                var rows = new List<int>();
                foreach (DataGridViewRow row in Grid.SelectedRows) rows.Add(v.HandleOfDisplayRow(row.Index));
                v.SetSelectionFromGrid(rows, null);
            }
        }

        internal void OnGridColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            if (updatingFromView || autoWidthMode) return;
            var c = e.Column.Tag as GridColumn;
            var gv = FocusedColumnView as GridView;
            if (c == null || c.Width == e.Column.Width) return;
            updatingFromView = true;
            bool pending = syncPending;
            try { syncPending = true; c.Width = e.Column.Width; }
            finally { syncPending = pending; updatingFromView = false; }
            if (gv != null) gv.RaiseColumnWidthChanged(c);
            footer.Invalidate();
        }
        internal void OnGridScroll() { var v = FocusedColumnView; if (v != null && v.ActiveEditor != null) v.CloseEditor(); footer.Invalidate(); }

        /// <summary>Raises the grid's and the view's mouse event (DXMouseEventArgs); true when a handler set Handled.</summary>
        internal bool OnMouseEvent(string kind, MouseEventArgs e)
        {
            var v = FocusedColumnView;
            var args = ToGridArgs(e);
            if (kind == "down") OnMouseDown(args);
            else if (kind == "click") OnClick(args);
            else if (kind == "dbl") OnDoubleClick(args);
            else if (kind == "move") OnMouseMove(args);
            if (v == null) return args.Handled;
            if (kind == "down") v.RaiseMouseDown(args);
            else if (kind == "move") v.RaiseMouseMove(args);
            else if (kind == "click") v.RaiseClick(args);
            else if (kind == "dbl") v.RaiseDoubleClick(args);
            return args.Handled;
        }
        /// <summary>A right click focuses the clicked row (as a left click does).</summary>
        internal void FocusCellAt(Point p)
        {
            var v = FocusedColumnView;
            if (v == null) return;
            var t = Grid.HitTest(p.X, p.Y);
            if (t.Type != DataGridViewHitTestType.Cell && t.Type != DataGridViewHitTestType.RowHeader) return;
            var c = t.ColumnIndex >= 0 ? Grid.Columns[t.ColumnIndex].Tag as GridColumn : null;
            v.SetFocusedCell(v.HandleOfDisplayRow(t.RowIndex), c);
        }
        internal void OnGridMouseUpControl(MouseEventArgs e) { OnMouseUp(ToGridArgs(e)); }
        internal void OnGridFocus(bool got)
        {
            var v = FocusedColumnView; if (v == null) return;
            if (got) v.RaiseGotFocus(); else v.RaiseLostFocus();
        }
        #endregion

        /// <summary>Stand-in helper (not a DevExpress type): the DataGridView that shows the grid.</summary>
        internal sealed class GridHost : DataGridView
        {
            readonly GridControl owner;
            public GridHost(GridControl owner)
            {
                this.owner = owner;
                VirtualMode = true;
                ReadOnly = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                AllowUserToOrderColumns = false;
                AutoGenerateColumns = false;
                EditMode = DataGridViewEditMode.EditProgrammatically;
                BackgroundColor = SystemColors.Window;
                BorderStyle = BorderStyle.None;
                RowHeadersWidth = 24;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                StandardTab = true;
                DoubleBuffered = true;
                ShowCellToolTips = true;
            }
            protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e) { base.OnCellValueNeeded(e); owner.OnCellValueNeeded(e); }
            protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e) { base.OnCellFormatting(e); owner.OnCellFormatting(e); }
            protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e) { base.OnCellPainting(e); if (!e.Handled) owner.OnCellPainting(e); }
            protected override void OnCurrentCellChanged(EventArgs e) { base.OnCurrentCellChanged(e); owner.OnCurrentCellChanged(); }
            protected override void OnCellClick(DataGridViewCellEventArgs e) { base.OnCellClick(e); owner.OnCellClick(e); }
            protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e) { base.OnCellMouseClick(e); owner.OnCellMouseClick(e); }
            protected override void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e) { base.OnCellMouseDoubleClick(e); owner.OnCellMouseClick(e); owner.OnCellDoubleClick(e); }
            protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e) { base.OnColumnHeaderMouseClick(e); owner.OnColumnHeaderMouseClick(e); }
            protected override void OnSelectionChanged(EventArgs e) { base.OnSelectionChanged(e); owner.OnGridSelectionChanged(); }
            protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e) { base.OnColumnWidthChanged(e); owner.OnGridColumnWidthChanged(e); }
            protected override void OnScroll(ScrollEventArgs e) { base.OnScroll(e); owner.OnGridScroll(); }
            protected override void OnMouseDown(MouseEventArgs e)
            {
                if (owner.OnMouseEvent("down", e)) return;
                base.OnMouseDown(e);
                if (e.Button == MouseButtons.Right) owner.FocusCellAt(e.Location);
            }
            protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); owner.OnGridMouseUp(e); owner.OnGridMouseUpControl(e); }
            protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); owner.OnMouseEvent("move", e); }
            protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); owner.OnMouseEvent("click", e); }
            protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); owner.OnMouseEvent("dbl", e); }
            protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); owner.OnGridFocus(true); }
            protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); owner.OnGridFocus(false); }
            protected override void OnKeyDown(KeyEventArgs e) { owner.OnGridKeyDown(e); if (!e.Handled) base.OnKeyDown(e); }
            protected override void OnKeyPress(KeyPressEventArgs e) { owner.OnGridKeyPress(e); if (!e.Handled) base.OnKeyPress(e); }
            protected override void OnKeyUp(KeyEventArgs e) { var v = owner.FocusedColumnView; if (v != null) v.RaiseKeyUp(e); base.OnKeyUp(e); }
            protected override bool ProcessDialogKey(Keys keyData)
            {
                var v = owner.FocusedColumnView;
                Keys k = keyData & Keys.KeyCode;
                if (v != null && (k == Keys.Enter || k == Keys.Tab || (k == Keys.Escape && v.ActiveEditor != null)) && (v.ActiveEditor == null || !v.ActiveEditor.IsPopupOpen))
                {
                    // keys a text box hands to its form: the in-place editor's keys (post, cancel, next cell) or the grid's
                    var e = new KeyEventArgs(keyData);
                    if (v.ActiveEditor != null) v.ProcessEditorKey(e); else owner.OnGridKeyDown(e);
                    if (e.Handled) return true;
                }
                else if (v != null && k == Keys.Enter && v.ActiveEditor != null) { v.ActiveEditor.ClosePopup(); return true; } // Enter takes the popup's row
                return base.ProcessDialogKey(keyData);
            }
            protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }
            /// <summary>Mono's DataGridView can fail in RefreshScrollBars while painting a grid whose columns were just rebuilt or that was taken off its form; the next paint draws it.</summary>
            protected override void OnPaint(PaintEventArgs e) { try { base.OnPaint(e); } catch (ArgumentOutOfRangeException) { } }
            protected override void OnClientSizeChanged(EventArgs e) { base.OnClientSizeChanged(e); if (IsHandleCreated) owner.FitColumns(); }
            protected override void OnBindingContextChanged(EventArgs e)
            {
                bool was = owner.updatingFromView;
                owner.updatingFromView = true;
                try { base.OnBindingContextChanged(e); } finally { owner.updatingFromView = was; }
                if (IsHandleCreated) owner.SyncFocus();
            }
            protected override void OnHandleCreated(EventArgs e)
            {
                owner.updatingFromView = true;
                try { base.OnHandleCreated(e); } finally { owner.updatingFromView = false; }
                owner.FitColumns(); owner.SyncFocus(); owner.SyncSelection();
            }
        }

        /// <summary>Stand-in helper (not a DevExpress type): the footer showing the columns' total summaries.</summary>
        sealed class FooterPanel : Panel
        {
            readonly GridControl owner;
            public FooterPanel(GridControl owner) { this.owner = owner; DoubleBuffered = true; BackColor = SystemColors.Control; }
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                var gv = owner.FocusedColumnView as GridView;
                if (gv == null) return;
                var grid = owner.Grid;
                using (var cache = new GraphicsCache(e.Graphics))
                {
                    var fa = new RowObjectCustomDrawEventArgs(cache, ClientRectangle, gv.Appearance.FooterPanel, InvalidRowHandle, new ObjectPainter(), null);
                    gv.RaiseCustomDrawFooter(fa);
                    for (int i = 0; i < grid.Columns.Count; i++)
                    {
                        var c = grid.Columns[i].Tag as GridColumn;
                        if (c == null || c.Summary.Count == 0) continue;
                        Rectangle r = owner.IsHandleCreated ? grid.GetColumnDisplayRectangle(i, false) : Rectangle.Empty;
                        if (r.Width <= 0) continue;
                        var cell = new Rectangle(r.X + grid.Left, 2, r.Width, Height - 4);
                        var texts = new List<string>();
                        object last = null;
                        foreach (GridColumnSummaryItem s in c.Summary)
                        {
                            if (s.SummaryType == SummaryItemType.None) continue;
                            last = s.SummaryValue;
                            texts.Add(s.GetDisplayText(last, false));
                        }
                        if (texts.Count == 0) continue;
                        var info = new GridFooterCellInfoArgs { Bounds = cell, DisplayText = string.Join(" ", texts), Value = last, Column = c, SummaryItem = c.Summary[0], Cache = cache };
                        var args = new FooterCellCustomDrawEventArgs(cache, InvalidRowHandle, c, info);
                        gv.RaiseCustomDrawFooterCell(args);
                        if (args.Handled) continue;
                        ControlPaint.DrawBorder3D(e.Graphics, cell, Border3DStyle.SunkenOuter);
                        TextRenderer.DrawText(e.Graphics, info.DisplayText ?? "", Font, Rectangle.Inflate(cell, -3, 0), ForeColor,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (IsNumeric(c.ColumnType) || c.Summary[0].SummaryType != SummaryItemType.Custom ? TextFormatFlags.Right : TextFormatFlags.Left));
                    }
                }
            }
        }
    }
}
