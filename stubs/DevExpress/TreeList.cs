// Stand-in for the DevExpress WinForms suite (no registry serves it): DevExpress.XtraTreeList (+ .Columns, .Nodes,
// .ViewInfo) — a tree list built from DataSource + KeyFieldName + ParentFieldName and shown in a DataGridView (one row
// per expanded node, with indent, expand button and check box drawn in the first column). Plain WinForms code with
// only the members the program calls; not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.LookAndFeel;
using DevExpress.StandInSupport;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList
{
    public enum LineStyle { None, Percent50, Dark, Solid, Light, Wide, Large }
    public enum HitInfoType { None, Empty, Cell, Column, ColumnEdge, ColumnButton, Button, StateImage, SelectImage, RowIndicator, Row, NodeCheckBox, SummaryFooter, VScrollBar, HScrollBar }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }

    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);
    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node) { PrevState = prevState; State = state; CanCheck = true; }
        public CheckState PrevState { get; private set; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void FilterNodeEventHandler(object sender, FilterNodeEventArgs e);
    public class FilterNodeEventArgs : NodeEventArgs
    {
        public FilterNodeEventArgs(TreeListNode node) : base(node) { }
        public bool Handled { get; set; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) : base(node) { Column = column; Appearance = appearance; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public TreeListNode Node { get; internal set; }
        public Point MousePoint { get; internal set; }
        public bool InColumn { get { return HitInfoType == HitInfoType.Column; } }
        public bool InRow { get { return Node != null; } }
    }

    public class TreeListOptionsBehavior
    {
        /// <summary>
        /// AllowIndeterminateCheckState and AllowRecursiveNodeChecking are only stored in this
        /// stub. A user toggle switches only the clicked node between Checked and Unchecked, unlike
        /// DevExpress, where recursive checking also sets the child nodes and updates the parents'
        /// states.
        /// </summary>
        public bool AllowIndeterminateCheckState { get; set; }
        /// <summary>
        /// Editable is only stored here. TreeGrid is always ReadOnly, so no cell is edited in place
        /// and no user edit raises CellValueChanged, unlike DevExpress, which lets cells be edited
        /// by default.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        /// <summary>
        /// EnableFiltering is only stored, and this stub never raises FilterNode, unlike
        /// DevExpress, which raises FilterNode for each node when the tree is filtered.
        /// </summary>
        public bool EnableFiltering { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }
    public class TreeListOptionsLayout : OptionsLayoutBase { public bool AddNewColumns { get; set; } = true; }
    /// <summary>
    /// Both menu flags are only stored, and no column or footer menu is ever shown, unlike
    /// DevExpress, which opens these menus on a right-click.
    /// </summary>
    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }
    public class TreeListOptionsSelection
    {
        /// <summary>
        /// MultiSelect is only stored here. TreeGrid sets its own MultiSelect to false, so only one
        /// row is selected at a time, unlike DevExpress, which allows selecting several nodes when
        /// this is true.
        /// </summary>
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
    public class TreeListOptionsView
    {
        internal Action Changed;
        bool showCheckBoxes, showColumns = true, showIndicator = true;
        public bool ShowCheckBoxes { get { return showCheckBoxes; } set { showCheckBoxes = value; Changed?.Invoke(); } }
        public bool ShowColumns { get { return showColumns; } set { showColumns = value; Changed?.Invoke(); } }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; Changed?.Invoke(); } }
        /// <summary>
        /// Only ShowCheckBoxes, ShowColumns, ShowIndicator and AutoWidth change what the grid shows
        /// in this stub. The remaining view options, and PreviewFieldName, are only stored, unlike
        /// DevExpress, which uses them to draw or hide grid lines, root buttons, preview rows and
        /// the footer.
        /// </summary>
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ExpandButtonCentered { get; set; } = true;
        public bool ShowSummaryFooter { get; set; }
        public bool ShowRoot { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool AutoWidth { get; set; } = true;
    }
    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
    }

    /// <summary>A tree list: nodes from DataSource rows linked by KeyFieldName/ParentFieldName.</summary>
    public class TreeList : Control, ISupportInitialize, ITableSource, DevExpress.XtraPrinting.IPrintable
    {
        object dataSource; string keyField = "ID", parentField = "ParentID", previewField = "";
        IList rows; IBindingList hooked;
        readonly TreeListNodes nodes;
        readonly TreeListColumnCollection columns;
        TreeListNode focusedNode;
        bool dirty, building, lockReload; int initCount;
        internal readonly TreeGrid Grid;
        readonly List<TreeListNode> shown = new List<TreeListNode>();
        bool syncPending, updatingFromTree;

        public TreeList()
        {
            nodes = new TreeListNodes(this, null);
            columns = new TreeListColumnCollection(this);
            OptionsView.Changed = RequestSync;
            Grid = new TreeGrid(this) { Dock = DockStyle.Fill };
            Controls.Add(Grid);
            Size = new Size(300, 200);
        }

        #region properties
        [AttributeProvider(typeof(IListSource))]
        public object DataSource { get { return dataSource; } set { dataSource = value; Hook(); MarkDirty(); } }
        public string KeyFieldName { get { return keyField; } set { keyField = value ?? ""; MarkDirty(); } }
        public string ParentFieldName { get { return parentField; } set { parentField = value ?? ""; MarkDirty(); } }
        public string PreviewFieldName { get { return previewField; } set { previewField = value ?? ""; } }
        /// <summary>
        /// RootValue is only stored in this stub. EnsureNodes never reads it and makes a root of
        /// every row whose parent key matches no row, itself or one of its own descendants, unlike
        /// DevExpress, which uses RootValue to pick the root rows.
        /// </summary>
        public object RootValue { get; set; } = 0;
        public TreeListNodes Nodes { get { EnsureNodes(); return nodes; } }
        public TreeListColumnCollection Columns { get { EnsureNodes(); return columns; } }
        public TreeListColumnCollection VisibleColumns { get { var c = new TreeListColumnCollection(null); foreach (var x in VisibleOrder()) c.AddInternal(x); return c; } }
        /// <summary>
        /// Setting FocusedColumn only stores it and does not move the grid's current cell, unlike
        /// DevExpress, which moves the focus to that column. OnCurrentCellChanged overwrites it
        /// from the grid.
        /// </summary>
        public TreeListColumn FocusedColumn { get; set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        /// <summary>
        /// TreeLineStyle is only stored here. OnCellPainting draws an expand box but no lines
        /// between nodes, unlike DevExpress, which draws the tree lines in this style.
        /// </summary>
        public LineStyle TreeLineStyle { get; set; } = LineStyle.Percent50;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListViewInfo ViewInfo { get { return new TreeListViewInfo(this); } }
        public int AllNodesCount { get { return AllNodes().Count(); } }

        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterCheckNode;
        public event NodeEventHandler AfterFocusNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        /// <summary>
        /// This stub never raises AfterExpand or AfterCollapse. Expanded, ExpandAll and CollapseAll
        /// only set the flag and request a sync, unlike DevExpress, which raises these events after
        /// a node expands or collapses.
        /// </summary>
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event CellValueChangedEventHandler CellValueChanged;
        public event FilterNodeEventHandler FilterNode;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        #endregion

        #region building nodes
        void Hook()
        {
            if (hooked != null) hooked.ListChanged -= OnListChanged;
            object l = DevExpress.XtraGrid.Views.Base.ColumnView.ResolveList(dataSource, null, out DataTable t, out IList src);
            rows = l as IList;
            hooked = rows as IBindingList;
            if (hooked != null) hooked.ListChanged += OnListChanged;
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (building || lockReload) return;
            if (e.ListChangedType == ListChangedType.ItemChanged) { Grid.Invalidate(); return; }
            MarkDirty();
        }
        void MarkDirty() { dirty = true; if (initCount == 0) RequestSync(); }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) MarkDirty(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }
        public void LockReloadNodes() { lockReload = true; }
        public void UnlockReloadNodes() { lockReload = false; RequestSync(); }
        public void RefreshDataSource() { MarkDirty(); EnsureNodes(); }
        public void ForceInitialize() { EnsureNodes(); }
        public void PopulateColumns() { columns.ClearInternal(); PopulateColumnsCore(); RequestSync(); }

        PropertyDescriptorCollection Props() { return rows == null ? null : ListBindingHelper.GetListItemProperties(rows); }

        void PopulateColumnsCore()
        {
            var props = Props();
            if (props == null) return;
            foreach (PropertyDescriptor pd in props)
            {
                if (!OptionsBehavior.PopulateServiceColumns && (pd.Name == keyField || pd.Name == parentField)) continue;
                var c = new TreeListColumn { FieldName = pd.Name };
                c.dataType = pd.PropertyType;
                columns.AddInternal(c);
                c.visibleIndex = columns.Count - 1;
            }
        }

        internal void EnsureNodes()
        {
            if (!dirty || building || initCount > 0) return;
            building = true;
            try
            {
                dirty = false;
                var oldFocusKey = focusedNode == null ? null : focusedNode.GetValue(keyField);
                nodes.ClearInternal();
                focusedNode = null;
                if (rows == null) return;
                var props = Props();
                if (columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumnsCore();
                foreach (TreeListColumn c in columns) { var pd = props == null ? null : props.Find(c.FieldName, true); if (pd != null) c.dataType = pd.PropertyType; }
                PropertyDescriptor keyPd = props == null ? null : props.Find(keyField, true);
                PropertyDescriptor parPd = props == null ? null : props.Find(parentField, true);
                var all = new List<TreeListNode>();
                var byKey = new Dictionary<string, TreeListNode>();
                int id = 0;
                foreach (object row in rows)
                {
                    var n = new TreeListNode(this, row, id++);
                    all.Add(n);
                    if (keyPd != null) { string k = KeyText(keyPd.GetValue(row)); if (k != null && !byKey.ContainsKey(k)) byKey[k] = n; }
                }
                foreach (var n in all)
                {
                    TreeListNode parent = null;
                    if (keyPd != null && parPd != null)
                    {
                        string p = KeyText(parPd.GetValue(n.Row));
                        if (p != null && byKey.TryGetValue(p, out parent) && (parent == n || IsAncestor(n, parent))) parent = null;
                    }
                    if (parent == null) nodes.AddInternal(n); else parent.Nodes.AddInternal(n);
                }
                if (oldFocusKey != null) focusedNode = AllNodes().FirstOrDefault(x => Equals(x.GetValue(keyField), oldFocusKey));
                if (focusedNode == null && nodes.Count > 0) focusedNode = nodes[0];
            }
            finally { building = false; }
            RequestSync();
        }
        static string KeyText(object v) { return v == null || v is DBNull ? null : Convert.ToString(v, CultureInfo.InvariantCulture); }
        static bool IsAncestor(TreeListNode node, TreeListNode candidate)
        {
            for (var p = candidate.ParentNode; p != null; p = p.ParentNode) if (p == node) return true;
            return false;
        }

        internal IEnumerable<TreeListNode> AllNodes()
        {
            EnsureNodes();
            var stack = new Stack<TreeListNode>(nodes.Reverse());
            while (stack.Count > 0)
            {
                var n = stack.Pop();
                yield return n;
                for (int i = n.Nodes.Count - 1; i >= 0; i--) stack.Push(n.Nodes[i]);
            }
        }
        public TreeListNode FindNodeByKeyID(object keyId) { return AllNodes().FirstOrDefault(n => Equals(KeyText(n.GetValue(keyField)), KeyText(keyId))); }
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) { return AllNodes().FirstOrDefault(n => Equals(KeyText(n.GetValue(fieldName)), KeyText(value))); }
        public TreeListNode FindNodeByID(int nodeId) { return AllNodes().FirstOrDefault(n => n.Id == nodeId); }
        public List<TreeListNode> GetAllCheckedNodes() { return AllNodes().Where(n => n.Checked).ToList(); }
        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Row; }

        public TreeListNode FocusedNode
        {
            get { EnsureNodes(); return focusedNode; }
            set
            {
                EnsureNodes();
                if (focusedNode == value) return;
                var old = focusedNode;
                focusedNode = value;
                for (var p = value == null ? null : value.ParentNode; p != null; p = p.ParentNode) if (!p.expanded) { p.expanded = true; RequestSync(); }
                SyncFocus();
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
                AfterFocusNode?.Invoke(this, new NodeEventArgs(value));
            }
        }
        public void ExpandAll() { foreach (var n in AllNodes()) n.expanded = true; RequestSync(); }
        public void CollapseAll() { foreach (var n in AllNodes()) n.expanded = false; RequestSync(); }
        public void CheckAll() { foreach (var n in AllNodes()) n.CheckState = CheckState.Checked; }
        public void UncheckAll() { foreach (var n in AllNodes()) n.CheckState = CheckState.Unchecked; }
        public void BestFitColumns()
        {
            try
            {
                foreach (var c in VisibleOrder())
                {
                    int w = TextRenderer.MeasureText(c.GetCaption(), Font).Width + 20;
                    foreach (var n in AllNodes().Take(500)) w = Math.Max(w, TextRenderer.MeasureText(n.GetDisplayText(c), Font).Width + 12 + (c.VisibleIndex == 0 ? 18 * (n.Level + 2) : 0));
                    c.Width = w;
                }
            }
            catch (Exception) { }
            RequestSync();
        }
        internal void RaiseCellValueChanged(TreeListColumn c, TreeListNode n, object v) { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(c, n, v)); }
        #endregion

        #region columns
        internal List<TreeListColumn> VisibleOrder()
        {
            return columns.Where(c => c.visibleIndex >= 0).OrderBy(c => c.visibleIndex).ToList();
        }
        internal void OnColumnVisibleIndexChanged(TreeListColumn c, int index)
        {
            var order = VisibleOrder();
            order.Remove(c);
            if (index >= 0) order.Insert(Math.Min(index, order.Count), c);
            foreach (var x in columns) x.visibleIndex = -1;
            for (int i = 0; i < order.Count; i++) order[i].visibleIndex = i;
            RequestSync();
        }
        #endregion

        #region showing
        internal void RequestSync()
        {
            if (!IsHandleCreated || IsDisposed) { syncPending = true; return; }
            if (syncPending) return;
            syncPending = true;
            try { BeginInvoke((Action)(() => { if (syncPending && !IsDisposed) SyncNow(); })); } catch (InvalidOperationException) { }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); SyncNow(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (Grid.CanFocus) Grid.Focus(); }

        void CollectShown(TreeListNodes list)
        {
            foreach (TreeListNode n in list)
            {
                if (!n.Visible) continue;
                shown.Add(n);
                if (n.expanded) CollectShown(n.Nodes);
            }
        }

        internal void SyncNow()
        {
            syncPending = false;
            EnsureNodes();
            updatingFromTree = true;
            try
            {
                Grid.RowCount = 0;
                Grid.Columns.Clear();
                shown.Clear();
                CollectShown(nodes);
                Grid.ColumnHeadersVisible = OptionsView.ShowColumns;
                Grid.RowHeadersVisible = OptionsView.ShowIndicator;
                Grid.AutoSizeColumnsMode = OptionsView.AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                var cols = new List<DataGridViewColumn>();
                foreach (var c in VisibleOrder())
                {
                    var dc = new DataGridViewTextBoxColumn { Tag = c, HeaderText = c.GetCaption(), Width = c.Width, SortMode = DataGridViewColumnSortMode.NotSortable, FillWeight = Math.Max(1, Math.Min(c.Width, 1000)) };
                    Type t = Nullable.GetUnderlyingType(c.ColumnType) ?? c.ColumnType;
                    if (t == typeof(decimal) || t == typeof(double) || t == typeof(int) || t == typeof(long) || t == typeof(float)) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    cols.Add(dc);
                }
                Grid.Columns.AddRange(cols.ToArray());
                if (cols.Count > 0) Grid.RowCount = shown.Count;
            }
            finally { updatingFromTree = false; }
            SyncFocus();
        }
        void SyncFocus()
        {
            if (!IsHandleCreated || syncPending || Grid.Columns.Count == 0) return;
            int r = shown.IndexOf(focusedNode);
            updatingFromTree = true;
            try { if (r >= 0 && r < Grid.RowCount) Grid.CurrentCell = Grid[0, r]; }
            catch (InvalidOperationException) { }
            finally { updatingFromTree = false; }
        }
        internal TreeListNode NodeAt(int row) { return row >= 0 && row < shown.Count ? shown[row] : null; }
        internal int Indent(TreeListNode n) { return 4 + n.Level * 16; }

        internal void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            var n = NodeAt(e.RowIndex);
            var c = e.ColumnIndex >= 0 ? Grid.Columns[e.ColumnIndex].Tag as TreeListColumn : null;
            if (n == null || c == null) return;
            e.Value = n.GetDisplayText(c);
        }
        internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            var n = NodeAt(e.RowIndex);
            var c = e.ColumnIndex >= 0 ? Grid.Columns[e.ColumnIndex].Tag as TreeListColumn : null;
            if (n == null || c == null) return;
            if (e.ColumnIndex == 0) e.CellStyle.Padding = new Padding(Indent(n) + 14 + (OptionsView.ShowCheckBoxes ? 16 : 0), 0, 0, 0);
            // Only the back color, fore color and font from the handler's appearance reach the
            // cell here, and each one only when its Use flag is set. Other appearance settings are
            // dropped, unlike DevExpress, which applies the whole appearance.
            if (NodeCellStyle == null) return;
            var a = new AppearanceObject();
            NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(n, c, a));
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.HasFont) e.CellStyle.Font = a.Font;
        }
        internal void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex != 0 || e.RowIndex < 0) return;
            var n = NodeAt(e.RowIndex);
            if (n == null) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            int x = e.CellBounds.X + Indent(n), cy = e.CellBounds.Y + e.CellBounds.Height / 2;
            if (n.HasChildren)
            {
                var box = new Rectangle(x, cy - 5, 10, 10);
                e.Graphics.FillRectangle(Brushes.White, box);
                e.Graphics.DrawRectangle(Pens.Gray, box);
                e.Graphics.DrawLine(Pens.Black, box.X + 2, cy, box.Right - 2, cy);
                if (!n.expanded) e.Graphics.DrawLine(Pens.Black, box.X + 5, box.Y + 2, box.X + 5, box.Bottom - 2);
            }
            if (OptionsView.ShowCheckBoxes)
            {
                var state = n.CheckState == CheckState.Checked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal
                    : n.CheckState == CheckState.Indeterminate ? System.Windows.Forms.VisualStyles.CheckBoxState.MixedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
                CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(x + 14, cy - 6), state);
            }
            e.Handled = true;
        }
        internal void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 0 || e.Button != MouseButtons.Left) return;
            var n = NodeAt(e.RowIndex);
            if (n == null) return;
            int x = Indent(n);
            if (n.HasChildren && e.X >= x - 2 && e.X < x + 12) { n.Expanded = !n.Expanded; return; }
            if (OptionsView.ShowCheckBoxes && e.X >= x + 12 && e.X < x + 30) UserToggleCheck(n);
        }
        internal void UserToggleCheck(TreeListNode n)
        {
            var prev = n.CheckState;
            var next = prev == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            var e = new CheckNodeEventArgs(n, prev, next);
            BeforeCheckNode?.Invoke(this, e);
            if (!e.CanCheck) return;
            n.CheckState = e.State;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(n));
            Grid.Invalidate();
        }
        internal void OnCurrentCellChanged()
        {
            if (Grid.CurrentCell == null) return;
            // The focused cell's column is the focused column, also where the tree moved the focus.
            FocusedColumn = Grid.Columns[Grid.CurrentCell.ColumnIndex].Tag as TreeListColumn;
            if (updatingFromTree) return;
            var n = NodeAt(Grid.CurrentCell.RowIndex);
            if (n != null && n != focusedNode)
            {
                var old = focusedNode; focusedNode = n;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, n));
                AfterFocusNode?.Invoke(this, new NodeEventArgs(n));
            }
        }
        internal void OnGridKeyDown(KeyEventArgs e)
        {
            var n = focusedNode;
            if (n == null) return;
            if (e.KeyCode == Keys.Right && n.HasChildren && !n.Expanded) { n.Expanded = true; e.Handled = true; }
            else if (e.KeyCode == Keys.Left && n.Expanded) { n.Expanded = false; e.Handled = true; }
            else if (e.KeyCode == Keys.Space && OptionsView.ShowCheckBoxes) { UserToggleCheck(n); e.Handled = true; }
        }
        internal MouseEventArgs ToTreeArgs(MouseEventArgs e) { return new DXMouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta); }
        internal void RaiseDoubleClick(MouseEventArgs e) { OnDoubleClick(ToTreeArgs(e)); }
        internal void RaiseClick(MouseEventArgs e) { OnClick(ToTreeArgs(e)); }
        internal void RaiseMouseDown(MouseEventArgs e) { OnMouseDown(ToTreeArgs(e)); }
        internal void RaiseMouseUp(MouseEventArgs e) { OnMouseUp(ToTreeArgs(e)); }

        /// <summary>
        /// This stub reports only Column, Cell, RowIndicator, Empty and None. A point on a node's
        /// expand box or check box gives Cell, unlike DevExpress, which reports Button or
        /// NodeCheckBox there.
        /// </summary>
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var hi = new TreeListHitInfo { MousePoint = pt, HitInfoType = HitInfoType.None };
            if (!Grid.Bounds.Contains(pt)) return hi;
            var t = Grid.HitTest(pt.X - Grid.Left, pt.Y - Grid.Top);
            var c = t.ColumnIndex >= 0 && t.ColumnIndex < Grid.Columns.Count ? Grid.Columns[t.ColumnIndex].Tag as TreeListColumn : null;
            switch (t.Type)
            {
                case DataGridViewHitTestType.ColumnHeader: hi.HitInfoType = HitInfoType.Column; hi.Column = c; break;
                case DataGridViewHitTestType.Cell: hi.HitInfoType = HitInfoType.Cell; hi.Column = c; hi.Node = NodeAt(t.RowIndex); break;
                case DataGridViewHitTestType.RowHeader: hi.HitInfoType = HitInfoType.RowIndicator; hi.Node = NodeAt(t.RowIndex); break;
                default: hi.HitInfoType = HitInfoType.Empty; break;
            }
            return hi;
        }
        internal Rectangle ColumnBounds(TreeListColumn c)
        {
            if (!IsHandleCreated) return Rectangle.Empty;
            for (int i = 0; i < Grid.Columns.Count; i++)
                if (Grid.Columns[i].Tag == c)
                {
                    Rectangle r = Grid.GetCellDisplayRectangle(i, -1, false);
                    r.Offset(Grid.Left, Grid.Top);
                    return r;
                }
            return Rectangle.Empty;
        }
        #endregion

        #region table, layout
        public DataTable GetVisibleTable()
        {
            var t = new DataTable("Tree");
            var cols = VisibleOrder();
            foreach (var c in cols) { string n = c.GetCaption(); string u = n; int k = 1; while (t.Columns.Contains(u)) u = n + "_" + (++k); t.Columns.Add(u, typeof(string)); }
            foreach (var n in AllNodes())
            {
                if (!n.Visible) continue;
                var vals = new object[cols.Count];
                for (int i = 0; i < cols.Count; i++) vals[i] = (i == 0 ? new string(' ', n.Level * 3) : "") + n.GetDisplayText(cols[i]);
                t.Rows.Add(vals);
            }
            return t;
        }
        public void ExportToXlsx(string filePath) { TableExport.ToXlsx(GetVisibleTable(), filePath); }
        public void ExportToXls(string filePath) { TableExport.ToXls(GetVisibleTable(), filePath); }
        public void ExportToPdf(string filePath) { TableExport.ToPdf(GetVisibleTable(), filePath); }
        public void ExportToHtml(string filePath) { TableExport.ToHtml(GetVisibleTable(), filePath); }
        public void ExportToCsv(string filePath) { TableExport.ToCsv(GetVisibleTable(), filePath); }

        public void SaveLayoutToXml(string xmlFile) { SaveLayoutToXml(xmlFile, null); }
        /// <summary>
        /// This stub writes only each column's field name, caption, visible index and width in its
        /// own format, and it ignores options. DevExpress writes a much fuller layout in another
        /// format, so a layout file from one is not read by the other.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options)
        {
            var doc = new XmlDocument();
            var root = doc.CreateElement("TreeListLayout");
            doc.AppendChild(root);
            foreach (TreeListColumn c in Columns)
            {
                var e = doc.CreateElement("Column");
                e.SetAttribute("FieldName", c.FieldName);
                e.SetAttribute("Caption", c.Caption);
                e.SetAttribute("VisibleIndex", c.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("Width", c.Width.ToString(CultureInfo.InvariantCulture));
                root.AppendChild(e);
            }
            string dir = Path.GetDirectoryName(Path.GetFullPath(xmlFile));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            doc.Save(xmlFile);
        }
        /// <summary>Restores columns saved by SaveLayoutToXml; other XML is ignored.</summary>
        public void RestoreLayoutFromXml(string xmlFile) { RestoreLayoutFromXml(xmlFile, null); }
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options)
        {
            var doc = new XmlDocument();
            try { doc.Load(xmlFile); } catch (XmlException) { return; }
            if (doc.DocumentElement == null || doc.DocumentElement.Name != "TreeListLayout") return;
            var order = new List<KeyValuePair<int, TreeListColumn>>();
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Column"))
            {
                var c = Columns[e.GetAttribute("FieldName")];
                if (c == null) continue;
                c.Caption = e.GetAttribute("Caption");
                int w; if (int.TryParse(e.GetAttribute("Width"), out w)) c.Width = w;
                int vi; int.TryParse(e.GetAttribute("VisibleIndex"), out vi);
                order.Add(new KeyValuePair<int, TreeListColumn>(vi, c));
            }
            foreach (var c in columns) c.visibleIndex = -1;
            int i = 0;
            foreach (var kv in order.Where(o => o.Key >= 0).OrderBy(o => o.Key)) kv.Value.visibleIndex = i++;
            RequestSync();
        }
        #endregion

        /// <summary>Stand-in helper (not a DevExpress type): the DataGridView that shows the nodes.</summary>
        internal sealed class TreeGrid : DataGridView
        {
            readonly TreeList owner;
            public TreeGrid(TreeList owner)
            {
                this.owner = owner;
                VirtualMode = true; ReadOnly = true; AllowUserToAddRows = false; AllowUserToDeleteRows = false; AllowUserToResizeRows = false;
                AutoGenerateColumns = false; SelectionMode = DataGridViewSelectionMode.FullRowSelect; MultiSelect = false;
                BackgroundColor = SystemColors.Window; BorderStyle = BorderStyle.None; RowHeadersWidth = 22; DoubleBuffered = true;
            }
            protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e) { base.OnCellValueNeeded(e); owner.OnCellValueNeeded(e); }
            protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e) { base.OnCellFormatting(e); owner.OnCellFormatting(e); }
            protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e) { base.OnCellPainting(e); if (!e.Handled) owner.OnCellPainting(e); }
            protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e) { base.OnCellMouseClick(e); owner.OnCellMouseClick(e); }
            protected override void OnCurrentCellChanged(EventArgs e) { base.OnCurrentCellChanged(e); owner.OnCurrentCellChanged(); }
            protected override void OnKeyDown(KeyEventArgs e) { owner.OnGridKeyDown(e); if (!e.Handled) base.OnKeyDown(e); }
            protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); owner.RaiseDoubleClick(e); }
            protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); owner.RaiseClick(e); }
            protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); owner.RaiseMouseDown(e); }
            protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); owner.RaiseMouseUp(e); }
            protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }
            protected override void OnBindingContextChanged(EventArgs e)
            {
                bool was = owner.updatingFromTree;
                owner.updatingFromTree = true;
                try { base.OnBindingContextChanged(e); } finally { owner.updatingFromTree = was; }
                if (IsHandleCreated) owner.SyncFocus();
            }
            protected override void OnHandleCreated(EventArgs e)
            {
                owner.updatingFromTree = true;
                try { base.OnHandleCreated(e); } finally { owner.updatingFromTree = false; }
                owner.SyncFocus();
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: one data row, its child nodes, expand and check state.</summary>
    public class TreeListNode
    {
        readonly TreeList treeList;
        internal bool expanded;
        CheckState checkState;
        bool visible = true;
        internal TreeListNode(TreeList treeList, object row, int id)
        {
            this.treeList = treeList; Row = row; Id = id;
            Nodes = new TreeListNodes(treeList, this);
        }
        internal object Row { get; private set; }
        public TreeList TreeList { get { return treeList; } }
        public int Id { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNode RootNode { get { var n = this; while (n.ParentNode != null) n = n.ParentNode; return n; } }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { int l = 0; for (var p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }
        public object Tag { get; set; }
        /// <summary>
        /// Selected is only stored in this stub and is not tied to the grid's selected row, unlike
        /// DevExpress, where it tells whether the node is selected.
        /// </summary>
        public bool Selected { get; set; }
        public bool Focused { get { return treeList.FocusedNode == this; } }
        public bool Visible { get { return visible; } set { visible = value; treeList.RequestSync(); } }
        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded == value) return; expanded = value; treeList.RequestSync(); }
        }
        public void ExpandAll() { expanded = true; foreach (TreeListNode n in Nodes) n.ExpandAll(); treeList.RequestSync(); }
        public bool Checked { get { return checkState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public CheckState CheckState
        {
            get { return checkState; }
            set { checkState = value; if (treeList.IsHandleCreated) treeList.Grid.Invalidate(); }
        }
        public void CheckAll() { Checked = true; foreach (TreeListNode n in Nodes) n.CheckAll(); }
        public void UncheckAll() { Checked = false; foreach (TreeListNode n in Nodes) n.UncheckAll(); }
        public int Index { get { var owner = ParentNode == null ? treeList.Nodes : ParentNode.Nodes; return owner.IndexOf(this); } }
        public TreeListNode PrevNode { get { var owner = ParentNode == null ? treeList.Nodes : ParentNode.Nodes; int i = owner.IndexOf(this); return i > 0 ? owner[i - 1] : null; } }
        public TreeListNode NextNode { get { var owner = ParentNode == null ? treeList.Nodes : ParentNode.Nodes; int i = owner.IndexOf(this); return i >= 0 && i + 1 < owner.Count ? owner[i + 1] : null; } }
        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
        public TreeListNode LastNode { get { return Nodes.LastNode; } }

        public object GetValue(string fieldName)
        {
            if (Row == null || string.IsNullOrEmpty(fieldName)) return null;
            var drv = Row as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(fieldName) && drv.Row.RowState != DataRowState.Deleted ? drv[fieldName] : null;
            var pd = TypeDescriptor.GetProperties(Row).Find(fieldName, true);
            return pd == null ? null : pd.GetValue(Row);
        }
        public object GetValue(TreeListColumn column) { return column == null ? null : GetValue(column.FieldName); }
        public object GetValue(int columnIndex) { var c = treeList.Columns[columnIndex]; return c == null ? null : GetValue(c); }
        public void SetValue(string fieldName, object value)
        {
            if (Row == null) return;
            var drv = Row as DataRowView;
            if (drv != null) { if (drv.Row.Table.Columns.Contains(fieldName)) drv.Row[fieldName] = value ?? DBNull.Value; }
            else { var pd = TypeDescriptor.GetProperties(Row).Find(fieldName, true); if (pd != null && !pd.IsReadOnly) pd.SetValue(Row, value is DBNull ? null : value); }
            if (treeList.IsHandleCreated) treeList.Grid.Invalidate();
        }
        public void SetValue(TreeListColumn column, object value) { if (column != null) SetValue(column.FieldName, value); }
        public void SetValue(int columnIndex, object value) { SetValue(treeList.Columns[columnIndex], value); }
        public object this[string fieldName] { get { return GetValue(fieldName); } set { SetValue(fieldName, value); } }
        public object this[TreeListColumn column] { get { return GetValue(column); } set { SetValue(column, value); } }
        public object this[int columnIndex] { get { return GetValue(columnIndex); } set { SetValue(columnIndex, value); } }
        public string GetDisplayText(TreeListColumn column)
        {
            if (column == null) return "";
            object v = GetValue(column);
            try
            {
                if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(v);
                if (column.Format.IsEmpty && v is DateTime) return ((DateTime)v).ToString("d", CultureInfo.CurrentCulture);
                return column.Format.GetDisplayText(v);
            }
            catch (Exception) { return Convert.ToString(v, CultureInfo.CurrentCulture); }
        }
        public string GetDisplayText(string fieldName) { return GetDisplayText(treeList.Columns[fieldName]); }
        public override string ToString() { return "TreeListNode " + Id; }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>, IEnumerable
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        readonly TreeList treeList;
        public TreeListNodes(TreeList treeList, TreeListNode parent) { this.treeList = treeList; ParentNode = parent; }
        public TreeListNode ParentNode { get; private set; }
        public TreeList TreeList { get { return treeList; } }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return index >= 0 && index < list.Count ? list[index] : null; } }
        public TreeListNode FirstNode { get { return list.Count > 0 ? list[0] : null; } }
        public TreeListNode LastNode { get { return list.Count > 0 ? list[list.Count - 1] : null; } }
        public int IndexOf(TreeListNode node) { return list.IndexOf(node); }
        public bool Contains(TreeListNode node) { return list.Contains(node); }
        internal void AddInternal(TreeListNode n) { n.ParentNode = ParentNode; list.Add(n); }
        internal void ClearInternal() { list.Clear(); }
        public IEnumerator<TreeListNode> GetEnumerator() { return list.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    /// <summary>A column of a tree list (a field of the nodes' rows).</summary>
    public class TreeListColumn : Component
    {
        string caption = "", fieldName = "";
        int width = 75;
        internal int visibleIndex = -1;
        internal Type dataType;
        internal TreeList treeList;
        public TreeList TreeList { get { return treeList; } }
        public string Name { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; } }
        public string Caption { get { return caption; } set { caption = value ?? ""; if (treeList != null) treeList.RequestSync(); } }
        public string GetCaption() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
        public string GetTextCaption() { return GetCaption(); }
        public int Width { get { return width; } set { width = Math.Max(1, value); if (treeList != null) treeList.RequestSync(); } }
        /// <summary>
        /// MinWidth is only stored here. Width only keeps a column at 1 or more, unlike DevExpress,
        /// which keeps a column no narrower than MinWidth.
        /// </summary>
        public int MinWidth { get; set; } = 20;
        public bool Visible { get { return VisibleIndex >= 0; } set { if (value == Visible) return; VisibleIndex = value ? int.MaxValue / 2 : -1; } }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { if (treeList == null) { visibleIndex = value; return; } treeList.OnColumnVisibleIndexChanged(this, value); }
        }
        public int AbsoluteIndex { get { return treeList == null ? -1 : treeList.Columns.IndexOf(this); } }
        public FormatInfo Format { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// OptionsColumn, AppearanceCell and AppearanceHeader are only stored in this stub. The
        /// grid's columns stay unsortable and read-only whatever these options say, unlike
        /// DevExpress, which applies them.
        /// </summary>
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        /// <summary>
        /// SortOrder is only stored here, so nodes keep the data source's row order, unlike
        /// DevExpress, which sorts the nodes by it.
        /// </summary>
        public SortOrder SortOrder { get; set; }
        public object Tag { get; set; }
        public Type ColumnType { get { return dataType ?? typeof(object); } }
        public override string ToString() { return GetCaption(); }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>, IEnumerable
    {
        readonly List<TreeListColumn> list = new List<TreeListColumn>();
        readonly TreeList owner;
        public TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public TreeListColumn this[int index] { get { return index >= 0 && index < list.Count ? list[index] : null; } }
        public TreeListColumn this[string fieldName] { get { return list.FirstOrDefault(c => c.FieldName == fieldName) ?? list.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); } }
        public TreeListColumn ColumnByFieldName(string fieldName) { return this[fieldName]; }
        public TreeListColumn ColumnByName(string name) { return list.FirstOrDefault(c => c.Name == name); }
        public int IndexOf(TreeListColumn c) { return list.IndexOf(c); }
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public void Add(TreeListColumn column) { AddInternal(column); if (owner != null) owner.RequestSync(); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public void AddRange(TreeListColumn[] columns) { if (columns != null) foreach (var c in columns) Add(c); }
        public void Remove(TreeListColumn column) { list.Remove(column); if (owner != null) owner.RequestSync(); }
        public void Clear() { ClearInternal(); if (owner != null) owner.RequestSync(); }
        internal void AddInternal(TreeListColumn c)
        {
            if (c == null || list.Contains(c)) return;
            list.Add(c);
            if (owner != null)
            {
                c.treeList = owner;
                if (c.visibleIndex >= int.MaxValue / 2) c.visibleIndex = list.Count(x => x.visibleIndex >= 0 && x != c);
            }
        }
        internal void ClearInternal() { list.Clear(); }
        public IEnumerator<TreeListColumn> GetEnumerator() { return list.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class ColumnInfo
    {
        public ColumnInfo(TreeListColumn column, Rectangle bounds) { Column = column; Bounds = bounds; }
        public TreeListColumn Column { get; private set; }
        public Rectangle Bounds { get; private set; }
    }
    public class ColumnsInfo
    {
        readonly TreeList treeList;
        public ColumnsInfo(TreeList treeList) { this.treeList = treeList; }
        public ColumnInfo this[TreeListColumn column] { get { return new ColumnInfo(column, treeList.ColumnBounds(column)); } }
    }
    public class TreeListViewInfo
    {
        public TreeListViewInfo(TreeList treeList) { ColumnsInfo = new ColumnsInfo(treeList); }
        public ColumnsInfo ColumnsInfo { get; private set; }
    }
}
