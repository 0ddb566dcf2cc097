/*
 * Shows a hierarchical table (parent, key and display columns) as a DevExpress TreeList inside a
 * drop-down popup, in one of two modes chosen at construction: single-select, where the focused
 * node is the selection, or multi-select, where nodes carry tri-state check boxes. Data enters
 * through the data-taking constructor or LoadData, which copy the source, key it, strip extra
 * columns and bind it to the tree. Checking a node is pushed down to every descendant and then
 * recomputed up through the ancestors, with check_node_state carrying the pre-click state from
 * BeforeCheckNode to AfterCheckNode. The Get* readers walk the tree to build comma-separated
 * quoted key lists or an ArrayList, and also rewrite the editor's tooltip as a side effect.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace Reporting.R3.ReportViewer
{
    public partial class UscHirerchyDropDown : UserControl
    {
        string StrSql = "";
        /// <summary>
        /// Working copy of the bound hierarchy, keyed on the key column; SelectedDataTable, FindPar
        /// and SetSelectedLeafLevel read or edit it.
        /// </summary>
        DataTable Dt = null;
        int iHeight = 200;
        int iWidth = 200;
        string sEntityId;
        private string _prequery="";
        public string Prequery
        {
            get { return _prequery; }
            set { _prequery = value; }
        }
        /// <summary>
        /// Scratch table for SelectedDataTable; it is recloned from Dt on each call and collects
        /// the ancestor rows found by FindPar.
        /// </summary>
        DataTable Par = new DataTable();
        string _sourequery = "";
        string DBname;
        string ent_ID;

        bool G_multiple_select;
        /// <summary>
        /// Holds the check state a node had before the current change (the CheckState name written
        /// by BeforeCheckNode), or the value set by CheckAll and UnCheckAll; AfterCheckNode reads
        /// it to resolve an indeterminate click.
        /// </summary>
        string check_node_state = "";

        /// <summary>
        /// Filter Image
        /// </summary>
        public Image FilterImage
        {
            // Sets the image of the small picture box docked to the left of the drop-down editor;
            // write-only.
            set { pictureBox1.Image = value; }
        }

        string parentfield = "";
        string keyfield = "";
        string displayfield = "";

        /// <summary>
        /// Builds the control without data or mode setup; initcontrol is not called, so the tree
        /// keeps its designer defaults and G_multiple_select stays false.
        /// </summary>
        public UscHirerchyDropDown()
        {
            InitializeComponent();
            Size = new System.Drawing.Size(157, 29);
        }

        /// <summary>
        /// SelectedVal is pasted into a DataTable.Select filter, so it must already be a list in
        /// filter syntax, e.g. "'A','B'" as returned by GetSelectedNodes. The result holds the
        /// matched rows plus every ancestor found through the fixed val and p_val columns.
        /// CopyToDataTable throws when no row matches, so at least one value must exist in Dt.
        /// </summary>
        public DataTable SelectedDataTable(string SelectedVal)
        {
            Par = Dt.Clone();
            DataTable result = new DataTable();
            DataRow[] SelectedRows = Dt.Select("val in (" + SelectedVal + ")");
            foreach (DataRow dr in SelectedRows)
            {
                FindPar(dr);
            }
            result = SelectedRows.CopyToDataTable();
            result.Merge(Par);
            return result;
        }

        /// <summary>
        /// Walks up from dr through p_val to val links, adding each ancestor row to Par. Example:
        /// selected rows C and D both have parent B, whose parent is A; C adds B and then A, while
        /// D finds B already in Par and stops, so no ancestor is added twice.
        /// </summary>
        private void FindPar(DataRow dr)
        {
            // Keying Par on val is what lets Rows.Contains below test whether an ancestor was
            // already collected.
            Par.PrimaryKey = new DataColumn[] { Par.Columns["val"] };

            // The climb stops at the row whose val equals this fixed string, at a row whose parent
            // value matches no row, or at an ancestor that is already in Par.
            if (dr["val"].ToString() != "00000000")
            {
                DataRow[] BranchD = Dt.Select("val ='" + dr["p_val"] + "'");
                if (BranchD.Length > 0)
                {
                    if (!Par.Rows.Contains(BranchD[0]["val"]))
                    {
                        Par.Rows.Add(BranchD[0].ItemArray);
                        FindPar(BranchD[0]);
                    }
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Sets the mode fields before calling initcontrol, because initcontrol branches on
        /// G_multiple_select; then binds the data in the same way LoadData does.
        /// </summary>
        public UscHirerchyDropDown(string EntitiyId,string name, DataTable source, string parent_field, string key_field, string display_field, bool multiple_select)
        {
            InitializeComponent();
            Size = new System.Drawing.Size(160, 29);
            DBname = name;
            sEntityId = EntitiyId;
            this.parentfield = parent_field;
            this.keyfield = key_field;
            this.displayfield = display_field;
            this.G_multiple_select = multiple_select;

            initcontrol();

            #region  Creatig new Table
            Dt = new DataTable();
            Dt = source.Copy();
            // The primary key is set on the key column before the other columns are stripped, and
            // Rows.Find in SetSelectedLeafLevel depends on it.
            Dt.PrimaryKey = new DataColumn[] { Dt.Columns[key_field] };
            BindingSource bd = new BindingSource();
            bd.DataSource = Dt;
            // The loop enumerates source.Columns rather than Dt.Columns, so removing columns from
            // Dt cannot disturb the enumeration. Example: with columns id, parent, name and code,
            // and id, parent, name as the three fields, only code is dropped.
            foreach (DataColumn dc in source.Columns)
            {
                if (dc.ColumnName == parent_field || dc.ColumnName == key_field || dc.ColumnName == display_field)
                {
                }
                else
                {
                    Dt.Columns.Remove(Dt.Columns[dc.ColumnName]);
                }
            }
            #endregion
            treeList1.DataSource = bd;
            treeList1.ParentFieldName = parent_field;
            treeList1.KeyFieldName = key_field;
        }

        /// <summary>
        /// Sets up the mode without data; LoadData must run before any selection method, since they
        /// all read treeList1.Nodes.
        /// </summary>
        public UscHirerchyDropDown(string EntitiyId, string name, string parent_field, string key_field, string display_field, bool multiple_select)
        {
            InitializeComponent();
            Size = new System.Drawing.Size(160, 29);
            DBname = name;
            sEntityId = EntitiyId;
            this.parentfield = parent_field;
            this.keyfield = key_field;
            this.displayfield = display_field;
            this.G_multiple_select = multiple_select;
            initcontrol();
        }

        /// <summary>
        /// Replaces the bound data the same way the data-taking constructor does, then expands and
        /// selects the first root node, so the source needs at least one root row.
        /// </summary>
        public void LoadData(DataTable source)
        {
            #region  Creatig new Table
            Dt = new DataTable();
            Dt  = source.Copy();
            Dt.PrimaryKey = new DataColumn[] {Dt.Columns[keyfield] };
            BindingSource bd = new BindingSource();
            bd.DataSource = Dt;
            foreach (DataColumn dc in source.Columns)
            {
                if (dc.ColumnName == parentfield || dc.ColumnName == keyfield || dc.ColumnName == displayfield)
                {
                }
                else
                {
                    Dt.Columns.Remove(Dt.Columns[dc.ColumnName]);
                }
            }
            #endregion
            treeList1.DataSource = bd;
            treeList1.ParentFieldName = parentfield;
            treeList1.KeyFieldName = keyfield;
            treeList1.Nodes[0].Expanded = true;
            treeList1.Nodes[0].Selected = true;
        }

        /// <summary>
        /// Multi-select turns on check boxes with an indeterminate state; single-select turns them
        /// off and paints the focused cell with the current skin's text-border color so the chosen
        /// row stays visible.
        /// </summary>
        void initcontrol()
        {
            treeList1.Appearance.Row.BackColor = Color.White;

            if (G_multiple_select)
            {
                
                treeList1.OptionsBehavior.AllowIndeterminateCheckState = true;
                treeList1.OptionsSelection.MultiSelect = true;
                treeList1.OptionsView.ShowCheckBoxes = true;
                
            }
            else
            {
                treeList1.OptionsView.ShowCheckBoxes = false;
                treeList1.OptionsSelection.MultiSelect = false;
                treeList1.OptionsBehavior.AllowIndeterminateCheckState = false;

                DevExpress.Skins.Skin currentSkin = DevExpress.Skins.CommonSkins.GetSkin(this.treeList1.LookAndFeel);
                string width = DevExpress.Skins.CommonSkins.SkinTextBorder;
                DevExpress.Skins.SkinElement element = currentSkin[width];

                treeList1.Appearance.FocusedCell.BackColor = element.Border.All;
                treeList1.Appearance.FocusedCell.Options.UseBackColor = true;
            }
        }

        /// <summary>
        /// The check handlers are attached here rather than in the designer, so user check events
        /// are handled only after Load; the Set and Check methods call the handlers directly
        /// instead of relying on these events.
        /// </summary>
        private void UscHirerchyDropDown_Load(object sender, EventArgs e)
        {
            treeList1.OptionsBehavior.Editable = false;
            treeList1.OptionsLayout.AddNewColumns = false;
            treeList1.OptionsMenu.EnableColumnMenu = false;
            treeList1.OptionsMenu.EnableFooterMenu = false;
            treeList1.OptionsView.ExpandButtonCentered = false;
            treeList1.OptionsView.ShowColumns = false;
            treeList1.OptionsView.ShowHorzLines = false;
            treeList1.OptionsView.ShowIndicator = false;
            treeList1.OptionsView.ShowVertLines = false;
            treeList1.Size = new System.Drawing.Size(180, 164);
            treeList1.TabIndex = 1;
            treeList1.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.treeList1_BeforeCheckNode);
            treeList1.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList1_AfterCheckNode);

            popupContainerEdit1.Properties.PopupControl = popupContainerControl1;
            // The popup is made as wide as the editor and a fixed 215 pixels tall.
            popupContainerControl1.Width = popupContainerEdit1.Size.Width;
            popupContainerControl1.Size = new System.Drawing.Size(popupContainerEdit1.Size.Width, 215);
            if (Dt != null)
                treeList1.Nodes[0].Expanded = true;            
        }

        #region LoadMeathods
        /// <summary>
        /// In single-select mode this only focuses the first root. In multi-select mode each root
        /// is checked and AfterCheckNode is called by hand so the check reaches every descendant;
        /// the tree is then collapsed with only the first root expanded.
        /// </summary>
        public void CheckAll()
        {
            if (!G_multiple_select)
            {
                treeList1.FocusedNode = treeList1.Nodes[0];
            }
            else
            {
                check_node_state = "Checked";
                foreach (TreeListNode tn in treeList1.Nodes)
                {
                    tn.Checked = true;
                    treeList1_AfterCheckNode(treeList1, new NodeEventArgs(tn));
                }
            }
            treeList1.FocusedNode = treeList1.Nodes[0];
            treeList1.CollapseAll();
            treeList1.Nodes[0].Expanded = true;
        }

        /// <summary>
        /// Clears every root and calls AfterCheckNode by hand so each subtree is cleared as well.
        /// </summary>
        public void UnCheckAll()
        {
            check_node_state = "UnChecked";
            foreach (TreeListNode tn in treeList1.Nodes)
            {
                tn.Checked = false;
                treeList1_AfterCheckNode(treeList1, new NodeEventArgs(tn));
            }
        }

        /// <summary>
        /// Hides the inherited Text and reads or writes the editor's displayed text instead.
        /// </summary>
        public string Text
        {
            get
            {
                return popupContainerEdit1.Text;
            }
            set
            {
                popupContainerEdit1.Text = value;
            }
        }
        /// <summary>
        /// Hides the inherited Name; the setter renames only the inner tree list, and there is no
        /// getter.
        /// </summary>
        public string Name
        {
            set
            {
                treeList1.Name = value;
            }
        }

        public string Caption
        {
            get
            {
                return popupContainerEdit1.Text;
            }
        }


        /// <summary>
        /// Returns whatever tooltip the last Get* call wrote.
        /// </summary>
        public string ToolTip
        {
            get
            {
                return popupContainerEdit1.ToolTip;
            }
        }

        public string ID
        {
            get
            {
                return ent_ID;
            }
            set
            {
                ent_ID = value;
            }
        }
        #endregion

        #region GetSelectedValues
        /// <summary>
        /// Appends the key of each selected node to values and sets the tooltip to the joined
        /// display texts. The string starts as "*", and removing "*," drops the seed with the first
        /// separator: checked A and B give "*,A,B", which becomes "A,B". If nothing is checked the
        /// tooltip stays "*". Text longer than 75 characters is cut to its first 50 plus "...".
        /// </summary>
        public void GetSelectedValues(ref ArrayList values)
        {
            string _textval = "*";            
            getHrchyTreeVal1(treeList1.Nodes[0], ref values,ref _textval);
            _textval = _textval.Replace("*,", "");
            if (_textval.Length > 75)
                popupContainerEdit1.ToolTip = _textval.Substring(0, 50) + "...";
            else
                popupContainerEdit1.ToolTip = _textval;
        }

        /// <summary>
        /// Searches only below the given node, so the first root itself is never tested. A checked
        /// node is reported and its subtree is skipped, so a fully checked branch appears once, as
        /// its topmost checked node.
        /// </summary>
        private void getHrchyTreeVal1(TreeListNode tn, ref ArrayList al_val,ref string  _textval)
        {
            foreach (TreeListNode node in tn.Nodes)
            {
                if (node.Checked)
                {
                    al_val.Add(node[keyfield].ToString());
                    _textval = _textval + "," + node[displayfield].ToString();
                }
                else
                {
                    getHrchyTreeVal1(node, ref al_val,ref _textval);
                }
            }
        }
        #endregion

        #region GetSelectedLeafLevel
        /// <summary>
        /// Returns leaf keys as "'k1','k2'" and sets the tooltip to their display texts. In
        /// multi-select mode a leaf counts only when it is checked. In single-select mode the
        /// focused node counts if it is a leaf; otherwise every leaf under it is returned, whether
        /// checked or not.
        /// </summary>
        public string GetSelectedLeafLevel()
        {
            string _selection = "";
            string values = "";
            if (G_multiple_select)
            {
                foreach (TreeListNode Nd in treeList1.Nodes)
                {
                    if (Nd.Nodes.Count == 0)
                    {
                        if (Nd.Checked)
                        {
                            values = values + ",'" + Nd[keyfield].ToString() + "'";
                            _selection = _selection + "," + Nd[displayfield].ToString();
                        }
                    }
                    else
                        GetSelectedLeafLevel2(Nd, ref values, ref _selection);
                }
            }
            else
            {
                TreeListNode Nd = treeList1.FocusedNode;
                if (Nd == null)
                { 
                    return "";
                }
                if (Nd.Nodes.Count == 0)
                {                   
                    values = values + ",'" + Nd[keyfield].ToString() + "'";
                    _selection = _selection + "," + Nd[displayfield].ToString();

                }
                else
                    GetSelectedLeafLevel2(Nd, ref values, ref _selection);
            }
            // Both strings are built with a leading comma for each item, so one strip removes the
            // first comma from each: ",'k1','k2'" becomes "'k1','k2'". When nothing was found,
            // both stay empty.
            values = values.Trim();
            if (values.Length > 1)
            {
                if (values[0] == ',')
                {
                    values = values.Substring(1);
                    _selection = _selection.Substring(1);
                }
            }
            if (_selection.Length > 75)
                popupContainerEdit1.ToolTip = _selection.Substring(0, 50) + "...";
            else
                popupContainerEdit1.ToolTip = _selection;
            return values;
        }

        /// <summary>
        /// Works through its ref strings; the returned value is the same accumulated result and
        /// callers ignore it.
        /// </summary>
        private string GetSelectedLeafLevel2(TreeListNode NdParent, ref string result, ref string text)
        {
            if (G_multiple_select)
            {
                foreach (TreeListNode Nd in NdParent.Nodes)
                {
                    if (Nd.Nodes.Count == 0)
                    {
                        if (Nd.Checked)
                        {
                            result = result + ",'" + Nd[keyfield].ToString() + "'";
                            text = text + "," + Nd[displayfield].ToString();
                        }
                    }
                    else
                        GetSelectedLeafLevel2(Nd, ref result, ref text);
                }
            }
            else
            {
                foreach (TreeListNode Nd in NdParent.Nodes)
                {
                    if (Nd.Nodes.Count == 0)
                    {
                        result = result + ",'" + Nd[keyfield].ToString() + "'";
                        text = text + "," + Nd[displayfield].ToString();
                    }
                    else
                        GetSelectedLeafLevel2(Nd, ref result, ref text);
                }
            }
            return result;
        }

        #endregion

        #region GetSelectedNodes
        /// <summary>
        /// Unlike GetSelectedLeafLevel, this returns inner nodes too. In multi-select mode it
        /// returns every checked node at any depth, children of checked nodes included. In
        /// single-select mode it returns the focused node and all of its descendants. The tooltip
        /// becomes "(All)" only in multi-select mode when every root node is checked.
        /// </summary>
        public string GetSelectedNodes()
        {
            string _selection = "";
            string values = "";
            bool is_all = true;
            if (G_multiple_select)
            {
                foreach (TreeListNode Nd in treeList1.Nodes)
                {
                    if (Nd.Checked)
                    {
                        values = values + ",'" + Nd[keyfield].ToString() + "'";
                        _selection = _selection + "," + Nd[displayfield].ToString();
                    }
                    // Recursion runs whether or not Nd is checked, so checked nodes under an
                    // unchecked or indeterminate parent are still collected.
                    GetSelectedNodes2(Nd, ref values, ref _selection);
                    if (!Nd.Checked)
                        is_all = false;
                }
            }
            else
            {
                is_all = false;
                TreeListNode Nd = treeList1.FocusedNode;
                if (Nd == null)
                {
                    return "";
                }
                
                    values = values + ",'" + Nd[keyfield].ToString() + "'";
                    _selection = _selection + "," + Nd[displayfield].ToString();
                

                GetSelectedNodes2(Nd, ref values, ref _selection);
            }
            values = values.Trim();
            if (values.Length > 1)
            {
                if (values[0] == ',')
                {
                    values = values.Substring(1);
                    _selection = _selection.Substring(1);
                }
            }
            if (_selection.Length > 75)
                popupContainerEdit1.ToolTip = _selection.Substring(0, 50) + "...";
            else
                popupContainerEdit1.ToolTip = _selection;
            popupContainerEdit1.ToolTip = is_all ? "(All)" : popupContainerEdit1.ToolTip;
            return values;
        }

        /// <summary>
        /// In multi-select mode it adds checked descendants; in single-select mode it adds every
        /// descendant with no check test.
        /// </summary>
        private string GetSelectedNodes2(TreeListNode NdParent, ref string result, ref string text)
        {
            if (G_multiple_select)
            {
                foreach (TreeListNode Nd in NdParent.Nodes)
                {
                    if (Nd.Checked)
                    {
                        result = result + ",'" + Nd[keyfield].ToString() + "'";
                        text = text + "," + Nd[displayfield].ToString();
                    }
                    GetSelectedNodes2(Nd, ref result, ref text);
                }
            }
            else
            {
                foreach (TreeListNode Nd in NdParent.Nodes)
                {
                    result = result + ",'" + Nd[keyfield].ToString() + "'";
                    text = text + "," + Nd[displayfield].ToString();
                    GetSelectedNodes2(Nd, ref result, ref text);
                }
            }
            return result;
        }
        #endregion

        #region SetSelectedLeafLevel
        /// <summary>
        /// By default, clears all checks and then checks the leaves whose key is in the list; inner
        /// nodes then follow from the cascade. With RemoveUnselected, rows whose trimmed key text
        /// is not in the list are deleted from Dt, the tree is refreshed, and every remaining node
        /// is checked.
        /// </summary>
        public void SetSelectedLeafLevel(string[] NodeListToBeChecked, bool RemoveUnselected = false)
        {
            if (!RemoveUnselected)
            {
                string values = "";
                string selection = "";
                UnCheckAll();
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode Nd in this.treeList1.Nodes)
                {
                    if (Nd.Nodes.Count == 0)
                    {
                        // This compares the raw cell object with the strings, so it matches only
                        // when the key cell holds a string exactly equal to an entry. Root-level
                        // leaves are checked here without calling the handlers.
                        if (NodeListToBeChecked.Contains(Nd[keyfield]))
                            Nd.Checked = true;
                    }
                    else
                        SetSelectedLeafLevel2(Nd, ref values, ref selection, NodeListToBeChecked);
                }
            }
            else
            {
                // Enumerates a copy because rows are removed from Dt inside the loop; Rows.Find
                // relies on the primary key set when the data was loaded.
                DataTable dt = (DataTable)Dt.Copy();
                int i = 0;
                foreach (System.Data.DataRow _dr in dt.Rows)
                {
                    if (!NodeListToBeChecked.Contains(_dr[this.treeList1.KeyFieldName].ToString().Trim()))
                    {
                        Dt.Rows.Remove(Dt.Rows.Find(_dr[this.treeList1.KeyFieldName]));
                    }
                    i++;
                }
                this.treeList1.RefreshDataSource();
                CheckAll();
            }
        }

        /// <summary>
        /// For nested leaves, calls BeforeCheckNode first so check_node_state holds the leaf's old
        /// state, then AfterCheckNode so the leaf's ancestors are recomputed as checked or
        /// indeterminate.
        /// </summary>
        public void SetSelectedLeafLevel2(DevExpress.XtraTreeList.Nodes.TreeListNode NdParent, ref string result, ref string text, string[] List)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode Nd in NdParent.Nodes)
            {
                if (Nd.Nodes.Count == 0)
                {
                    if (List.Contains(Nd[keyfield]))
                    {
                        treeList1_BeforeCheckNode(treeList1, new DevExpress.XtraTreeList.CheckNodeEventArgs(Nd, Nd.CheckState, CheckState.Checked));
                        Nd.Checked = true;
                        treeList1_AfterCheckNode(treeList1, new NodeEventArgs(Nd));

                    }
                }
                else
                    SetSelectedLeafLevel2(Nd, ref result, ref text, List);
            }
        }
        #endregion

        /// <summary>
        /// Sets a parent from its children and then repeats for each ancestor up to the root. If
        /// every child is checked, the parent is checked. If every child is plainly unchecked, it
        /// is unchecked. Any other mix gives indeterminate. Example: three children with one
        /// unchecked give cnt 1 and status 0, so the parent is indeterminate; all three unchecked
        /// give cnt 3, equal to the child count, so status is -1 and the parent is unchecked.
        /// </summary>
        void CheckAndunCheckParent(TreeListNode NdParent)
        {
            if (NdParent != null)
            {
                bool is_changed = true;
                int status = 1;
                int cnt = 0;
                foreach (TreeListNode Nd in NdParent.Nodes)
                {
                    if (!Nd.Checked && Nd.CheckState == CheckState.Unchecked)
                    {
                        is_changed = false;
                        status = 0;
                        cnt++;
                    }
                    else if (!Nd.Checked && Nd.CheckState == CheckState.Indeterminate)
                        status = 0;

                }
                if (NdParent.Nodes.Count == cnt)
                    status = -1;
                if (status == 1)
                    NdParent.Checked = true;
                else if (status == 0)
                    NdParent.CheckState = CheckState.Indeterminate;
                else
                    NdParent.Checked = false;
                CheckAndunCheckParent(NdParent.ParentNode);
            }
        }

        /// <summary>
        /// Copies Nd's checked flag to every descendant, depth first.
        /// </summary>
        void CheckAndUncheck(TreeListNode Nd)
        {
            foreach (TreeListNode Nd1 in Nd.Nodes)
            {
                if (Nd.Checked)
                    Nd1.Checked = true;
                else
                    Nd1.Checked = false;
                CheckAndUncheck(Nd1);
            }
        }

        /// <summary>
        /// With indeterminate state allowed, a click can land on Indeterminate; this turns it into
        /// Checked if the node was Unchecked before the click and into Unchecked otherwise, so
        /// users see a two-state toggle. The result is then pushed down to descendants and up
        /// through ancestors.
        /// </summary>
        private void treeList1_AfterCheckNode(object sender, NodeEventArgs e)
        {
            TreeListNode Nd = e.Node;
            if (Nd.CheckState == CheckState.Indeterminate)
            {
                if (check_node_state == "Unchecked")
                    Nd.CheckState = CheckState.Checked;
                else
                    Nd.CheckState = CheckState.Unchecked;
            }
            CheckAndUncheck(Nd);
            if (Nd.ParentNode != null)
                CheckAndunCheckParent(Nd.ParentNode);
        }

        private void treeList1_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            TreeListNode Nd = e.Node;
            // Stores the enum name ("Checked", "Unchecked" or "Indeterminate") of the state before
            // the change, for AfterCheckNode to read.
            check_node_state = Nd.CheckState.ToString();
        }

        /// <summary>
        /// Reapplies the skin text-border color to the focused cell, the same styling initcontrol
        /// gives single-select mode.
        /// </summary>
        private void popupContainerEdit1_BackColorChanged(object sender, EventArgs e)
        {
            DevExpress.Skins.Skin currentSkin = DevExpress.Skins.CommonSkins.GetSkin(this.treeList1.LookAndFeel);
            string width = DevExpress.Skins.CommonSkins.SkinTextBorder;
            DevExpress.Skins.SkinElement element = currentSkin[width];                        

            treeList1.Appearance.FocusedCell.BackColor = element.Border.All;
            treeList1.Appearance.FocusedCell.Options.UseBackColor = true;
        }

        private void treeList1_AfterFocusNode(object sender, NodeEventArgs e)
        {
            if (!G_multiple_select)
            {

            }
        }

    }
}
