// Stand-in for the DevExpress WinForms suite (no registry serves it): DevExpress.XtraGrid.Views.Grid.ViewInfo (hit
// information, view info), DevExpress.XtraGrid.Menu (the grid's popup menu) and DevExpress.XtraGrid.Export (export
// links), as the program uses them. Plain code; not the real library.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None, Column, ColumnButton, ColumnEdge, ColumnFilterButton, ColumnPanel, RowCell, RowIndicator, RowGroupButton,
        Row, RowPreview, RowDetail, RowDetailIndicator, EmptyRow, GroupPanel, GroupPanelColumn, Footer, FooterCell,
        CustomizationForm, FilterPanel, VScrollBar, HScrollBar, MasterTabPageHeader, RowEdge
    }

    /// <summary>What is under a point of the grid.</summary>
    public class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public GridView View { get; internal set; }
        public Point HitPoint { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public GridColumn Column { get; internal set; }
        public int RowHandle { get; internal set; }
        public GridFooterCellInfoArgs FooterCell { get; internal set; }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnEdge || HitTest == GridHitTest.ColumnFilterButton; } }
        public bool InColumnPanel { get { return InColumn || HitTest == GridHitTest.ColumnButton || HitTest == GridHitTest.ColumnPanel; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowEdge; } }
        public bool InDataRow { get { return InRow && RowHandle >= 0; } }
        /// <summary>
        /// InGroupRow is always false in this stub, whereas in DevExpress it is true when the point
        /// lies on a group row.
        /// </summary>
        public bool InGroupRow { get { return false; } }
        public bool InGroupPanel { get { return HitTest == GridHitTest.GroupPanel || HitTest == GridHitTest.GroupPanelColumn; } }
        public bool InFilterPanel { get { return HitTest == GridHitTest.FilterPanel; } }
        public bool InFooter { get { return HitTest == GridHitTest.Footer || HitTest == GridHitTest.FooterCell; } }
        /// <summary>
        /// InGroupColumn is always false in this stub, whereas DevExpress reports true for a column
        /// header shown in the group panel.
        /// </summary>
        public bool InGroupColumn { get { return false; } }
        public override string ToString() { return HitTest + (Column != null ? " " + Column.FieldName : "") + " " + RowHandle; }
    }

    public class GridCellInfo
    {
        public GridCellInfo() { }
        public GridCellInfo(GridColumn column, int rowHandle, Rectangle bounds) { Column = column; RowHandle = rowHandle; Bounds = bounds; }
        public GridColumn Column { get; internal set; }
        public int RowHandle { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public Rectangle CellValueRect { get { return Bounds; } }
        public object CellValue { get; internal set; }
    }

    public class GridViewRects
    {
        public int ColumnPanelWidth { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public Rectangle Rows { get; internal set; }
        public Rectangle Footer { get; internal set; }
        public Rectangle ColumnPanel { get; internal set; }
        public int IndicatorWidth { get; internal set; }
    }

    /// <summary>Sizes of the shown grid.</summary>
    public class GridViewInfo
    {
        readonly GridView view;
        public GridViewInfo(GridView view)
        {
            this.view = view;
            ViewRects = new GridViewRects();
            var gc = view.GridControl;
            if (gc != null)
            {
                int w = 0;
                foreach (var c in view.VisibleColumns) w += c.Width;
                ViewRects.ColumnPanelWidth = gc.IsHandleCreated ? Math.Max(w, gc.Grid.DisplayRectangle.Width - (gc.Grid.RowHeadersVisible ? gc.Grid.RowHeadersWidth : 0)) : w;
                ViewRects.Bounds = gc.ClientRectangle;
                ViewRects.Rows = gc.Grid.Bounds;
                ViewRects.IndicatorWidth = gc.Grid.RowHeadersVisible ? gc.Grid.RowHeadersWidth : 0;
            }
        }
        public GridView View { get { return view; } }
        public GridViewRects ViewRects { get; private set; }
        /// <summary>
        /// Group footer, group footer cell and column header heights are fixed pixel counts in this
        /// stub, whereas DevExpress works them out from the view's appearance and painting.
        /// </summary>
        public int GroupFooterHeight { get { return 22; } }
        public int GroupFooterCellHeight { get { return 18; } }
        public int ColumnRowHeight { get { return 22; } }
        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            Rectangle r = view.GridControl == null ? Rectangle.Empty : view.GridControl.GetCellBounds(rowHandle, column);
            if (view.GridControl != null && !r.IsEmpty) r.Offset(view.GridControl.Grid.Left, view.GridControl.Grid.Top);
            return new GridCellInfo(column, rowHandle, r) { CellValue = view.GetRowCellValue(rowHandle, column) };
        }
        public GridCellInfo GetGridCellInfo(GridHitInfo hi) { return GetGridCellInfo(hi.RowHandle, hi.Column); }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>The grid's popup menu (a DXPopupMenu for a view); Init builds the items, Show shows them.</summary>
    public class GridViewMenu : DXPopupMenu
    {
        bool hooked;
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; private set; }
        public GridHitInfo HitInfo { get; private set; }
        public GridColumn Column { get { return HitInfo == null ? null : HitInfo.Column; } }

        /// <summary>Builds the menu's items for a hit (CreateItems).</summary>
        public virtual void Init(GridHitInfo hitInfo) { HitInfo = hitInfo; Items.Clear(); hooked = false; CreateItems(); }
        public virtual void Init(object info) { Init(info as GridHitInfo); }
        protected virtual void CreateItems() { }

        /// <summary>Called for every item chosen in the menu (after the item's own handler).</summary>
        protected virtual void OnMenuItemClick(object sender, EventArgs e) { RaiseClickEvent(sender, e); }

        /// <summary>Raises the view's GridMenuItemClick for the item; true when a handler handled it.</summary>
        protected bool RaiseClickEvent(object sender, object tag)
        {
            var item = sender as DXMenuItem;
            if (View == null || item == null) return false;
            var e = new GridMenuItemClickEventArgs(Column, DevExpress.Data.SummaryItemType.None, "", item, GridMenuType.Column);
            return View.RaiseGridMenuItemClick(e);
        }

        void Hook(DXSubMenuItem owner)
        {
            foreach (var i in owner.Items)
            {
                i.Click += (s, e) => OnMenuItemClick(s, e);
                var sub = i as DXSubMenuItem;
                if (sub != null) Hook(sub);
            }
        }

        /// <summary>Shows the menu at a point of the grid.</summary>
        public void Show(Point pt)
        {
            if (!hooked) { Hook(this); hooked = true; }
            Control c = View == null ? null : View.GridControl;
            if (c == null) return;
            ShowPopup(c, pt);
        }
    }
}

