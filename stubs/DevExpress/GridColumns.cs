// Stand-in for the DevExpress WinForms suite (no registry serves it): DevExpress.XtraGrid.Columns — grid columns,
// their options and collections, as the program uses them. Plain code; not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public enum FilterPopupMode { Default, List, CheckedList, Date, DateSmart, DateAlt, Excel }

    /// <summary>Column options. AllowEdit, AllowFocus and ReadOnly are read when a cell is entered, so a change
    /// refreshes nothing (a refresh would close the editor that is open, losing what was typed in it).</summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public FilterPopupMode FilterPopupMode { get; set; }
    }

    /// <summary>A grid column: bound to FieldName, or unbound (UnboundType / UnboundExpression).</summary>
    public class GridColumn : Component
    {
        string fieldName = "", caption = "", name = "", unboundExpression = "";
        int width = 75, pendingVisibleIndex = -1;
        RepositoryItem columnEdit;
        UnboundColumnType unboundType;
        ColumnSortOrder sortOrder;
        readonly FormatInfo displayFormat = new FormatInfo();
        readonly OptionsColumn optionsColumn = new OptionsColumn();
        readonly GridColumnSummaryItemCollection summary;
        internal ColumnView view;
        internal Type dataType;

        public GridColumn()
        {
            summary = new GridColumnSummaryItemCollection(this);
            displayFormat.Changed += (s, e) => Changed();
            AppearanceCell.Changed += (s, e) => Changed();
            AppearanceHeader.Changed += (s, e) => Changed();
        }

        void Changed() { if (view != null) view.OnColumnChanged(this); }

        public ColumnView View { get { return view; } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Name { get { return string.IsNullOrEmpty(name) && Site != null ? Site.Name : name; } set { name = value ?? ""; } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public string GetCaption() { return string.IsNullOrEmpty(caption) ? SplitName(fieldName) : caption; }
        public string GetTextCaption() { return GetCaption(); }
        public override string ToString() { return GetCaption(); }

        static string SplitName(string s)
        {
            if (string.IsNullOrEmpty(s)) return "";
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '_') { sb.Append(' '); continue; }
                if (i > 0 && char.IsUpper(c) && char.IsLower(s[i - 1])) sb.Append(' ');
                sb.Append(c);
            }
            return sb.ToString();
        }

        public int Width { get { return width; } set { if (width == Math.Max(1, value)) return; width = Math.Max(1, value); Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public bool Visible
        {
            get { return VisibleIndex >= 0; }
            set
            {
                if (view == null) { pendingVisibleIndex = value ? Math.Max(pendingVisibleIndex, int.MaxValue / 2) : -1; return; }
                view.SetColumnVisible(this, value);
            }
        }
        public int VisibleIndex
        {
            get { if (view == null) return pendingVisibleIndex >= int.MaxValue / 2 ? 0 : pendingVisibleIndex; return view.GetVisibleIndex(this); }
            set { if (view == null) { pendingVisibleIndex = value; return; } view.SetVisibleIndex(this, value); }
        }
        internal int PendingVisibleIndex { get { return pendingVisibleIndex; } set { pendingVisibleIndex = value; } }
        public int AbsoluteIndex { get { return view == null ? -1 : view.Columns.IndexOf(this); } set { if (view != null) view.Columns.Move(this, value); } }
        /// <summary>
        /// The setter only stores the value and notifies no view, unlike DevExpress, where setting
        /// GroupIndex to 0 or more groups the view by this column at once and -1 ungroups it; Group
        /// and UnGroup here do no more than set it.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public void Group() { GroupIndex = 0; }
        public void UnGroup() { GroupIndex = -1; }
        /// <summary>
        /// This only stores the value and raises no change, unlike DevExpress, where setting Fixed
        /// anchors the column to the left or right edge of the view right away.
        /// </summary>
        public FixedStyle Fixed { get; set; }
        public ColumnSortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; if (view != null) view.OnSortChanged(this); } }
        /// <summary>
        /// The setter only stores the value and notifies no view, unlike DevExpress, where setting
        /// SortIndex changes the view's sorting. Only SortOrder calls OnSortChanged here.
        /// </summary>
        public int SortIndex { get; set; } = -1;
        internal void SetSortSilently(ColumnSortOrder order) { sortOrder = order; }

        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public OptionsColumn OptionsColumn { get { return optionsColumn; } }
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();

        public UnboundColumnType UnboundType { get { return unboundType; } set { unboundType = value; Changed(); } }
        public string UnboundExpression
        {
            get { return unboundExpression; }
            set { if (unboundExpression == (value ?? "")) return; unboundExpression = value ?? ""; Changed(); if (view is DevExpress.XtraGrid.Views.Grid.GridView) ((DevExpress.XtraGrid.Views.Grid.GridView)view).RaiseUnboundExpressionChanged(this); }
        }
        public bool ShowUnboundExpressionMenu { get; set; }
        /// <summary>Unbound: an UnboundExpression, or an UnboundType whose FieldName is no field of the data source.</summary>
        public bool IsUnbound { get { return unboundType != UnboundColumnType.Bound && dataType == null || !string.IsNullOrEmpty(unboundExpression); } }

        /// <summary>The type of the column's values (from the data, or from UnboundType).</summary>
        public Type ColumnType
        {
            get
            {
                if (!IsUnbound && dataType != null) return dataType;
                switch (unboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                    case UnboundColumnType.Object: return typeof(object);
                }
                return dataType ?? typeof(object);
            }
        }

        public GridColumnSummaryItemCollection Summary { get { return summary; } }
        /// <summary>The column's first total summary (created when first asked for).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (summary.Count == 0) summary.Add(new GridColumnSummaryItem(SummaryItemType.None, fieldName, ""));
                return summary[0];
            }
        }
        internal void SummaryChanged() { if (view != null) view.OnSummaryChanged(); }

        public void BestFit() { if (view != null) view.BestFitColumn(this); }
    }

    /// <summary>The columns of a view; string indexer finds a column by FieldName (then by Name), null when missing.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public ColumnView View { get { return view; } }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }
        public new GridColumn this[int index] { get { return index >= 0 && index < Count ? base[index] : null; } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            if (fieldName == null) return null;
            foreach (GridColumn c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            foreach (GridColumn c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public GridColumn ColumnByName(string name)
        {
            if (name == null) return null;
            foreach (GridColumn c in this) if (c.Name == name) return c;
            return null;
        }

        public new GridColumn Add(GridColumn column) { if (column != null && !Contains(column)) base.Add(column); return column; }
        public GridColumn Add() { return Add(new GridColumn()); }
        public GridColumn AddField(string fieldName) { return Add(new GridColumn { FieldName = fieldName }); }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddField(fieldName); c.Caption = caption; c.Visible = true; return c; }
        public void AddRange(GridColumn[] columns) { if (columns == null) return; view.BeginUpdate(); try { foreach (var c in columns) Add(c); } finally { view.EndUpdate(); } }
        public new bool Remove(GridColumn column) { return base.Remove(column); }
        internal void Move(GridColumn column, int index)
        {
            if (!Contains(column)) return;
            base.RemoveItem(IndexOf(column));
            base.InsertItem(Math.Max(0, Math.Min(index, Count)), column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            if (item == null) return;
            if (item.view != null && item.view != view) item.view.Columns.Remove(item);
            base.InsertItem(index, item);
            item.view = view;
            view.OnColumnAdded(item);
        }
        protected override void RemoveItem(int index)
        {
            GridColumn c = base[index];
            base.RemoveItem(index);
            c.view = null;
            view.OnColumnRemoved(c);
        }
        protected override void ClearItems()
        {
            var all = new List<GridColumn>(this);
            base.ClearItems();
            foreach (var c in all) { c.view = null; }
            view.OnColumnsCleared();
        }
        protected override void SetItem(int index, GridColumn item) { RemoveItem(index); InsertItem(index, item); }
    }

    /// <summary>The shown columns, in VisibleIndex order.</summary>
    public class GridColumnReadOnlyCollection : ReadOnlyCollection<GridColumn>
    {
        public GridColumnReadOnlyCollection(IList<GridColumn> list) : base(list) { }
        public new GridColumn this[int index] { get { return index >= 0 && index < Count ? base[index] : null; } }
        public GridColumn this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; } }
    }
}
