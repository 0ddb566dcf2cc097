// Stand-in for the DevExpress WinForms suite (no registry serves it): DevExpress.XtraGrid.Views.Base / .Grid / .Card —
// the views of a GridControl. A ColumnView owns the rows of the grid's DataSource (row handle = position in the shown,
// sorted and filtered rows), the columns, focus, selection, in-place editing, unbound columns, summaries, filters and
// the layout XML; the GridControl shows it in a DataGridView. Plain code with the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.StandInSupport;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// ColumnView carries the data side of the grid. BindData turns the grid's data source into the
    /// shown list. For a table that list is its own DataView, whose Sort and RowFilter are built
    /// from the column sorts, the active filter, the find text and the bound view's own filter.
    /// Focus, in-place editing, new rows, selection, summaries and layout XML all work on handles,
    /// which are positions in that list. GridView and CardView only override internal flags from
    /// their options. Changes reach the GridControl through RequestSync, OnRowsChanged and
    /// SyncFocus. Rows are never grouped here, unlike DevExpress, so a data row's handle always
    /// equals its visible index.
    /// </summary>
    public enum ScrollVisibility { Auto, Always, Never }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);
    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; Valid = true; ErrorText = ""; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText, Exception exception)
        {
            RowHandle = rowHandle; Row = row; ErrorText = errorText; Exception = exception;
            ExceptionMode = ExceptionMode.DisplayError; WindowCaption = "Error";
        }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; }
        public Exception Exception { get; private set; }
        public ExceptionMode ExceptionMode { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData, object row)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGetData; Row = row; }
        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Value { get; set; }
        public bool IsGetData { get; private set; }
        public bool IsSetData { get { return !IsGetData; } }
        public object Row { get; private set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText, int groupRowHandle)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; DisplayText = displayText; GroupRowHandle = groupRowHandle; }
        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public int GroupRowHandle { get; private set; }
        /// <summary>
        /// Always false here because rows are never grouped; in DevExpress it is true when the text
        /// is asked for a group row.
        /// </summary>
        public bool IsForGroupRow { get { return false; } }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        { Cache = cache; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        /// <summary>
        /// Paints only the background and the display text; DevExpress's DefaultDraw paints the
        /// cell through its editor's painter, so check boxes, images and buttons are not drawn by
        /// this one.
        /// </summary>
        public void DefaultDraw()
        {
            Appearance.DrawBackground(Cache, Bounds);
            Appearance.DrawString(Cache, DisplayText, Bounds);
            Handled = true;
        }
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, ObjectPainter painter, ObjectInfoArgs info)
        { Cache = cache; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Painter = painter; Info = info; }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public int RowHandle { get; private set; }
        public ObjectPainter Painter { get; private set; }
        public ObjectInfoArgs Info { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>A cell of a view (row handle + column).</summary>
    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }

    public class ColumnViewOptionsFind : ViewOptions
    {
        bool alwaysVisible;
        public bool AlwaysVisible { get { return alwaysVisible; } set { alwaysVisible = value; Raise(); } }
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public int FindDelay { get; set; } = 1000;
        public string FindNullPrompt { get; set; } = "Enter text to search...";
        public bool HighlightFindResults { get; set; } = true;
        public string FindFilterColumns { get; set; } = "*";
    }

    /// <summary>Stand-in helper (not a DevExpress type): options classes tell their view when they change.</summary>
    public class ViewOptions
    {
        internal event EventHandler Changed;
        protected void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A view of a GridControl.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        internal GridControl gridControl;
        int updateCount, initCount;
        string name = "";

        public virtual GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
                OnGridControlChanged();
            }
        }
        protected virtual void OnGridControlChanged() { }

        public string Name { get { return string.IsNullOrEmpty(name) && Site != null ? Site.Name : name; } set { name = value ?? ""; } }
        public object Tag { get; set; }
        public virtual string ViewCaption { get; set; } = "";
        public bool IsVisible { get { return gridControl != null && gridControl.MainViewOrNull == this; } }
        public bool IsLoading { get { return initCount > 0; } }
        public bool IsDisposing { get; private set; }
        /// <summary>
        /// Always null here; in DevExpress a detail view returns its master view.
        /// </summary>
        public BaseView ParentView { get { return null; } }
        public BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get { return gridControl == null ? null : gridControl.RepositoryItems; } }

        public virtual GridColumnReadOnlyCollection VisibleColumns { get { return new GridColumnReadOnlyCollection(new List<GridColumn>()); } }

        /// <summary>The list the view shows (the grid's data source).</summary>
        public virtual object DataSource { get { return gridControl == null ? null : gridControl.DataSource; } }

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnEndInit(); }
        protected virtual void OnEndInit() { }
        public virtual void BeginUpdate() { updateCount++; }
        public virtual void EndUpdate() { if (updateCount > 0 && --updateCount == 0) LayoutChanged(); }
        public void CancelUpdate() { if (updateCount > 0) updateCount--; }
        public virtual void BeginDataUpdate() { BeginUpdate(); }
        public virtual void EndDataUpdate() { EndUpdate(); RefreshData(); }
        internal bool IsUpdateLocked { get { return updateCount > 0 || initCount > 0; } }

        public virtual void LayoutChanged() { if (!IsUpdateLocked && IsVisible) gridControl.RequestSync(); }
        public virtual void Invalidate() { if (IsVisible) gridControl.InvalidateRows(); }
        public virtual void RefreshData() { }
        public virtual void Focus() { if (gridControl != null) gridControl.Focus(); }

        /// <summary>The shown rows and columns as a table (for exports and printing).</summary>
        public virtual DataTable GetVisibleTable() { return new DataTable(); }

        /// <summary>The shown rows as values (TextExportMode.Value, the default): formatted numbers and dates stay values.</summary>
        internal virtual DataTable GetValueTable() { return GetVisibleTable(); }
        static bool AsValues(DevExpress.XtraPrinting.TextExportMode? mode) { return mode != DevExpress.XtraPrinting.TextExportMode.Text; }
        public void ExportToXlsx(string filePath) { ExportToXlsx(filePath, null); }
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) { TableExport.ToXlsx(AsValues(options?.TextExportMode) ? GetValueTable() : GetVisibleTable(), filePath); }
        public void ExportToXls(string filePath) { ExportToXls(filePath, null); }
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) { TableExport.ToXls(AsValues(options?.TextExportMode) ? GetValueTable() : GetVisibleTable(), filePath); }
        public void ExportToCsv(string filePath) { TableExport.ToCsv(GetVisibleTable(), filePath); }
        /// <summary>
        /// Only the separator is read from the options; the encoding, string quoting and text
        /// export mode that DevExpress's CSV options also carry are ignored.
        /// </summary>
        public void ExportToCsv(string filePath, DevExpress.XtraPrinting.CsvExportOptions options)
        {
            string sep = options == null || string.IsNullOrEmpty(options.Separator) ? "," : options.Separator;
            TableExport.ToCsv(GetVisibleTable(), filePath, sep);
        }
        public void ExportToText(string filePath) { TableExport.ToText(GetVisibleTable(), filePath); }
        public void ExportToHtml(string filePath) { TableExport.ToHtml(GetVisibleTable(), filePath, ViewCaption); }
        public void ExportToMht(string filePath) { TableExport.ToMht(GetVisibleTable(), filePath, ViewCaption); }
        public void ExportToRtf(string filePath) { TableExport.ToRtf(GetVisibleTable(), filePath, ViewCaption); }
        public void ExportToPdf(string filePath) { TableExport.ToPdf(GetVisibleTable(), filePath, ViewCaption); }

        /// <summary>An export link for a provider (the program only sets ExpandAll and listens to Progress).</summary>
        public BaseExportLink CreateExportLink(IExportProvider provider) { return new GridViewExportLink(this, provider); }

        public void ShowPrintPreview() { PrintHelper(true); }
        /// <summary>
        /// Opens the same preview as ShowPrintPreview; DevExpress shows its ribbon-styled preview
        /// form instead.
        /// </summary>
        public void ShowRibbonPrintPreview() { PrintHelper(true); }
        public void Print() { PrintHelper(false); }
        /// <summary>
        /// Prints at once without a dialog; DevExpress's PrintDialog first shows the print dialog.
        /// </summary>
        public void PrintDialog() { PrintHelper(false); }
        void PrintHelper(bool preview)
        {
            var link = new DevExpress.XtraPrinting.PrintableComponentLink();
            link.Component = gridControl;
            link.CreateDocument();
            if (preview) link.ShowPreview(); else link.Print();
        }

        protected override void Dispose(bool disposing) { IsDisposing = true; base.Dispose(disposing); }
    }

    /// <summary>A view with columns and rows: the data side of the grid.</summary>
    public abstract class ColumnView : BaseView
    {
        readonly GridColumnCollection columns;
        readonly List<GridColumn> visibleOrder = new List<GridColumn>();
        readonly Dictionary<object, Dictionary<GridColumn, object>> unboundValues = new Dictionary<object, Dictionary<GridColumn, object>>(ReferenceComparer.Instance);
        internal IList list;               // the shown rows
        DataView ownView;                  // our own view over a DataTable (sort + filter)
        IList sourceList;                  // the list given by the program (for list source indexes)
        DataTable table;
        string baseFilter = "", baseSort = "", activeFilter = "", findFilter = "";
        IBindingList hooked;
        DataView basisView;
        int focused = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        DataRowView pendingNew;
        bool rowModified, populatePending, inLeaveRow, committing, fromNewItemRow;
        Dictionary<object, int> handleCache;
        readonly HashSet<int> selected = new HashSet<int>();
        readonly List<GridCell> selectedCells = new List<GridCell>();
        readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();
        BaseEdit activeEditor; bool closingEditor, postingEditor; EventHandler editorValueChanged;
        RepositoryItem editorItem; bool editorItemReadOnly, editorItemAllowFocused;
        int editorRow; GridColumn editorColumn;

        protected ColumnView()
        {
            columns = new GridColumnCollection(this);
            OptionsFind.Changed += (s, e) => LayoutChanged();
        }

        public GridColumnCollection Columns { get { return columns; } }
        public override GridColumnReadOnlyCollection VisibleColumns { get { return new GridColumnReadOnlyCollection(visibleOrder.ToList()); } }
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public override object DataSource { get { return list; } }

        #region events
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event InitNewRowEventHandler InitNewRow;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler DataSourceChanged;
        public event EventHandler SelectionChanged;
        public event RowObjectEventHandler RowUpdated;
        public event RowObjectEventHandler RowDeleted;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseLeave;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler Layout;
        public event EventHandler EndSorting;
        public event EventHandler StartSorting;

        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        internal void RaiseMouseLeave() { MouseLeave?.Invoke(this, EventArgs.Empty); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void RaiseGotFocus() { GotFocus?.Invoke(this, EventArgs.Empty); }
        internal void RaiseLostFocus() { LostFocus?.Invoke(this, EventArgs.Empty); }
        internal void RaiseSelectionChanged() { SelectionChanged?.Invoke(this, EventArgs.Empty); }
        internal bool HasCustomDisplayText { get { return CustomColumnDisplayText != null; } }
        #endregion

        #region editability (overridden by GridView with its options)
        internal virtual bool ViewEditable { get { return true; } }
        internal virtual bool ViewReadOnly { get { return false; } }
        internal virtual bool AutoPopulate { get { return true; } }
        internal virtual bool MultiSelectEnabled { get { return false; } }
        internal virtual bool CellSelectMode { get { return false; } }
        internal virtual bool AutoSelectAll { get { return true; } }
        /// <summary>The view shows a new-item row (at the bottom) that becomes a row of the data when the user edits it.</summary>
        internal virtual bool NewItemRowShown { get { return false; } }
        internal bool CanAddToList { get { return list is IBindingList && ((IBindingList)list).AllowNew; } }
        internal bool CanEditColumn(GridColumn c)
        {
            if (c == null || !ViewEditable || ViewReadOnly) return false;
            if (!c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowFocus) return false;
            if (!string.IsNullOrEmpty(c.UnboundExpression)) return false;
            if (c.ColumnEdit != null && c.ColumnEdit.ReadOnly) return false;
            return true;
        }
        #endregion

        #region columns
        internal void OnColumnAdded(GridColumn c)
        {
            int pending = c.PendingVisibleIndex;
            c.PendingVisibleIndex = -1;
            if (pending >= 0 && !visibleOrder.Contains(c)) visibleOrder.Insert(Math.Min(pending, visibleOrder.Count), c);
            UpdateColumnType(c);
            LayoutChanged();
        }
        internal void OnColumnRemoved(GridColumn c)
        {
            visibleOrder.Remove(c);
            if (focusedColumn == c) focusedColumn = null;
            LayoutChanged();
        }
        internal void OnColumnsCleared()
        {
            visibleOrder.Clear(); focusedColumn = null;
            LayoutChanged();
        }
        internal void OnColumnChanged(GridColumn c) { UpdateColumnType(c); LayoutChanged(); }
        internal void OnSummaryChanged() { if (IsVisible) gridControl.InvalidateFooter(); }
        internal int GetVisibleIndex(GridColumn c) { return visibleOrder.IndexOf(c); }
        internal void SetColumnVisible(GridColumn c, bool visible)
        {
            if (visible == visibleOrder.Contains(c)) return;
            if (visible) visibleOrder.Add(c); else visibleOrder.Remove(c);
            LayoutChanged();
        }
        internal void SetVisibleIndex(GridColumn c, int index)
        {
            visibleOrder.Remove(c);
            if (index >= 0) visibleOrder.Insert(Math.Min(index, visibleOrder.Count), c);
            LayoutChanged();
        }
        internal List<GridColumn> VisibleOrder { get { return visibleOrder; } }

        void UpdateColumnType(GridColumn c)
        {
            PropertyDescriptor pd = FindProperty(c.FieldName);
            c.dataType = pd == null ? null : pd.PropertyType;
        }

        PropertyDescriptorCollection ItemProperties()
        {
            if (list == null) return null;
            try { return ListBindingHelper.GetListItemProperties(list); } catch (Exception) { return null; }
        }
        PropertyDescriptor FindProperty(string field)
        {
            if (string.IsNullOrEmpty(field)) return null;
            var props = ItemProperties();
            return props == null ? null : props.Find(field, true);
        }

        /// <summary>Creates a visible column for every field of the data source (replacing the columns).</summary>
        public void PopulateColumns() { PopulateColumnsFrom(ItemProperties()); }
        public void PopulateColumns(object dataSource)
        {
            object l = ResolveList(dataSource, null, out DataTable t, out IList src);
            PopulateColumnsFrom(l == null ? null : ListBindingHelper.GetListItemProperties(l));
        }
        public void PopulateColumns(DataTable table) { PopulateColumns((object)table); }
        void PopulateColumnsFrom(PropertyDescriptorCollection props)
        {
            BeginUpdate();
            try
            {
                columns.Clear();
                if (props != null)
                    foreach (PropertyDescriptor pd in props)
                    {
                        if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(string) && pd.PropertyType != typeof(byte[])) continue;
                        var c = new GridColumn { FieldName = pd.Name };
                        c.OptionsColumn.ReadOnly = pd.IsReadOnly && !(list is DataView);
                        columns.Add(c);
                        c.Visible = true;
                        c.dataType = pd.PropertyType;
                    }
            }
            finally { EndUpdate(); }
        }
        #endregion

        #region data binding
        /// <summary>Called by the GridControl when its data source changes or this view becomes its main view.</summary>
        internal void BindData()
        {
            CloseEditorQuietly();
            CommitOrCancelPending();
            if (hooked != null) { hooked.ListChanged -= OnListChanged; hooked = null; }
            if (basisView != null) { basisView.ListChanged -= OnBasisChanged; basisView = null; }
            object ds = gridControl == null ? null : gridControl.DataSource;
            string dm = gridControl == null ? null : gridControl.DataMember;
            object l = ResolveList(ds, dm, out table, out sourceList);
            ownView = null;
            if (table != null)
            {
                DataView basis = sourceList as DataView ?? table.DefaultView;
                baseFilter = basis.RowFilter ?? ""; baseSort = basis.Sort ?? "";
                basisView = basis;
                basis.ListChanged += OnBasisChanged;
                ownView = new DataView(table, "", baseSort, basis.RowStateFilter);
                list = ownView;
                ApplySortFromColumns();
                ApplyFilter();
            }
            else list = l as IList;
            hooked = list as IBindingList;
            if (hooked != null) hooked.ListChanged += OnListChanged;
            unboundValues.Clear();
            selected.Clear(); selectedCells.Clear();
            if (list != null)
            {
                if (columns.Count == 0 && AutoPopulate) { if (IsLoading) populatePending = true; else PopulateColumns(); }
                else foreach (GridColumn c in columns) UpdateColumnType(c);
            }
            int prev = focused;
            focused = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            if (IsVisible) gridControl.RequestSync();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
            if (prev != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
            RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnEndInit()
        {
            if (populatePending) { populatePending = false; if (columns.Count == 0) PopulateColumns(); }
            LayoutChanged();
        }

        /// <summary>The rows of a data source: DataTable/DataView (as a DataView), DataSet + member, IListSource, IList, IEnumerable.</summary>
        internal static object ResolveList(object ds, string member, out DataTable table, out IList source)
        {
            table = null; source = null;
            if (ds == null) return null;
            if (ds is DataSet)
            {
                var set = (DataSet)ds;
                string tn = member;
                if (!string.IsNullOrEmpty(tn) && tn.Contains(".")) tn = tn.Substring(0, tn.IndexOf('.'));
                table = string.IsNullOrEmpty(tn) ? (set.Tables.Count > 0 ? set.Tables[0] : null) : set.Tables[tn];
                return table == null ? null : table.DefaultView;
            }
            if (ds is DataTable) { table = (DataTable)ds; return table.DefaultView; }
            if (ds is DataView) { var dv = (DataView)ds; table = dv.Table; source = dv; return dv; }
            if (ds is BindingSource)
            {
                var bs = (BindingSource)ds;
                if (bs.List is DataView) { var dv = (DataView)bs.List; table = dv.Table; source = dv; return dv; }
                source = bs; return bs;
            }
            if (ds is IListSource)
            {
                IList l = ((IListSource)ds).GetList();
                if (!string.IsNullOrEmpty(member) && l is ITypedList) { try { l = (IList)ListBindingHelper.GetList(ds, member); } catch (Exception) { } }
                return ResolveList(l, null, out table, out source);
            }
            if (ds is IList) { source = (IList)ds; return ds; }
            if (ds is IEnumerable && !(ds is string)) { var copy = new ArrayList(); foreach (var o in (IEnumerable)ds) copy.Add(o); source = copy; return copy; }
            return null;
        }

        int lastRowCount = -1;
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            handleCache = null;
            if (pendingNew != null && !committing && !pendingNew.IsNew) pendingNew = null; // the DataView itself ended or dropped its new row
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.ItemAdded)
            {
                selected.Clear(); selectedCells.Clear();
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                foreach (GridColumn c in columns) UpdateColumnType(c);
            ClampFocus();
            if (IsVisible) gridControl.OnRowsChanged();
            // Like the real grid: RowCountChanged only when the number of rows changed (a handler may AcceptChanges).
            if (e.ListChangedType != ListChangedType.ItemChanged && RowCount != lastRowCount) { lastRowCount = RowCount; RowCountChanged?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>The program changed the RowFilter/Sort of the DataView the grid is bound to: the grid follows.</summary>
        void OnBasisChanged(object sender, ListChangedEventArgs e)
        {
            var b = sender as DataView;
            if (b == null || b != basisView || e.ListChangedType != ListChangedType.Reset) return;
            string f = b.RowFilter ?? "", so = b.Sort ?? "";
            if (f == baseFilter && so == baseSort) return;
            bool sortChanged = so != baseSort;
            baseFilter = f; baseSort = so;
            if (sortChanged) ApplySortFromColumns();
            ApplyFilter();
            RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        void ClampFocus()
        {
            if (committing) return;
            int n = RowCount;
            if (focused == GridControl.NewItemRowHandle && (pendingNew != null || NewItemRowShown)) return;
            if (focused >= n || focused == GridControl.NewItemRowHandle) { int prev = focused; focused = n > 0 ? n - 1 : GridControl.InvalidRowHandle; if (prev != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused)); }
            else if (focused < 0 && n > 0 && focused == GridControl.InvalidRowHandle) { focused = 0; FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(GridControl.InvalidRowHandle, 0)); }
        }

        public override void RefreshData()
        {
            CommitOrCancelPending();
            if (ownView != null) { ApplyFilter(); }
            ClampFocus();
            if (IsVisible) gridControl.OnRowsChanged();
        }
        /// <summary>
        /// These four repaint every row; DevExpress refreshes or invalidates only the given row or
        /// cell.
        /// </summary>
        public void RefreshRow(int rowHandle) { Invalidate(); }
        public void RefreshRowCell(int rowHandle, GridColumn column) { Invalidate(); }
        public void InvalidateRow(int rowHandle) { Invalidate(); }
        public void InvalidateRowCell(int rowHandle, GridColumn column) { Invalidate(); }
        #endregion

        #region rows
        /// <summary>The shown data rows (a new row not yet posted is not counted).</summary>
        public virtual int RowCount { get { return list == null ? 0 : list.Count - (pendingNew != null && list.Count > 0 ? 1 : 0); } }
        internal int DisplayRowCount { get { return list == null ? 0 : list.Count + (NewItemRowShown && pendingNew == null ? 1 : 0); } }
        public int DataRowCount { get { return RowCount; } }
        public bool IsValidRowHandle(int rowHandle) { return GetRow(rowHandle) != null; }
        public bool IsDataRow(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        /// <summary>
        /// Always false: there are no group rows here, while DevExpress gives group rows negative
        /// handles and returns true for them.
        /// </summary>
        public bool IsGroupRow(int rowHandle) { return false; }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle || (pendingNew != null && GetRow(rowHandle) == pendingNew); }
        public bool IsFilterRow(int rowHandle) { return rowHandle == GridControl.AutoFilterRowHandle; }
        public bool IsLastRow { get { return focused == RowCount - 1; } }
        public bool IsFirstRow { get { return focused == 0; } }
        public bool IsEditing { get { return activeEditor != null; } }
        public bool IsEditorFocused { get { return activeEditor != null && activeEditor.ContainsFocus; } }

        /// <summary>The row object (DataRowView, list item) of a handle; null for an invalid handle.</summary>
        public object GetRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return pendingNew;
            if (list == null || rowHandle < 0 || rowHandle >= RowCount) return null;
            try { return list[rowHandle]; } catch (Exception) { return null; }
        }
        public DataRow GetDataRow(int rowHandle)
        {
            object r = GetRow(rowHandle);
            return r is DataRowView ? ((DataRowView)r).Row : r as DataRow;
        }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        int HandleOf(object row)
        {
            if (row == null || list == null) return GridControl.InvalidRowHandle;
            if (pendingNew != null && RowKey(row) == RowKey(pendingNew)) return GridControl.NewItemRowHandle;
            object key = RowKey(row);
            if (handleCache == null || handleCache.Count != list.Count)
            {
                handleCache = new Dictionary<object, int>(ReferenceComparer.Instance);
                for (int i = 0; i < list.Count; i++) { object k = RowKey(list[i]); if (k != null && !handleCache.ContainsKey(k)) handleCache[k] = i; }
            }
            int h;
            if (handleCache.TryGetValue(key, out h) && h < list.Count && RowKey(list[h]) == key) return h;
            handleCache = null;
            for (int i = 0; i < list.Count; i++) if (RowKey(list[i]) == key) return i;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>The index of a handle's row in the data source (DataTable.Rows index for tables).</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            object r = GetRow(rowHandle);
            if (r == null) return GridControl.InvalidRowHandle;
            if (r is DataRowView)
            {
                DataRow dr = ((DataRowView)r).Row;
                if (sourceList is DataView && sourceList != ownView)
                {
                    var sv = (DataView)sourceList;
                    for (int i = 0; i < sv.Count; i++) if (sv[i].Row == dr) return i;
                    return sv.Count;
                }
                int idx = table.Rows.IndexOf(dr);
                return idx >= 0 ? idx : table.Rows.Count;
            }
            if (sourceList != null) { int i = sourceList.IndexOf(r); return i >= 0 ? i : GridControl.InvalidRowHandle; }
            return rowHandle;
        }
        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(FocusedRowHandle); }
        public int GetRowHandle(int dataSourceIndex)
        {
            object r = GetListSourceRow(dataSourceIndex);
            return r == null ? GridControl.InvalidRowHandle : HandleOf(r);
        }
        object GetListSourceRow(int index)
        {
            if (index < 0) return null;
            if (table != null && !(sourceList is DataView && sourceList != ownView)) return index < table.Rows.Count ? table.Rows[index] : null;
            IList src = sourceList ?? list;
            return src != null && index < src.Count ? src[index] : null;
        }
        internal int DisplayRowOf(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return list == null ? -1 : pendingNew != null ? list.IndexOf(pendingNew) : NewItemRowShown ? list.Count : -1;
            return rowHandle;
        }
        internal int HandleOfDisplayRow(int row)
        {
            if (pendingNew != null && list != null && row >= 0 && row < list.Count && list[row] == pendingNew) return GridControl.NewItemRowHandle;
            if (pendingNew == null && list != null && row == list.Count && NewItemRowShown) return GridControl.NewItemRowHandle;
            return row;
        }
        /// <summary>
        /// Handle and visible index are the same number because nothing is grouped or collapsed; in
        /// DevExpress they differ once rows are grouped.
        /// </summary>
        public int GetVisibleIndex(int rowHandle) { return IsDataRow(rowHandle) ? rowHandle : -1; }
        public int GetVisibleRowHandle(int visibleIndex) { return IsDataRow(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle; }
        public int GetNextVisibleRow(int visibleIndex) { return visibleIndex + 1 < RowCount ? visibleIndex + 1 : GridControl.InvalidRowHandle; }
        public int GetPrevVisibleRow(int visibleIndex) { return visibleIndex - 1 >= 0 ? visibleIndex - 1 : GridControl.InvalidRowHandle; }
        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < RowCount; i++) if (SameValue(GetRowCellValue(i, fieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int i = Math.Max(0, startRowHandle); i < RowCount; i++) if (SameValue(GetRowCellValue(i, column), value)) return i;
            return GridControl.InvalidRowHandle;
        }
        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int i = Math.Max(0, startRowHandle); i < RowCount; i++) if (GetRowCellDisplayText(i, column) == text) return i;
            return GridControl.InvalidRowHandle;
        }

        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                if (value == focused) return;
                if (!LeaveRow()) return;
                if (GetRow(value) == null && !(value == GridControl.NewItemRowHandle && NewItemRowShown)) value = value >= RowCount && RowCount > 0 ? RowCount - 1 : GridControl.InvalidRowHandle;
                if (value == focused) return;
                SetFocusedCore(value);
            }
        }
        void SetFocusedCore(int value)
        {
            int prev = focused;
            focused = value;
            columnErrors.Clear();
            if (IsVisible) gridControl.SyncFocus();
            if (prev != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }
        public void MoveFirst() { FocusedRowHandle = RowCount > 0 ? 0 : GridControl.InvalidRowHandle; }
        public void MoveLast() { if (RowCount > 0) FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { if (focused + 1 < RowCount) FocusedRowHandle = focused + 1; }
        public void MovePrev() { if (focused > 0) FocusedRowHandle = focused - 1; }
        public void MoveBy(int delta) { int t = focused + delta; if (t >= 0 && t < RowCount) FocusedRowHandle = t; }
        public void MakeRowVisible(int rowHandle) { if (IsVisible) gridControl.ScrollTo(rowHandle); }
        /// <summary>
        /// The invalidate argument is ignored here; in DevExpress it decides whether the view is
        /// repainted.
        /// </summary>
        public void MakeRowVisible(int rowHandle, bool invalidate) { MakeRowVisible(rowHandle); }
        public int TopRowIndex { get { return IsVisible ? gridControl.TopRow : 0; } set { if (IsVisible) gridControl.ScrollTo(value); } }

        public GridColumn FocusedColumn
        {
            get
            {
                if (focusedColumn != null && visibleOrder.Contains(focusedColumn)) return focusedColumn;
                return visibleOrder.Count > 0 ? visibleOrder[0] : null;
            }
            set
            {
                var prev = FocusedColumn;
                if (value == prev && value == focusedColumn) return;
                CloseEditor();
                focusedColumn = value;
                if (IsVisible) gridControl.SyncFocus();
                if (prev != value) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }
        internal void SetFocusedCell(int rowHandle, GridColumn column)
        {
            if (column != null && column != focusedColumn) FocusedColumn = column;
            FocusedRowHandle = rowHandle;
        }
        #endregion

        #region cell values
        static bool SameValue(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na && nb;
            if (a.Equals(b)) return true;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture); } catch (Exception) { }
            return false;
        }

        GridColumn ColumnOf(string fieldName) { return columns.ColumnByFieldName(fieldName); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null) return null;
            GridColumn c = ColumnOf(fieldName);
            if (c != null && c.IsUnbound) return GetUnboundValue(row, c, 0);
            return GetFieldValue(row, fieldName, 0);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            object row = GetRow(rowHandle);
            if (row == null) return null;
            if (column.IsUnbound) return GetUnboundValue(row, column, 0);
            return GetFieldValue(row, column.FieldName, 0);
        }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedValue() { return GetRowCellValue(FocusedRowHandle, FocusedColumn); }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            object r = GetListSourceRow(listSourceRowIndex);
            if (r is DataRow) { var dr = (DataRow)r; return dr.Table.Columns.Contains(fieldName) && dr.RowState != DataRowState.Deleted ? dr[fieldName] : null; }
            return r == null ? null : GetFieldValue(r, fieldName, 0);
        }
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) { return column == null ? null : GetListSourceRowCellValue(listSourceRowIndex, column.FieldName); }

        object GetFieldValue(object row, string field, int depth)
        {
            if (string.IsNullOrEmpty(field)) return null;
            var drv = row as DataRowView;
            if (drv != null)
            {
                DataColumn dc = drv.Row.Table.Columns[field];
                if (dc != null)
                {
                    try { return drv[dc.Ordinal]; } catch (Exception) { return null; }
                }
            }
            else if (row is DataRow)
            {
                var dr = (DataRow)row;
                if (dr.Table.Columns.Contains(field)) return dr[field];
            }
            else
            {
                PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(field, true);
                if (pd != null) { try { return pd.GetValue(row); } catch (Exception) { return null; } }
            }
            GridColumn c = ColumnOf(field);
            if (c != null && c.IsUnbound && depth < 8) return GetUnboundValue(row, c, depth + 1);
            return null;
        }

        static object RowKey(object row) { return row is DataRowView ? ((DataRowView)row).Row : row; }

        object GetUnboundValue(object row, GridColumn c, int depth)
        {
            object v = null;
            if (!string.IsNullOrEmpty(c.UnboundExpression))
            {
                try { v = ExpressionEvaluator.Evaluate(c.UnboundExpression, f => GetFieldValue(row, f, depth + 1)); }
                catch (Exception) { v = null; }
                v = ConvertUnbound(v, c.UnboundType);
            }
            else
            {
                Dictionary<GridColumn, object> vals;
                if (unboundValues.TryGetValue(RowKey(row), out vals)) vals.TryGetValue(c, out v);
            }
            if (CustomUnboundColumnData != null)
            {
                var e = new CustomColumnDataEventArgs(c, ListSourceIndexOfRow(row), v, true, row);
                CustomUnboundColumnData(this, e);
                v = e.Value;
            }
            return v;
        }
        int ListSourceIndexOfRow(object row)
        {
            if (row is DataRowView && table != null) { int i = table.Rows.IndexOf(((DataRowView)row).Row); return i >= 0 ? i : table.Rows.Count; }
            IList src = sourceList ?? list;
            return src == null ? -1 : src.IndexOf(row);
        }
        static object ConvertUnbound(object v, UnboundColumnType t)
        {
            if (v == null) return null;
            try
            {
                switch (t)
                {
                    case UnboundColumnType.Decimal: return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                    case UnboundColumnType.Integer: return Convert.ToInt32(v, CultureInfo.InvariantCulture);
                    case UnboundColumnType.String: return Convert.ToString(v, CultureInfo.CurrentCulture);
                    case UnboundColumnType.DateTime: return Convert.ToDateTime(v, CultureInfo.CurrentCulture);
                    case UnboundColumnType.Boolean: return Convert.ToBoolean(v, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception) { return null; }
            return v;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn c = ColumnOf(fieldName);
            if (c != null) { SetRowCellValue(rowHandle, c, value); return; }
            object row = GetRow(rowHandle);
            if (row != null) SetFieldValue(row, fieldName, value);
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            object row = GetRow(rowHandle);
            if (row == null) return;
            object old = GetRowCellValue(rowHandle, column);
            if (column.IsUnbound)
            {
                if (!string.IsNullOrEmpty(column.UnboundExpression)) return;
                object key = RowKey(row);
                Dictionary<GridColumn, object> vals;
                if (!unboundValues.TryGetValue(key, out vals)) unboundValues[key] = vals = new Dictionary<GridColumn, object>();
                vals[column] = value;
                if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, ListSourceIndexOfRow(row), value, false, row));
            }
            else SetFieldValue(row, column.FieldName, value);
            if (activeEditor != null && !postingEditor && rowHandle == editorRow && column == editorColumn) { activeEditor.SetEditValueSilently(GetRowCellValue(rowHandle, column)); activeEditor.RefreshEditValue(); } // the open editor shows (and posts) the value set for its cell
            if (SameValue(old, GetRowCellValue(rowHandle, column)) && SameValue(old, value)) return;
            if (IsVisible) gridControl.InvalidateRows();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        public void SetFocusedValue(object value) { SetRowCellValue(FocusedRowHandle, FocusedColumn, value); }

        static void SetFieldValue(object row, string field, object value)
        {
            var drv = row as DataRowView;
            DataRow dr = drv != null ? drv.Row : row as DataRow;
            if (dr != null)
            {
                DataColumn dc = dr.Table.Columns[field];
                if (dc == null || dc.ReadOnly && dc.Expression.Length > 0) return;
                object v = ToColumnValue(value, dc.DataType);
                if (drv != null && drv.IsNew) drv[dc.Ordinal] = v; else dr[dc] = v;
                return;
            }
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(field, true);
            if (pd == null || pd.IsReadOnly) return;
            pd.SetValue(row, ToColumnValue(value, pd.PropertyType) is DBNull ? null : ToColumnValue(value, pd.PropertyType));
        }
        static object ToColumnValue(object value, Type type)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value) || t == typeof(object)) return value;
            if (value is string && ((string)value).Length == 0 && t != typeof(string)) return DBNull.Value;
            try
            {
                if (t == typeof(Guid)) return new Guid(Convert.ToString(value));
                if (t == typeof(bool) && value is string) { string s = ((string)value).Trim(); return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("Y", StringComparison.OrdinalIgnoreCase); }
                return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            }
            catch (Exception) { return value; }
        }

        /// <summary>The text a cell shows: CustomColumnDisplayText, the column editor's text, then the display format.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            return GetDisplayText(rowHandle, column, GetRowCellValue(rowHandle, column));
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, columns[fieldName]); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, fieldName); }
        public string GetFocusedDisplayText() { return GetRowCellDisplayText(FocusedRowHandle, FocusedColumn); }
        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            string text;
            RepositoryItem ri = column.ColumnEdit;
            try
            {
                if (ri != null) text = column.DisplayFormat.IsEmpty ? ri.GetDisplayText(value) : ri.GetDisplayText(column.DisplayFormat, value);
                else if (column.DisplayFormat.IsEmpty && value is DateTime) text = ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
                else text = column.DisplayFormat.GetDisplayText(value);
            }
            catch (Exception) { text = Convert.ToString(value, CultureInfo.CurrentCulture); }
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, GetDataSourceRowIndex(rowHandle), value, text, rowHandle);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }
        #endregion

        #region new rows, deleting, validation
        /// <summary>Adds a new row (focused, handle NewItemRowHandle until it is posted) and raises InitNewRow.</summary>
        public void AddNewRow()
        {
            if (!LeaveRow()) return;
            if (list == null) return;
            if (list is DataView)
            {
                pendingNew = ((DataView)list).AddNew();
                SetFocusedCore(GridControl.NewItemRowHandle);
            }
            else
            {
                object item = null;
                if (list is IBindingList && ((IBindingList)list).AllowNew) item = ((IBindingList)list).AddNew();
                else if (!list.IsFixedSize && !list.IsReadOnly)
                {
                    Type t = ListBindingHelper.GetListItemType(list);
                    if (t != null && t != typeof(object) && t.GetConstructor(Type.EmptyTypes) != null) { item = Activator.CreateInstance(t); list.Add(item); }
                }
                if (item == null) return;
                SetFocusedCore(HandleOf(item));
            }
            rowModified = true;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(focused));
            if (IsVisible) gridControl.OnRowsChanged();
        }

        void CommitOrCancelPending()
        {
            if (pendingNew == null) return;
            try { CommitPendingNew(UntouchedNewItemRow); } catch (Exception) { CommitPendingNew(true); }
            rowModified = false;
        }
        bool UntouchedNewItemRow { get { return pendingNew != null && fromNewItemRow && !rowModified; } }

        void CommitPendingNew(bool cancel)
        {
            if (pendingNew == null) return;
            var p = pendingNew; pendingNew = null; fromNewItemRow = false;
            int handleBefore = focused;
            committing = true;
            try { if (cancel) p.CancelEdit(); else p.EndEdit(); }
            catch (Exception) { pendingNew = p; throw; }
            finally { committing = false; }
            if (handleBefore == GridControl.NewItemRowHandle)
            {
                int h = cancel ? (RowCount > 0 ? RowCount - 1 : GridControl.InvalidRowHandle) : HandleOf(p);
                focused = h >= 0 ? h : (RowCount > 0 ? RowCount - 1 : GridControl.InvalidRowHandle);
            }
        }

        /// <summary>Ends work on the focused row: posts the editor, raises ValidateRow if the row was changed, posts it.
        /// False when the row stays (invalid).</summary>
        bool LeaveRow()
        {
            if (inLeaveRow) return true;
            if (!CloseEditor()) return false;
            if (!rowModified && pendingNew == null) return true;
            if (UntouchedNewItemRow) { CommitPendingNew(true); if (IsVisible) gridControl.OnRowsChanged(); return true; }
            inLeaveRow = true;
            try
            {
                int h = focused;
                var e = new ValidateRowEventArgs(h, GetRow(h));
                ValidateRow?.Invoke(this, e);
                Exception error = null;
                if (e.Valid)
                {
                    try { CommitPendingNew(false); }
                    catch (Exception ex) { error = ex; e.Valid = false; e.ErrorText = ex.Message; }
                }
                if (!e.Valid)
                {
                    var ie = new InvalidRowExceptionEventArgs(h, e.Row, string.IsNullOrEmpty(e.ErrorText) ? "Invalid row" : e.ErrorText, error);
                    InvalidRowException?.Invoke(this, ie);
                    switch (ie.ExceptionMode)
                    {
                        case ExceptionMode.Ignore:
                            try { CommitPendingNew(false); } catch (Exception) { CommitPendingNew(true); }
                            break;
                        case ExceptionMode.NoAction:
                            return false;
                        case ExceptionMode.ThrowException:
                            throw ie.Exception ?? new InvalidOperationException(ie.ErrorText);
                        default:
                            var r = XtraMessageBox.Show(ie.ErrorText + "\r\n\r\nDo you want to correct the value?", ie.WindowCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                            if (r == DialogResult.Yes) return false;
                            CancelUpdateCurrentRow();
                            return true;
                    }
                }
                rowModified = false;
                RowUpdated?.Invoke(this, new RowObjectEventArgs(h, e.Row));
                if (IsVisible) gridControl.OnRowsChanged();
                return true;
            }
            finally { inLeaveRow = false; }
        }

        /// <summary>Posts the focused row (validating it). False when it is invalid.</summary>
        public bool UpdateCurrentRow() { return LeaveRow(); }
        public void CancelUpdateCurrentRow()
        {
            HideEditor();
            if (pendingNew != null) CommitPendingNew(true);
            else
            {
                var drv = GetRow(focused) as DataRowView;
                if (drv != null && drv.IsEdit) drv.CancelEdit();
            }
            rowModified = false;
            if (IsVisible) gridControl.OnRowsChanged();
        }
        public bool IsRowModified { get { return rowModified; } }

        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            CloseEditorQuietly();
            if (row == pendingNew) { CommitPendingNew(true); rowModified = false; ClampFocus(); if (IsVisible) gridControl.OnRowsChanged(); return; }
            if (rowHandle == focused) rowModified = false;
            int prevCount = RowCount;
            if (row is DataRowView) ((DataRowView)row).Delete();
            else if (list is IBindingList || !list.IsFixedSize) list.Remove(row);
            unboundValues.Remove(RowKey(row));
            RowDeleted?.Invoke(this, new RowObjectEventArgs(rowHandle, row));
            if (hooked == null) { ClampFocus(); if (IsVisible) gridControl.OnRowsChanged(); }
        }
        public void DeleteSelectedRows()
        {
            var hs = GetSelectedRows().OrderByDescending(h => h).ToList();
            foreach (int h in hs) DeleteRow(h);
        }

        public void SetColumnError(GridColumn column, string errorText) { SetColumnError(column, errorText, ErrorType.Critical); }
        public void SetColumnError(GridColumn column, string errorText, ErrorType errorType)
        {
            // A null column stores the text under the focused column, or a throwaway column when
            // none is visible, so GetColumnError(null) later gives an empty string. DevExpress
            // instead sets an error for the whole row and returns it from GetColumnError(null).
            if (column == null) { if (string.IsNullOrEmpty(errorText)) columnErrors.Clear(); else columnErrors[FocusedColumn ?? new GridColumn()] = errorText; }
            else if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(column);
            else columnErrors[column] = errorText;
            Invalidate();
        }
        public string GetColumnError(GridColumn column) { string s; return column != null && columnErrors.TryGetValue(column, out s) ? s : ""; }
        public void ClearColumnErrors() { columnErrors.Clear(); Invalidate(); }
        public bool HasColumnErrors { get { return columnErrors.Count > 0; } }
        #endregion

        #region in-place editing
        public BaseEdit ActiveEditor { get { return activeEditor; } }
        public object EditingValue
        {
            get { return activeEditor == null ? null : activeEditor.EditValue; }
            set { if (activeEditor != null) activeEditor.EditValue = value; }
        }
        public bool EditingValueModified { get; private set; }

        /// <summary>Opens the focused cell's editor (the column's RepositoryItem editor, a text editor otherwise).</summary>
        public void ShowEditor()
        {
            if (activeEditor != null || !IsVisible) return;
            int h = focused; GridColumn col = FocusedColumn;
            if (col == null || !CanEditColumn(col) || !StartNewItemRow(h) || GetRow(h) == null) return;
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) return;
            RepositoryItem ri = GetEditItem(h, col);
            if (ri == null) ri = new RepositoryItemTextEdit();
            BaseEdit ed;
            try { ed = ri.CreateEditor(); } catch (Exception) { ed = new TextEdit(); }
            Rectangle r = gridControl.GetCellBounds(h, col);
            if (r.IsEmpty) { ed.Dispose(); return; }
            object v = GetRowCellValue(h, col);
            ed.SetEditValueSilently(v); ed.RefreshEditValue(); // the cell's value is the editor's starting value, not a change
            ed.Bounds = r;
            editorRow = h; editorColumn = col; EditingValueModified = false;
            editorValueChanged = (s, e) =>
            {
                if (activeEditor == null || activeEditor != s) return;
                EditingValueModified = true;
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(editorRow, editorColumn, ((BaseEdit)s).EditValue));
            };
            ed.EditValueChanged += editorValueChanged;
            ed.KeyDown += OnEditorKeyDown;
            ed.Leave += (s, e) => { if (activeEditor == s && !closingEditor) CloseEditor(); };
            activeEditor = ed;
            editorItem = ed.Properties; editorItemReadOnly = editorItem.ReadOnly; editorItemAllowFocused = editorItem.AllowFocused;
            gridControl.HostEditor(ed);
            if (AutoSelectAll) { var tb = FindTextBox(ed); if (tb != null) tb.SelectAll(); } // typing replaces the cell's text
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>Editing the new-item row adds the new row (InitNewRow); false when it can't be added.</summary>
        bool StartNewItemRow(int h)
        {
            if (h != GridControl.NewItemRowHandle || pendingNew != null) return true;
            AddNewRow();
            rowModified = false; fromNewItemRow = true; // the row joins the table once the user changes a value
            return pendingNew != null && focused == h;
        }
        internal RepositoryItem GetEditItem(int h, GridColumn col)
        {
            RepositoryItem ri = col.ColumnEdit;
            if (this is GridView) ri = ((GridView)this).RaiseCustomRowCellEdit(h, col, ri, true);
            return ri;
        }
        internal void ShowEditorWithText(string text)
        {
            ShowEditor();
            if (activeEditor is TextEdit && !(activeEditor is PopupBaseEdit))
            {
                var tb = FindTextBox(activeEditor);
                if (tb == null) activeEditor.Text = text;
                else { tb.Text = text; tb.SelectionStart = tb.TextLength; tb.SelectionLength = 0; } // as typed: a mask formats it on leaving
            }
        }
        static TextBoxBase FindTextBox(Control c)
        {
            if (c is TextBoxBase) return (TextBoxBase)c;
            foreach (Control k in c.Controls) { var t = FindTextBox(k); if (t != null) return t; }
            return null;
        }
        internal void ProcessEditorKey(KeyEventArgs e) { OnEditorKeyDown(activeEditor, e); }
        void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            gridControl?.RaiseProcessGridKey(e);
            if (e.Handled) return;
            RaiseKeyDown(e);
            if (e.Handled || activeEditor != sender) return;
            if (e.KeyCode == Keys.Escape) { HideEditor(); gridControl.FocusGrid(); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter) { if (CloseEditor()) gridControl.FocusGrid(); e.Handled = true; }
            else if (e.KeyCode == Keys.Tab && !e.Control && !e.Alt) e.Handled = ProcessTab(!e.Shift);
        }
        /// <summary>Tab (Shift+Tab): the next (previous) cell, after the last (first) one the next (previous) row's first (last)
        /// cell (with no focused row the first (last) row's); an open editor is posted and opened again in the new cell. At the
        /// grid's last (first) cell the focus stays unless FocusLeaveOnTab. False when the focus is to leave the grid.</summary>
        internal bool ProcessTab(bool forward)
        {
            bool editing = activeEditor != null;
            int h = focused;
            if (!CloseEditor() || focused != h) return true; // a handler of the posted value moved the focus
            var cols = visibleOrder.Where(c => c.OptionsColumn.TabStop && c.OptionsColumn.AllowFocus).ToList();
            int r = DisplayRowOf(focused), i = cols.IndexOf(FocusedColumn) + (forward ? 1 : -1);
            if (cols.Count == 0 || DisplayRowCount == 0) return false;
            if (r < 0) { FocusedRowHandle = HandleOfDisplayRow(forward ? 0 : DisplayRowCount - 1); i = forward ? 0 : cols.Count - 1; }
            else if (i < 0 || i >= cols.Count)
            {
                int next = r + (forward ? 1 : -1);
                if ((next < 0 || next >= DisplayRowCount) && !(forward && IsNewItemRow(focused) && LeaveRow() && next < DisplayRowCount)) return !(this is GridView && ((GridView)this).OptionsBehavior.FocusLeaveOnTab);
                FocusedRowHandle = HandleOfDisplayRow(next);
                if (DisplayRowOf(focused) == r) return true;
                i = forward ? 0 : cols.Count - 1;
            }
            FocusedColumn = cols[i];
            if (editing) ShowEditor();
            return true;
        }

        /// <summary>Writes the active editor's value to the cell (after ValidatingEditor). False when the value is invalid.</summary>
        public bool PostEditor()
        {
            if (activeEditor == null || postingEditor) return true; // a post while the value is being posted (rows changed by it) posts nothing
            if (activeEditor is LookUpEditBase) ((LookUpEditBase)activeEditor).SettleText(); // typed text, before the editor's Leave settles it
            object v = activeEditor.EditValue;
            var ve = new BaseContainerValidateEditorEventArgs(v);
            ValidatingEditor?.Invoke(this, ve);
            if (!ve.Valid)
            {
                var ie = new InvalidValueExceptionEventArgs(string.IsNullOrEmpty(ve.ErrorText) ? "Invalid value" : ve.ErrorText, null, ve.Value);
                InvalidValueException?.Invoke(this, ie);
                if (ie.ExceptionMode == ExceptionMode.Ignore || ie.ExceptionMode == ExceptionMode.NoAction) return ie.ExceptionMode == ExceptionMode.Ignore;
                try { new ToolTip().Show(ie.ErrorText, activeEditor, 0, activeEditor.Height, 2500); } catch (Exception) { }
                return false;
            }
            v = ve.Value;
            if (!SameValue(GetRowCellValue(editorRow, editorColumn), v))
            {
                postingEditor = true;
                try { SetRowCellValue(editorRow, editorColumn, v); } finally { postingEditor = false; }
                rowModified = true;
            }
            return true;
        }
        /// <summary>Posts and closes the active editor. False when its value is invalid (the editor stays).</summary>
        public bool CloseEditor()
        {
            if (activeEditor == null) return true;
            if (!PostEditor()) { if (activeEditor != null && !closingEditor) activeEditor.Focus(); return false; }
            HideEditor();
            return true;
        }
        internal void CloseEditorQuietly() { try { if (!CloseEditor()) HideEditor(); } catch (Exception) { HideEditor(); } }
        /// <summary>Closes the active editor without posting its value.</summary>
        public void HideEditor()
        {
            if (activeEditor == null || closingEditor) return;
            closingEditor = true;
            try
            {
                var ed = activeEditor; activeEditor = null;
                ed.KeyDown -= OnEditorKeyDown;
                if (editorValueChanged != null) { ed.EditValueChanged -= editorValueChanged; editorValueChanged = null; }
                // The editor shares the column's repository item: settings a handler changed for this cell are put back.
                if (editorItem != null) { editorItem.ReadOnly = editorItemReadOnly; editorItem.AllowFocused = editorItemAllowFocused; editorItem = null; }
                bool hadFocus = ed.ContainsFocus;
                if (ed.Parent != null) ed.Parent.Controls.Remove(ed);
                ed.Dispose();
                if (hadFocus) gridControl.FocusGrid(); // the focus stays in the grid, not on the removed editor
                HiddenEditor?.Invoke(this, EventArgs.Empty);
            }
            finally { closingEditor = false; }
        }

        /// <summary>A read-only cell (its column or editor ReadOnly; DevExpress shows its editor read-only) was double-clicked:
        /// the editor's settings raise DoubleClick.</summary>
        internal void ReadOnlyCellDoubleClick(int h, GridColumn col)
        {
            if (activeEditor != null || col == null || GetRow(h) == null || CanEditColumn(col) || !ViewEditable || !col.OptionsColumn.AllowEdit) return;
            RepositoryItem ri = GetEditItem(h, col);
            if (ri != null) using (var ed = ri.CreateEditor()) { ed.SetEditValueSilently(GetRowCellValue(h, col)); ri.RaiseDoubleClick(ed, EventArgs.Empty); }
        }

        /// <summary>A check cell was clicked: toggles its value (CellValueChanging, then the value is set).</summary>
        internal void ToggleCheck(int h, GridColumn col)
        {
            if (!CanEditColumn(col) || !StartNewItemRow(h)) return;
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) return;
            var chk = GetEditItem(h, col) as RepositoryItemCheckEdit;
            object v = GetRowCellValue(h, col);
            bool isChecked = IsChecked(col, chk, v);
            object nv = chk != null ? (isChecked ? chk.ValueUnchecked : chk.ValueChecked) : !isChecked;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(h, col, nv));
            // the in-place check editor's change: the column's repository item raises EditValueChanged
            if (chk != null) using (var ed = chk.CreateEditor()) { ed.SetEditValueSilently(v); ed.EditValue = nv; }
            SetRowCellValue(h, col, nv);
            rowModified = true;
        }
        internal static bool IsChecked(GridColumn col, RepositoryItemCheckEdit chk, object v)
        {
            if (chk != null) return EditorValues.SameValue(v, chk.ValueChecked);
            if (v is bool) return (bool)v;
            if (v == null || v is DBNull) return false;
            try { return Convert.ToBoolean(v, CultureInfo.InvariantCulture); } catch (Exception) { return false; }
        }
        #endregion

        #region selection
        public int[] GetSelectedRows()
        {
            if (!MultiSelectEnabled) return IsValidRowHandle(focused) ? new[] { focused } : new int[0];
            if (CellSelectMode) return selectedCells.Select(c => c.RowHandle).Distinct().OrderBy(h => h).ToArray();
            var s = new HashSet<int>(selected.Where(h => IsDataRow(h)));
            if (s.Count == 0 && IsValidRowHandle(focused)) s.Add(focused);
            return s.OrderBy(h => h).ToArray();
        }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public void SelectRow(int rowHandle) { if (IsDataRow(rowHandle) && selected.Add(rowHandle)) OnSelectionChanged(); }
        public void UnselectRow(int rowHandle) { if (selected.Remove(rowHandle)) OnSelectionChanged(); }
        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int i = Math.Min(startRowHandle, endRowHandle); i <= Math.Max(startRowHandle, endRowHandle); i++) if (IsDataRow(i)) selected.Add(i);
            OnSelectionChanged();
        }
        public void SelectAll() { for (int i = 0; i < RowCount; i++) selected.Add(i); OnSelectionChanged(); }
        public void ClearSelection() { selected.Clear(); selectedCells.Clear(); OnSelectionChanged(); }
        public bool IsRowSelected(int rowHandle) { return MultiSelectEnabled ? (selected.Contains(rowHandle) || selectedCells.Any(c => c.RowHandle == rowHandle)) : rowHandle == focused; }
        public void SelectCell(int rowHandle, GridColumn column)
        {
            if (!IsDataRow(rowHandle) || column == null || IsCellSelected(rowHandle, column)) return;
            selectedCells.Add(new GridCell(rowHandle, column)); OnSelectionChanged();
        }
        public void UnselectCell(int rowHandle, GridColumn column) { if (selectedCells.RemoveAll(c => c.RowHandle == rowHandle && c.Column == column) > 0) OnSelectionChanged(); }
        public bool IsCellSelected(int rowHandle, GridColumn column)
        {
            if (selectedCells.Any(c => c.RowHandle == rowHandle && c.Column == column)) return true;
            return !CellSelectMode && IsRowSelected(rowHandle);
        }
        public bool IsCellSelected(GridCell cell) { return cell != null && IsCellSelected(cell.RowHandle, cell.Column); }
        public GridCell[] GetSelectedCells()
        {
            if (CellSelectMode) return selectedCells.ToArray();
            var l = new List<GridCell>();
            foreach (int h in GetSelectedRows()) foreach (var c in visibleOrder) l.Add(new GridCell(h, c));
            return l.ToArray();
        }
        internal void SetSelectionFromGrid(IEnumerable<int> rows, IEnumerable<GridCell> cells)
        {
            selected.Clear(); selectedCells.Clear();
            foreach (int r in rows) selected.Add(r);
            if (cells != null) selectedCells.AddRange(cells);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }
        internal HashSet<int> SelectedSet { get { return selected; } }
        internal List<GridCell> SelectedCellList { get { return selectedCells; } }
        void OnSelectionChanged() { if (IsVisible) gridControl.SyncSelection(); SelectionChanged?.Invoke(this, EventArgs.Empty); }
        #endregion

        #region sorting and filtering
        internal void OnSortChanged(GridColumn c)
        {
            if (c.SortOrder != ColumnSortOrder.None && c.SortIndex < 0) c.SortIndex = columns.Count(x => x.SortOrder != ColumnSortOrder.None && x != c);
            if (c.SortOrder == ColumnSortOrder.None) c.SortIndex = -1;
            StartSorting?.Invoke(this, EventArgs.Empty);
            ApplySortFromColumns();
            EndSorting?.Invoke(this, EventArgs.Empty);
            if (IsVisible) gridControl.OnRowsChanged();
        }
        void ApplySortFromColumns()
        {
            if (ownView == null) return;
            var parts = columns.Where(c => c.SortOrder != ColumnSortOrder.None && !c.IsUnbound && table.Columns.Contains(c.FieldName))
                .OrderBy(c => c.SortIndex).Select(c => "[" + c.FieldName.Replace("]", "\\]") + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")).ToList();
            CommitOrCancelPending();
            try { ownView.Sort = parts.Count == 0 ? baseSort : string.Join(", ", parts); } catch (Exception) { }
        }
        /// <summary>Sorts by one column (a header click): the other columns lose their sort.</summary>
        internal void SortBy(GridColumn c)
        {
            if (c == null || c.IsUnbound) return;
            var next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            foreach (GridColumn o in columns) if (o != c && o.SortOrder != ColumnSortOrder.None) { o.SortIndex = -1; o.SetSortSilently(ColumnSortOrder.None); }
            c.SortIndex = 0;
            c.SortOrder = next;
        }
        public void ClearSorting()
        {
            foreach (GridColumn c in columns) if (c.SortOrder != ColumnSortOrder.None) { c.SortIndex = -1; c.SortOrder = ColumnSortOrder.None; }
            if (ownView != null) { ownView.Sort = baseSort; if (IsVisible) gridControl.OnRowsChanged(); }
        }
        public bool CanSortData { get { return ownView != null; } }

        public string ActiveFilterString
        {
            get { return activeFilter; }
            set { activeFilter = value ?? ""; ApplyFilter(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        }
        /// <summary>
        /// Setting this does not filter again. The new value only counts at the next ApplyFilter,
        /// run by a new filter string, find text or refresh. DevExpress applies or removes the
        /// filter at once.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; } = true;
        public void ClearColumnsFilter() { ActiveFilterString = ""; }
        public string FindFilterText
        {
            get { return findFilter; }
            set { findFilter = value ?? ""; ApplyFilter(); if (IsVisible) gridControl.SyncFindText(); }
        }
        public void ApplyFindFilter(string filter) { FindFilterText = filter; }
        public void ShowFindPanel() { OptionsFind.AlwaysVisible = true; }
        public void HideFindPanel() { FindFilterText = ""; OptionsFind.AlwaysVisible = false; }

        void ApplyFilter()
        {
            if (ownView == null) return;
            CommitOrCancelPending();
            var parts = new List<string>();
            if (!string.IsNullOrWhiteSpace(baseFilter)) parts.Add("(" + baseFilter + ")");
            if (!string.IsNullOrWhiteSpace(activeFilter) && ActiveFilterEnabled) parts.Add("(" + ToRowFilter(activeFilter) + ")");
            string find = FindRowFilter();
            if (find != null) parts.Add(find);
            string f = string.Join(" AND ", parts);
            try { ownView.RowFilter = f; }
            catch (Exception)
            {
                try { ownView.RowFilter = string.IsNullOrWhiteSpace(baseFilter) ? "" : baseFilter; } catch (Exception) { }
            }
            ClampFocus();
            if (IsVisible) gridControl.OnRowsChanged();
        }
        static string ToRowFilter(string criteria)
        {
            // Criteria-language functions the DataView filter lacks, in their simple forms.
            string s = System.Text.RegularExpressions.Regex.Replace(criteria, @"Contains\(\s*(\[[^\]]+\]|\w+)\s*,\s*'([^']*)'\s*\)", "$1 LIKE '%$2%'", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            s = System.Text.RegularExpressions.Regex.Replace(s, @"StartsWith\(\s*(\[[^\]]+\]|\w+)\s*,\s*'([^']*)'\s*\)", "$1 LIKE '$2%'", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            s = System.Text.RegularExpressions.Regex.Replace(s, @"EndsWith\(\s*(\[[^\]]+\]|\w+)\s*,\s*'([^']*)'\s*\)", "$1 LIKE '%$2'", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            s = System.Text.RegularExpressions.Regex.Replace(s, @"IsNullOrEmpty\(\s*(\[[^\]]+\]|\w+)\s*\)", "ISNULL($1, '') = ''", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return s;
        }
        string FindRowFilter()
        {
            if (string.IsNullOrWhiteSpace(findFilter) || table == null) return null;
            var sb = new StringBuilder();
            foreach (var word in findFilter.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string esc = EscapeLike(word);
                var ors = visibleOrder.Where(c => !c.IsUnbound && table.Columns.Contains(c.FieldName))
                    .Select(c => "CONVERT([" + c.FieldName.Replace("]", "\\]") + "], 'System.String') LIKE '%" + esc + "%'").ToList();
                if (ors.Count == 0) return null;
                if (sb.Length > 0) sb.Append(" AND ");
                sb.Append("(" + string.Join(" OR ", ors) + ")");
            }
            return sb.Length == 0 ? null : sb.ToString();
        }
        static string EscapeLike(string s)
        {
            var sb = new StringBuilder();
            foreach (char ch in s)
            {
                if (ch == '\'') sb.Append("''");
                else if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                else sb.Append(ch);
            }
            return sb.ToString();
        }
        #endregion

        #region export table
        /// <summary>The shown rows and visible columns; cells with an editor or format are exported as their shown text.</summary>
        public override DataTable GetVisibleTable() { return VisibleTable(false); }
        internal override DataTable GetValueTable() { return VisibleTable(true); }
        DataTable VisibleTable(bool values)
        {
            var t = new DataTable(string.IsNullOrEmpty(Name) ? "Grid" : Name);
            var cols = visibleOrder.ToList();
            var asText = new List<bool>();
            foreach (var c in cols)
            {
                string cap = c.GetCaption(); if (string.IsNullOrEmpty(cap)) cap = "Column";
                string n = cap; int k = 1;
                while (t.Columns.Contains(n)) n = cap + "_" + (++k);
                bool text = values ? c.ColumnEdit is RepositoryItemLookUpEditBase : c.ColumnEdit != null || !c.DisplayFormat.IsEmpty || HasCustomDisplayText;
                Type ty = text ? typeof(string) : (Nullable.GetUnderlyingType(c.ColumnType) ?? c.ColumnType);
                if (ty == typeof(object) || ty.IsEnum) { ty = typeof(string); text = true; }
                asText.Add(text);
                t.Columns.Add(n, ty).Caption = cap;
            }
            for (int h = 0; h < RowCount; h++)
            {
                var vals = new object[cols.Count];
                for (int i = 0; i < cols.Count; i++)
                {
                    object v = GetRowCellValue(h, cols[i]);
                    if (asText[i]) vals[i] = GetDisplayText(h, cols[i], v);
                    else vals[i] = v == null ? DBNull.Value : (t.Columns[i].DataType.IsInstanceOfType(v) ? v : ToColumnValue(v, t.Columns[i].DataType));
                    if (!(vals[i] is DBNull) && !t.Columns[i].DataType.IsInstanceOfType(vals[i])) vals[i] = DBNull.Value;
                }
                t.Rows.Add(vals);
            }
            return t;
        }
        #endregion

        #region summaries
        /// <summary>Computes a summary over the shown rows (CustomSummaryCalculate for Custom).</summary>
        internal object ComputeSummary(GridSummaryItem item, bool isGroup)
        {
            if (item == null || item.SummaryType == SummaryItemType.None) return null;
            string field = string.IsNullOrEmpty(item.FieldName) ? (item is GridColumnSummaryItem && ((GridColumnSummaryItem)item).Column != null ? ((GridColumnSummaryItem)item).Column.FieldName : "") : item.FieldName;
            int n = RowCount;
            if (item.SummaryType == SummaryItemType.Custom)
            {
                var gv = this as GridView;
                if (gv == null || !gv.HasCustomSummary) return null;
                Func<int, Func<string, object>> getter = h => f => GetRowCellValue(h, f);
                var e = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, item, CustomSummaryProcess.Start, isGroup, getter(0));
                gv.RaiseCustomSummary(e);
                for (int h = 0; h < n; h++)
                {
                    var ec = new CustomSummaryEventArgs(h, GetRowCellValue(h, field), item, CustomSummaryProcess.Calculate, isGroup, getter(h)) { TotalValue = e.TotalValue };
                    gv.RaiseCustomSummary(ec);
                    e.TotalValue = ec.TotalValue;
                }
                var ef = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, item, CustomSummaryProcess.Finalize, isGroup, getter(0)) { TotalValue = e.TotalValue };
                gv.RaiseCustomSummary(ef);
                return ef.TotalValue;
            }
            if (item.SummaryType == SummaryItemType.Count) return n;
            decimal sum = 0; int cnt = 0; object min = null, max = null;
            for (int h = 0; h < n; h++)
            {
                object v = GetRowCellValue(h, field);
                if (v == null || v is DBNull) continue;
                if (item.SummaryType == SummaryItemType.Min || item.SummaryType == SummaryItemType.Max)
                {
                    if (min == null || Comparer.Default.Compare(v, min) < 0) min = v;
                    if (max == null || Comparer.Default.Compare(v, max) > 0) max = v;
                    continue;
                }
                try { sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); cnt++; } catch (Exception) { }
            }
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return cnt == 0 ? (object)null : sum / cnt;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
            }
            return null;
        }
        #endregion

        #region layout persistence
        public void SaveLayoutToXml(string xmlFile) { SaveLayoutToXml(xmlFile, null); }
        /// <summary>
        /// The options argument is ignored. The XML has its own GridViewLayout root, so
        /// DevExpress's layout restore does not read these files, just as RestoreLayoutFromStream
        /// here skips layouts written by DevExpress.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(xmlFile));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            using (var f = File.Create(xmlFile)) SaveLayoutToStream(f, options);
        }
        public void SaveLayoutToStream(Stream stream) { SaveLayoutToStream(stream, null); }
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options)
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("GridViewLayout");
            root.SetAttribute("standIn", "1");
            doc.AppendChild(root);
            root.SetAttribute("ActiveFilterString", activeFilter);
            foreach (GridColumn c in columns)
            {
                XmlElement e = doc.CreateElement("Column");
                e.SetAttribute("Name", c.Name ?? "");
                e.SetAttribute("FieldName", c.FieldName);
                e.SetAttribute("Caption", c.Caption);
                e.SetAttribute("VisibleIndex", c.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("Width", c.Width.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("SortOrder", c.SortOrder.ToString());
                e.SetAttribute("SortIndex", c.SortIndex.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("GroupIndex", c.GroupIndex.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("UnboundType", c.UnboundType.ToString());
                e.SetAttribute("UnboundExpression", c.UnboundExpression);
                e.SetAttribute("FormatType", c.DisplayFormat.FormatType.ToString());
                e.SetAttribute("FormatString", c.DisplayFormat.FormatString);
                e.SetAttribute("Fixed", c.Fixed.ToString());
                foreach (GridColumnSummaryItem s in c.Summary)
                {
                    XmlElement se = doc.CreateElement("Summary");
                    se.SetAttribute("SummaryType", s.SummaryType.ToString());
                    se.SetAttribute("FieldName", s.FieldName ?? "");
                    se.SetAttribute("DisplayFormat", s.DisplayFormat ?? "");
                    e.AppendChild(se);
                }
                root.AppendChild(e);
            }
            SaveExtraLayout(doc, root);
            doc.Save(stream);
        }
        internal virtual void SaveExtraLayout(XmlDocument doc, XmlElement root) { }
        internal virtual void RestoreExtraLayout(XmlElement root) { }

        public void RestoreLayoutFromXml(string xmlFile) { RestoreLayoutFromXml(xmlFile, null); }
        /// <summary>
        /// The options argument is ignored here, as in the save methods.
        /// </summary>
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options)
        {
            using (var f = File.OpenRead(xmlFile)) RestoreLayoutFromStream(f, options);
        }
        public void RestoreLayoutFromStream(Stream stream) { RestoreLayoutFromStream(stream, null); }
        /// <summary>Restores columns saved by SaveLayoutTo*; XML in another format is ignored.</summary>
        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options)
        {
            var doc = new XmlDocument();
            try { doc.Load(stream); } catch (XmlException) { return; }
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != "GridViewLayout") return;
            BeginUpdate();
            try
            {
                var order = new List<KeyValuePair<int, GridColumn>>();
                // A view with no columns yet takes all of the layout's columns, as the grid's own restore adds them.
                bool noColumns = columns.Count == 0;
                foreach (XmlElement e in root.GetElementsByTagName("Column"))
                {
                    string field = e.GetAttribute("FieldName"), name = e.GetAttribute("Name");
                    GridColumn c = null;
                    if (!string.IsNullOrEmpty(name)) c = columns.ColumnByName(name);
                    if (c == null) c = columns.ColumnByFieldName(field);
                    UnboundColumnType ut; Enum.TryParse(e.GetAttribute("UnboundType"), out ut);
                    if (c == null)
                    {
                        if (!noColumns && ut == UnboundColumnType.Bound && string.IsNullOrEmpty(e.GetAttribute("UnboundExpression"))) continue;
                        c = new GridColumn { FieldName = field, Name = name };
                        columns.Add(c);
                    }
                    c.Caption = e.GetAttribute("Caption");
                    c.UnboundType = ut;
                    c.UnboundExpression = e.GetAttribute("UnboundExpression");
                    int w; if (int.TryParse(e.GetAttribute("Width"), out w)) c.Width = w;
                    int gi; if (int.TryParse(e.GetAttribute("GroupIndex"), out gi)) c.GroupIndex = gi;
                    FormatType ft; if (Enum.TryParse(e.GetAttribute("FormatType"), out ft)) c.DisplayFormat.FormatType = ft;
                    c.DisplayFormat.FormatString = e.GetAttribute("FormatString");
                    FixedStyle fx; if (Enum.TryParse(e.GetAttribute("Fixed"), out fx)) c.Fixed = fx;
                    ColumnSortOrder so; int si;
                    if (Enum.TryParse(e.GetAttribute("SortOrder"), out so) && int.TryParse(e.GetAttribute("SortIndex"), out si)) { c.SortIndex = si; c.SortOrder = so; }
                    var sums = e.GetElementsByTagName("Summary");
                    if (sums.Count > 0)
                    {
                        c.Summary.Clear();
                        foreach (XmlElement se in sums)
                        {
                            SummaryItemType st; Enum.TryParse(se.GetAttribute("SummaryType"), out st);
                            c.Summary.Add(st, se.GetAttribute("FieldName"), se.GetAttribute("DisplayFormat"));
                        }
                    }
                    int vi; int.TryParse(e.GetAttribute("VisibleIndex"), out vi);
                    order.Add(new KeyValuePair<int, GridColumn>(vi, c));
                }
                if (root.GetElementsByTagName("Column").Count > 0) visibleOrder.Clear(); // a layout without columns leaves them as they are
                foreach (var kv in order.Where(o => o.Key >= 0).OrderBy(o => o.Key)) visibleOrder.Add(kv.Value);
                RestoreExtraLayout(root);
                activeFilter = root.GetAttribute("ActiveFilterString");
                ApplyFilter();
            }
            finally { EndUpdate(); }
        }
        #endregion

        #region hit testing, best fit
        public GridHitInfo CalcHitInfo(Point pt)
        {
            if (gridControl == null) return new GridHitInfo { HitPoint = pt, View = this as GridView };
            return gridControl.CalcHitInfo(this, pt);
        }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        internal virtual int BestFitRows { get { return 500; } }
        public void BestFitColumns() { foreach (var c in visibleOrder.ToList()) BestFitColumn(c); }
        /// <summary>
        /// The applyAutoWidth argument is ignored; in DevExpress, true also fits the columns to the
        /// view's width.
        /// </summary>
        public void BestFitColumns(bool applyAutoWidth) { BestFitColumns(); }
        internal void BestFitColumn(GridColumn c)
        {
            try
            {
                Font f = gridControl != null ? gridControl.Font : Control.DefaultFont;
                int w = TextRenderer.MeasureText(c.GetCaption(), f).Width + 24;
                // A GridView's default BestFitMaxRowCount of -1 measures at most 1000 rows here;
                // DevExpress measures all rows for -1.
                int n = Math.Min(RowCount, BestFitRows <= 0 ? 1000 : BestFitRows);
                for (int h = 0; h < n; h++) w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(h, c), f).Width + 12);
                if (c.MaxWidth > 0) w = Math.Min(w, c.MaxWidth);
                c.Width = Math.Max(w, c.MinWidth);
            }
            catch (Exception) { }
        }
        #endregion

        sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();
            public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
        }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter, Footer }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView : ViewOptions
    {
        bool showGroupPanel = true, columnAutoWidth = true, showIndicator = true, showFooter, showColumnHeaders = true, showAutoFilterRow;
        bool enableOdd, enableEven, rowAutoHeight, allowCellMerge;
        public bool ShowGroupPanel { get { return showGroupPanel; } set { showGroupPanel = value; Raise(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Raise(); } }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; Raise(); } }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; Raise(); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; Raise(); } }
        public bool ShowAutoFilterRow { get { return showAutoFilterRow; } set { showAutoFilterRow = value; Raise(); } }
        public bool EnableAppearanceOddRow { get { return enableOdd; } set { enableOdd = value; Raise(); } }
        public bool EnableAppearanceEvenRow { get { return enableEven; } set { enableEven = value; Raise(); } }
        public bool RowAutoHeight { get { return rowAutoHeight; } set { rowAutoHeight = value; Raise(); } }
        public bool AllowCellMerge { get { return allowCellMerge; } set { allowCellMerge = value; Raise(); } }
        public bool AllowHtmlDrawGroups { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowHorizontalLines { get; set; } = true;
        public bool ShowVerticalLines { get; set; } = true;
        public DefaultBoolean ShowHorzLines { get; set; }
        public DefaultBoolean ShowVertLines { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowButtonMode { get; set; }
        NewItemRowPosition newItemRowPosition;
        /// <summary>Top or Bottom: the stand-in shows the new-item row below the rows.</summary>
        public NewItemRowPosition NewItemRowPosition { get { return newItemRowPosition; } set { newItemRowPosition = value; Raise(); } }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public int ColumnHeaderAutoHeight { get; set; }
    }

    public class GridOptionsBehavior : ViewOptions
    {
        bool editable = true, readOnly;
        public bool Editable { get { return editable; } set { editable = value; Raise(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Raise(); } }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public bool AllowPartialGroups { get; set; }
        public bool AllowFixedGroups { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
    }

    public class GridOptionsCustomization : ViewOptions
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowChangeColumnParent { get; set; }
    }

    public class GridOptionsSelection : ViewOptions
    {
        bool multiSelect; GridMultiSelectMode mode;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Raise(); } }
        public GridMultiSelectMode MultiSelectMode { get { return mode; } set { mode = value; Raise(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
    }

    public class GridOptionsMenu : ViewOptions
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowGroupSummaryEditorItem { get; set; }
        public bool ShowAddNewSummaryItem { get; set; }
    }

    public class GridOptionsPrint : ViewOptions
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool PrintSelectedRowsOnly { get; set; }
        public bool ExpandAllGroups { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool PrintDetails { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool PrintPreview { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public class RowCellClickEventArgs : DXMouseEventArgs
    {
        public RowCellClickEventArgs(DXMouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(DXMouseEventArgs e, int rowHandle, GridHitInfo hitInfo) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; HitInfo = hitInfo; }
        public int RowHandle { get; private set; }
        public GridHitInfo HitInfo { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool HighPriority { get; set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public class RowIndicatorCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, int rowHandle, IndicatorObjectInfoArgs info)
            : base(cache, info.Bounds, info.Appearance, rowHandle, new ObjectPainter(), info) { }
        public new IndicatorObjectInfoArgs Info { get { return (IndicatorObjectInfoArgs)base.Info; } }
    }

    /// <summary>A footer cell being drawn (summary text and value).</summary>
    public class GridFooterCellInfoArgs : StyleObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public object Value { get; set; }
        public GridColumn Column { get; set; }
        public GridSummaryItem SummaryItem { get; set; }
    }

    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);
    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        public FooterCellCustomDrawEventArgs(GraphicsCache cache, int rowHandle, GridColumn column, GridFooterCellInfoArgs info)
        { Cache = cache; RowHandle = rowHandle; Column = column; Info = info; }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get { return Info.Bounds; } }
        public AppearanceObject Appearance { get { return Info.Appearance; } }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public GridFooterCellInfoArgs Info { get; private set; }
        public ObjectPainter Painter { get; } = new ObjectPainter();
        public bool Handled { get; set; }
    }

    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);
    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column, object cellValue1, object cellValue2)
        { RowHandle1 = rowHandle1; RowHandle2 = rowHandle2; Column = column; CellValue1 = cellValue1; CellValue2 = cellValue2; }
        public int RowHandle1 { get; private set; }
        public int RowHandle2 { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue1 { get; private set; }
        public object CellValue2 { get; private set; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, DevExpress.XtraGrid.Menu.GridViewMenu menu, GridHitInfo hitInfo, Point point)
        { MenuType = menuType; Menu = menu; HitInfo = hitInfo; Point = point; Allow = true; }
        public GridMenuType MenuType { get; private set; }
        public DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; private set; }
        public Point Point { get; private set; }
        public bool Allow { get; set; }
    }

    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);
    public class GridMenuEventArgs : PopupMenuShowingEventArgs
    {
        public GridMenuEventArgs(GridMenuType menuType, DevExpress.XtraGrid.Menu.GridViewMenu menu, GridHitInfo hitInfo, Point point) : base(menuType, menu, hitInfo, point) { }
    }

    public delegate void GridMenuItemClickEventHandler(object sender, GridMenuItemClickEventArgs e);
    public class GridMenuItemClickEventArgs : EventArgs
    {
        public GridMenuItemClickEventArgs(GridColumn column, SummaryItemType summaryType, string summaryFormat, DevExpress.Utils.Menu.DXMenuItem item, GridMenuType menuType)
        { Column = column; SummaryType = summaryType; SummaryFormat = summaryFormat; DXMenuItem = item; MenuType = menuType; }
        public GridColumn Column { get; private set; }
        public SummaryItemType SummaryType { get; set; }
        public string SummaryFormat { get; set; }
        public DevExpress.Utils.Menu.DXMenuItem DXMenuItem { get; private set; }
        public GridMenuType MenuType { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>The table view of a GridControl.</summary>
    public class GridView : ColumnView
    {
        GridGroupSummaryItemCollection groupSummary;

        public GridView()
        {
            groupSummary = new GridGroupSummaryItemCollection(this);
            EventHandler changed = (s, e) => LayoutChanged();
            OptionsView.Changed += changed; OptionsBehavior.Changed += changed; OptionsSelection.Changed += changed;
        }
        public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public DevExpress.Utils.OptionsLayoutGrid OptionsLayout { get; } = new DevExpress.Utils.OptionsLayoutGrid();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get { return groupSummary; } }
        public GroupFooterShowMode GroupFooterShowMode { get; set; } = GroupFooterShowMode.VisibleIfExpanded;
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public object Images { get; set; }
        public int BestFitMaxRowCount { get; set; } = -1;
        internal override int BestFitRows { get { return BestFitMaxRowCount; } }
        int indicatorWidth = -1, rowHeight = -1;
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; LayoutChanged(); } }
        public int RowHeight { get { return rowHeight; } set { if (rowHeight == value) return; rowHeight = value; LayoutChanged(); } }
        public int RowSeparatorHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public int LevelIndent { get; set; } = -1;
        /// <summary>
        /// Always 0 because grouping is not done. DevExpress returns the number of grouped columns,
        /// so a GroupIndex set on a column, though kept in the layout XML, changes nothing shown
        /// here.
        /// </summary>
        public int GroupCount { get { return 0; } }
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";
        public string NewItemRowText { get; set; }
        /// <summary>The column customization form while it is shown.</summary>
        public Form CustomizationForm { get; private set; }

        internal override bool ViewEditable { get { return OptionsBehavior.Editable; } }
        internal override bool ViewReadOnly { get { return OptionsBehavior.ReadOnly; } }
        internal override bool AutoPopulate { get { return OptionsBehavior.AutoPopulateColumns; } }
        internal override bool MultiSelectEnabled { get { return OptionsSelection.MultiSelect; } }
        internal override bool CellSelectMode { get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect; } }
        internal override bool AutoSelectAll { get { return OptionsBehavior.AutoSelectAllInEditor; } }
        internal override bool NewItemRowShown
        {
            get { return OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.AllowAddRows != DefaultBoolean.False && ViewEditable && !ViewReadOnly && CanAddToList; }
        }

        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowObjectCustomDrawEventHandler CustomDrawFooter;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event RowObjectCustomDrawEventHandler CustomDrawRowFooter;
        public event FooterCellCustomDrawEventHandler CustomDrawRowFooterCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event CellMergeEventHandler CellMerge;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event GridMenuEventHandler ShowGridMenu;
        public event GridMenuItemClickEventHandler GridMenuItemClick;
        public event ColumnEventHandler ColumnUnboundExpressionChanged;
        public event ColumnEventHandler ColumnWidthChanged;
        public event ColumnEventHandler ColumnPositionChanged;
        public event EventHandler ShowCustomizationForm;
        public event EventHandler HideCustomizationForm;
        public event RowObjectEventHandler MasterRowExpanded;

        internal bool HasCustomSummary { get { return CustomSummaryCalculate != null; } }
        internal void RaiseCustomSummary(CustomSummaryEventArgs e) { CustomSummaryCalculate?.Invoke(this, e); }
        internal void RaiseUnboundExpressionChanged(GridColumn c) { ColumnUnboundExpressionChanged?.Invoke(this, new ColumnEventArgs(c)); }
        internal void RaiseColumnWidthChanged(GridColumn c) { ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(c)); }
        internal void RaiseRowCellClick(RowCellClickEventArgs e) { RowCellClick?.Invoke(this, e); }
        internal void RaiseRowClick(RowClickEventArgs e) { RowClick?.Invoke(this, e); }
        internal bool HasRowStyles { get { return RowCellStyle != null || RowStyle != null; } }
        internal void RaiseRowStyle(RowStyleEventArgs e) { RowStyle?.Invoke(this, e); }
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) { RowCellStyle?.Invoke(this, e); }
        internal void RaiseCellMerge(CellMergeEventArgs e) { CellMerge?.Invoke(this, e); }
        internal bool HasCustomDrawCell { get { return CustomDrawCell != null; } }
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCell?.Invoke(this, e); }
        internal bool HasCustomDrawRowIndicator { get { return CustomDrawRowIndicator != null; } }
        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) { CustomDrawRowIndicator?.Invoke(this, e); }
        internal void RaiseCustomDrawFooter(RowObjectCustomDrawEventArgs e) { CustomDrawFooter?.Invoke(this, e); }
        internal void RaiseCustomDrawFooterCell(FooterCellCustomDrawEventArgs e) { CustomDrawFooterCell?.Invoke(this, e); }
        internal RepositoryItem RaiseCustomRowCellEdit(int h, GridColumn col, RepositoryItem ri, bool forEditing)
        {
            var e = new CustomRowCellEditEventArgs(h, col, ri);
            CustomRowCellEdit?.Invoke(this, e);
            if (forEditing) CustomRowCellEditForEditing?.Invoke(this, e);
            return e.RepositoryItem;
        }
        internal bool HasCustomRowCellEdit { get { return CustomRowCellEdit != null; } }
        /// <summary>Raises PopupMenuShowing and ShowGridMenu; the menu to show, or null.</summary>
        internal PopupMenuShowingEventArgs RaiseMenu(GridMenuType type, GridHitInfo hi, Point pt)
        {
            var menu = new DevExpress.XtraGrid.Menu.GridViewMenu(this);
            var e = new GridMenuEventArgs(type, menu, hi, pt);
            PopupMenuShowing?.Invoke(this, e);
            if (e.Allow) ShowGridMenu?.Invoke(this, e);
            return e;
        }
        internal bool RaiseGridMenuItemClick(GridMenuItemClickEventArgs e) { GridMenuItemClick?.Invoke(this, e); return e.Handled; }

        /// <summary>
        /// The group and master-detail methods down to GetRowLevel do nothing or return fixed
        /// values, since there are no group or detail rows here; DevExpress expands, collapses and
        /// reports on real group and master rows.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandGroupRow(int rowHandle) { }
        public void CollapseGroupRow(int rowHandle) { }
        public bool GetRowExpanded(int rowHandle) { return true; }
        public void SetRowExpanded(int rowHandle, bool expanded) { }
        public void ExpandMasterRow(int rowHandle) { }
        public void CollapseMasterRow(int rowHandle) { }
        public object GetGroupRowValue(int rowHandle) { return null; }
        public object GetGroupRowValue(int rowHandle, GridColumn column) { return null; }
        public string GetGroupRowDisplayText(int rowHandle) { return ""; }
        public int GetChildRowCount(int rowHandle) { return 0; }
        public int GetChildRowHandle(int rowHandle, int childIndex) { return GridControl.InvalidRowHandle; }
        public int GetParentRowHandle(int rowHandle) { return GridControl.InvalidRowHandle; }
        public int GetRowLevel(int rowHandle) { return 0; }
        public void ClearGrouping() { foreach (GridColumn c in Columns) c.GroupIndex = -1; }
        /// <summary>
        /// Shows a plain text box for the expression; DevExpress's Expression Editor also lists
        /// fields, functions and operators to pick from.
        /// </summary>
        public void ShowUnboundExpressionEditor(GridColumn column)
        {
            if (column == null) return;
            using (var f = new Form { Text = "Expression Editor", Width = 420, Height = 160, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                var tb = new TextBox { Text = column.UnboundExpression, Left = 10, Top = 10, Width = 385 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 230, Top = 80 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 315, Top = 80 };
                f.Controls.AddRange(new Control[] { tb, ok, cancel });
                f.AcceptButton = ok; f.CancelButton = cancel;
                if (f.ShowDialog(gridControl == null ? null : gridControl.FindForm()) == DialogResult.OK) column.UnboundExpression = tb.Text;
            }
        }

        /// <summary>Shows a small window to show/hide columns (the column chooser).</summary>
        public void ColumnsCustomization()
        {
            // Lists every column allowed in the form as a check box that shows or hides it; the
            // DevExpress Customization Form lists only hidden columns, which are dragged to the
            // header to show them.
            if (CustomizationForm != null) { CustomizationForm.Activate(); return; }
            var f = new Form { Text = "Customization", Width = 220, Height = 320, FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false };
            var lb = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (GridColumn c in Columns) if (c.OptionsColumn.ShowInCustomizationForm) lb.Items.Add(c, c.Visible);
            lb.ItemCheck += (s, e) => { var c = (GridColumn)lb.Items[e.Index]; c.Visible = e.NewValue == CheckState.Checked; };
            f.Controls.Add(lb);
            f.FormClosed += (s, e) => { CustomizationForm = null; HideCustomizationForm?.Invoke(this, EventArgs.Empty); };
            CustomizationForm = f;
            Form owner = gridControl == null ? null : gridControl.FindForm();
            if (owner != null) f.Show(owner); else f.Show();
            ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
        }
        public void ShowCustomization() { ColumnsCustomization(); }
        public void DestroyCustomization() { if (CustomizationForm != null) CustomizationForm.Close(); }
        public void HideCustomization() { DestroyCustomization(); }

        public void CopyToClipboard()
        {
            var sb = new StringBuilder();
            var cols = VisibleOrder.ToList();
            if (OptionsBehavior.CopyToClipboardWithColumnHeaders) sb.AppendLine(string.Join("\t", cols.Select(c => c.GetCaption())));
            foreach (int h in GetSelectedRows()) sb.AppendLine(string.Join("\t", cols.Select(c => GetRowCellDisplayText(h, c))));
            try { Clipboard.SetText(sb.ToString()); } catch (Exception) { }
        }

        public GridViewInfo GetViewInfo() { return new GridViewInfo(this); }
        /// <summary>
        /// Empty: no filter editor dialog opens, unlike DevExpress.
        /// </summary>
        public void ShowFilterEditor(GridColumn defaultColumn) { }
        public void OptionsLayoutChanged() { LayoutChanged(); }

        internal override void SaveExtraLayout(XmlDocument doc, XmlElement root)
        {
            root.SetAttribute("ShowFooter", OptionsView.ShowFooter.ToString());
            root.SetAttribute("ShowGroupPanel", OptionsView.ShowGroupPanel.ToString());
        }
        internal override void RestoreExtraLayout(XmlElement root)
        {
            bool b;
            if (bool.TryParse(root.GetAttribute("ShowFooter"), out b)) OptionsView.ShowFooter = b;
            if (bool.TryParse(root.GetAttribute("ShowGroupPanel"), out b)) OptionsView.ShowGroupPanel = b;
        }
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
    public class ColumnHeaderCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, GridColumn column, HeaderObjectInfoArgs info) : base(cache, info.Bounds, info.Appearance, GridControl.InvalidRowHandle, new ObjectPainter(), info) { Column = column; }
        public GridColumn Column { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>The card view: shown like the table view, on the same data side.</summary>
    public class CardView : ColumnView
    {
        public CardView() { }
        public CardView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }
        public string CardCaptionFormat { get; set; }
        public int CardWidth { get; set; } = 200;
        public int MaximumCardColumns { get; set; } = -1;
        public int MaximumCardRows { get; set; } = -1;
        public int CardInterval { get; set; } = 10;
        public bool FocusedCardTopFieldIndex { get; set; }
        public Views.Grid.GridOptionsBehavior OptionsBehavior { get; } = new Views.Grid.GridOptionsBehavior();
        public Views.Grid.GridOptionsPrint OptionsPrint { get; } = new Views.Grid.GridOptionsPrint();
        public CardOptionsView OptionsView { get; } = new CardOptionsView();
        public Views.Grid.GridViewAppearances Appearance { get; } = new Views.Grid.GridViewAppearances();
        internal override bool ViewEditable { get { return OptionsBehavior.Editable; } }
        internal override bool ViewReadOnly { get { return OptionsBehavior.ReadOnly; } }
    }

    public class CardOptionsView : ViewOptions
    {
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowQuickCustomizeButton { get; set; } = true;
        public bool ShowFieldCaptions { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public bool ShowEmptyFields { get; set; } = true;
        public bool ShowHorzScrollBar { get; set; } = true;
        public bool ShowLineNumbers { get; set; }
    }
}