namespace DevExpress.XtraGrid.Export
{
    public enum ExportPhase { Link, Export, Count }

    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(ExportPhase phase, int position) { Phase = phase; Position = position; }
        public ExportPhase Phase { get; private set; }
        public int Position { get; private set; }
    }

    /// <summary>Exports a view through a provider (the program's providers are none: the link reports progress).</summary>
    public class BaseExportLink
    {
        protected readonly BaseView view;
        protected readonly IExportProvider provider;
        public BaseExportLink(BaseView view, IExportProvider provider) { this.view = view; this.provider = provider; }
        public event ProgressEventHandler Progress;
        /// <summary>
        /// In this stub ExportTo writes nothing through the provider and ignores closeStream. It
        /// only raises three Progress events and returns true, whereas the DevExpress link exports
        /// the view's rows through the provider.
        /// </summary>
        public bool ExportTo(bool closeStream)
        {
            Progress?.Invoke(this, new ProgressEventArgs(ExportPhase.Link, 0));
            Progress?.Invoke(this, new ProgressEventArgs(ExportPhase.Link, 100));
            Progress?.Invoke(this, new ProgressEventArgs(ExportPhase.Export, 100));
            return true;
        }
        public void ExportTo() { ExportTo(true); }
    }

    public class GridViewExportLink : BaseExportLink
    {
        public GridViewExportLink(BaseView view, IExportProvider provider) : base(view, provider) { }
        public bool ExpandAll { get; set; } = true;
        public bool ExportDetails { get; set; }
    }
}
