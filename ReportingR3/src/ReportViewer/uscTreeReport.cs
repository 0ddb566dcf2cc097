/*
 * Shows report rows as a DevExpress tree list in a WinForms user control. The constructor derives
 * a layout template file name from the report id, and initForm wires the tree list's styling,
 * edit, double-click and filter events. FillData binds a DataTable and rolls each total column up
 * from children to parents through SetSummary and the cell-changed handler. It then formats the
 * columns, restores any saved XML layout, and applies number formats after that restore. The
 * cell-style handler and the double-click handler both read ReportData for the key field and the
 * columns that open views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Wizard;
using DevExpress.XtraTreeList.Columns;
using System.IO;
using System.Linq.Expressions;
using DevExpress.XtraTreeList.Nodes;
using System.Reflection;

namespace Reporting.R3.ReportViewer
{
    public class uscTreeReport : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Report id taken from ReportData in the constructor; it becomes part of the layout
        /// template file name.
        /// </summary>
        private string rpt_id = "";
        private ReportData _InfoData = null;
        /// <summary>
        /// Name of the XML layout template that FillData passes to GetLayoutTemplate; initForm also
        /// copies it into old_template_file.
        /// </summary>
        private string template_file = "";
        private bool isLayoutChanged = false;
        private string status_txt = "";
        private string old_template_file = "";
        private bool isReportTypeChange = false;
        private bool isClientLayoutExists = false;
        private DataTable DtSource = null;
        private bool isExecute = false;
        private string RemoveZeroFilter = "";
        /// <summary>
        /// Copy of the rows as bound by FillData; it is kept while bCallFromRowsWithZerosFilter is
        /// set, so re-filtered data does not overwrite it.
        /// </summary>
        DataTable dtAllRowsWithZeros = null;
        private bool bCallFromRowsWithZerosFilter = false;
        DataSet DSPARA = null;
        SaveReports objsv = new SaveReports();
        private bool _iscustom = false;

        public System.Windows.Forms.Form MyMdi;
        internal ReportViewerHelper objHelper;
        private BindingSource BS;
        private string[] arrTotal;
        private string[] arrColSparse;
        internal DevExpress.XtraTreeList.TreeList treeList1;
        public string LocalReportTemplate = "";
        public MemoryStream DefaultlayoutStream = null;
        string SavingDate = "";
        string RevisionNo = "";
        private bool TemplateFromPref = false;
        private bool noexecution = false;
        /// <summary>
        /// Nodes that the cell-style handler paints with a yellow background; membership is tested
        /// by node reference.
        /// </summary>
        List<TreeListNode> _listFilteredNodes = new List<TreeListNode>();

        MethodInfo Mtdinfo = null;
        string isCalender = "", colTotal = "", colGrpBy = "", colAvg = "", colSparse = "", falseSort = "";
        string mdxstr = "";

        /// <summary>
        /// initForm subscribes to treeList1 events, so it must run after InitializeComponent has
        /// created the control.
        /// </summary>
        public uscTreeReport(ReportData InfoDict, bool isCustom = false)
        {
            InitializeComponent();

            _InfoData = InfoDict;
            _iscustom = isCustom;
            rpt_id = _InfoData.Id;
            // For example, id "42" gives "R2_CustRep_Tree_42.xml" when custom and
            // "R2_Rep_Tree_42.xml" otherwise.
            if (isCustom)
                template_file = "R2_CustRep_Tree_" + rpt_id + ".xml";
            else
                template_file = "R2_Rep_Tree_" + rpt_id + ".xml";

            initForm();
        }

        private void initForm()
        {
            old_template_file = template_file;

            treeList1.NodeCellStyle += treeList1_NodeCellStyle;
            treeList1.CellValueChanged += treeList1_CellValueChanged;
            treeList1.DoubleClick += treeList1_DoubleClick;
            treeList1.FilterNode+=treeList1_FilterNode;
        }

        void treeList1_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            
            // Nodes whose key value starts with "#" are styled italic; all other nodes, including
            // those with a null key, are styled bold.
            if (e.Node.GetValue(_InfoData.KeyField) != null && e.Node.GetValue(_InfoData.KeyField).ToString().StartsWith("#"))
            {
                e.Appearance.Font = new Font(e.Appearance.GetFont(),FontStyle.Italic);

                // The Font(Font, FontStyle) constructor replaces the style rather than adding to
                // it, so columns that open a view end up underlined instead of italic.
                if (_InfoData.listOpenViewParam.Keys.Contains(e.Column.FieldName))
                {
                    e.Appearance.Font = new Font(e.Appearance.GetFont(), FontStyle.Underline);
                }                
            }
            else
            {
                e.Appearance.Font = new Font(e.Appearance.GetFont(), FontStyle.Bold);
            }

            if (_listFilteredNodes.Contains(e.Node)) e.Appearance.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Sets the parent's value in the changed column to the sum of that column over all of the
        /// node's siblings, the node included. It reaches one level up only; SetSummary supplies
        /// the bottom-up order that deeper trees need.
        /// </summary>
        void treeList1_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            if (e.Node.ParentNode != null)
            {
                TreeListNodes NodesList = e.Node.ParentNode.Nodes;

                decimal dSum = 0;
                foreach (TreeListNode lstNode in NodesList)
                {
                    // DBNull counts as zero, so children 10, DBNull and 5 give the parent 15.
                    dSum += Convert.ToDecimal((lstNode.GetValue(e.Column.FieldName) == DBNull.Value)? 0 : lstNode.GetValue(e.Column.FieldName));
                }

                e.Node.ParentNode.SetValue(e.Column.FieldName, dSum);
            }
        }

        void treeList1_DoubleClick(object sender, EventArgs e)
        {
            // Only leaf nodes react; double-clicking a node with children does nothing here.
            if (treeList1.FocusedNode != null && treeList1.FocusedNode.Nodes.Count == 0)
            {
                Cursor cur = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    if (_InfoData.listOpenViewParam.Count > 0)
                    {                        
                        // Finds the open-view parameter whose key matches the focused column; the
                        // parameter names the other columns that supply unit, view, document type
                        // and serial number.
                        foreach (string key in _InfoData.listOpenViewParam.Keys)
                        {                                
                            if (key == treeList1.FocusedColumn.FieldName)
                            {
                                OpenViewParameter para = _InfoData.listOpenViewParam[key];

                                if (para.viewOF == "Document")
                                {
                                    // Each value is read from the focused node by column name and
                                    // converted with ToString.
                                    objHelper.OpenDocView(null, treeList1.FocusedNode.GetValue(para.unitid_colname).ToString(), treeList1.FocusedNode.GetValue(para.viewid).ToString(), treeList1.FocusedNode.GetValue(para.doctype_colname).ToString(), treeList1.FocusedNode.GetValue(para.docSlno_colname).ToString(), true);
                                }
                                else if (para.viewOF == "Query")
                                {

                                }
                                else if (para.viewOF == "Report")
                                {

                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error in Opening View. " + ex.Message);
                }
                finally
                {
                    // Restored in finally, so the wait cursor clears even when opening the view
                    // throws.
                    Cursor.Current = cur;
                }
            }
        }

        void treeList1_FilterNode(object sender, DevExpress.XtraTreeList.FilterNodeEventArgs e)
        {
            if (!e.Node.Visible)
            {
            }
        }

        /// <summary>
        /// Expects the table to contain columns named ParCd, Code and Name as the parent, key and
        /// preview fields. The BindingSource here is local and leaves the BS field unchanged.
        /// </summary>
        internal void AssignDatasource(DataTable dtTree)
        {
            BindingSource BS = new BindingSource();
            BS.DataSource = dtTree;

            treeList1.ParentFieldName = dtTree.Columns["ParCd"].ColumnName;
            treeList1.KeyFieldName = dtTree.Columns["Code"].ColumnName;
            treeList1.PreviewFieldName = dtTree.Columns["Name"].ColumnName;
            treeList1.DataSource = BS;
        }

        /// <summary>
        /// Binds before the error check, so an error table is still shown in the tree list while
        /// its message is displayed.
        /// </summary>
        internal void FillData(DataTable _dt)
        {
            if (_dt == null) return;
            treeList1.Columns.Clear();
            DtSource = _dt;     
            
            BS = new BindingSource();
            BS.DataSource = _dt;
            treeList1.DataSource = BS;

            // A single-row table whose only column is named ERROR, in any case, is treated as an
            // error message rather than report data.
            if (_dt.Columns.Count == 1 && _dt.Rows.Count == 1 && _dt.Columns[0].ColumnName.ToUpper() == "ERROR")
            {
                MessageBox.Show(_dt.Rows[0][0].ToString(), "Reckoner");
                return;
            }

            // A normal load replaces the saved copy; a load from the zero-row filter keeps the
            // earlier copy and creates one only when none exists.
            if (!bCallFromRowsWithZerosFilter)
            {
                dtAllRowsWithZeros = null;
                dtAllRowsWithZeros = _dt.Copy();
            }
            else if (dtAllRowsWithZeros == null)
                dtAllRowsWithZeros = _dt.Copy();

            if (isReportTypeChange)
            {                
            }

            int CW = 0;

            // Empty entries, for example from a trailing ";", are skipped in the loops below.
            arrTotal = colTotal.Split(';');
            string[] arrHidden = _InfoData.HiddenColumns.Split(';');

            treeList1.ParentFieldName = _InfoData.ParentField;
            treeList1.KeyFieldName = _InfoData.KeyField;
            treeList1.PreviewFieldName = _InfoData.DisplayField;

            // Node reloading is locked while totals are written into many nodes and unlocked
            // afterwards.
            treeList1.LockReloadNodes();
            foreach (TreeListNode node in treeList1.Nodes)
            {
                // Rolls totals up through every level below this root before the root's own entry
                // in each total column is processed.
                SetSummary(node);

                for (int i = 0; i < arrTotal.Length; i++)
                {
                    if (arrTotal[i].Trim() == "") continue;

                    if (DtSource.Columns.Contains(arrTotal[i]))
                    treeList1_CellValueChanged(treeList1, new DevExpress.XtraTreeList.CellValueChangedEventArgs(treeList1.Columns[DtSource.Columns[arrTotal[i]].ColumnName], node, (node.GetValue(DtSource.Columns[arrTotal[i]].ColumnName) == DBNull.Value) ? 0 : node.GetValue(DtSource.Columns[arrTotal[i]].ColumnName)));
                }
            }
            treeList1.UnlockReloadNodes();

            string numStr = Reckoner.References.Current.GetNumberFormatforView(Current.Profile, true);
            foreach (TreeListColumn col in treeList1.Columns)
            {
                // Columns are matched by the CLR type's full name; dates show as for example
                // 05/Mar/2024.
                if (col.ColumnType.FullName == "System.DateTime")
                {
                    col.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
                    col.Format.FormatString = "dd/MMM/yyyy";
                }
                if (arrHidden.Contains(col.FieldName))
                    col.Visible = false;
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.AllowSort = false;
            }

            treeList1.ExpandAll();
            treeList1.BestFitColumns();

            BISCoreFunc bcf = new BISCoreFunc();
            string layout = "";

            // A non-empty template replaces the layout built so far, including visibility and
            // widths, and marks that a client layout exists.
            string strTemplate = bcf.GetLayoutTemplate(template_file);
            if (strTemplate != "")
            {
                
                treeList1.RestoreLayoutFromXml(strTemplate, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                isClientLayoutExists = true;
            }
            

            //Selective NumberFormatting
            foreach (TreeListColumn GC in treeList1.Columns)
            {
                if (GC.ColumnType.FullName == "System.Decimal")
                {
                    GC.Format.FormatType = DevExpress.Utils.FormatType.Numeric;

                    // Field names containing Qty or Quantity get a fixed three-decimal grouped
                    // format, for example 1234.5 shows as 1,234.500.
                    if (GC.FieldName.Contains("Qty") || GC.FieldName.Contains("Quantity"))
                    {
                        if (GC.Format.FormatString != "" && GC.Format.FormatString.StartsWith("  {"))
                        {

                        }
                        else
                            GC.Format.FormatString = "{0:0,0.000}";
                    }
                    else
                    {
                        if (GC.Format.FormatString != "" && GC.Format.FormatString.StartsWith("  {"))
                        {
                        }
                        else
                        {
                            // The list is wrapped in ";" on both sides so a field matches only as
                            // a whole entry: "Amt" does not match "NetAmt".
                            if ((";" + _InfoData.CrDrFormatingColumns + ";").Contains(";" + GC.FieldName + ";"))
                            {
                                // Strips "{0:" and "}" from the profile format and builds a
                                // two-section format. If numStr were "{0:#,##0.00}", -1234.5 would
                                // show as "1,234.50 Cr" and 1234.5 as "1,234.50 Dr".
                                GC.Format.FormatString = "{0:" + numStr.Replace("{0:", "").Replace("}", "") + " Dr;" + numStr.Replace("{0:", "").Replace("}", "") + " Cr}";
                            }
                            else if ((";" + _InfoData.AbsolouteValueColumns + ";").Contains(";" + GC.FieldName + ";"))
                            {
                                // Both sections use the same pattern, and a .NET negative section
                                // adds no minus sign, so negative values show their absolute
                                // amount.
                                GC.Format.FormatString = "{0:" + numStr.Replace("{0:", "").Replace("}", "") + ";" + numStr.Replace("{0:", "").Replace("}", "") + "}";
                            }
                            else
                                GC.Format.FormatString = numStr;
                        }                            
                    }
                }
            }

            new MyTreeColumnRenameHelper(treeList1);            
        }

        /// <summary>
        /// Post-order walk: each child's subtree is finished before the child is summed into this
        /// node, so a parent always adds up final child totals. For example, child B with children
        /// 2 and 3 becomes 5, then B plus its sibling C of 4 gives the node 9.
        /// </summary>
        private void SetSummary(TreeListNode node)
        {
            foreach (TreeListNode child in node.Nodes)
            {
                SetSummary(child);

                for (int i = 0; i < arrTotal.Length; i++)
                {
                    if (arrTotal[i].Trim() == "") continue;
                    if (DtSource.Columns.Contains(arrTotal[i]))
                        treeList1_CellValueChanged(treeList1, new DevExpress.XtraTreeList.CellValueChangedEventArgs(treeList1.Columns[DtSource.Columns[arrTotal[i]].ColumnName], child, (child.GetValue(DtSource.Columns[arrTotal[i]].ColumnName) == DBNull.Value) ? 0 : child.GetValue(DtSource.Columns[arrTotal[i]].ColumnName)));
                }
            }
        }//void SetSummary
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // treeList1 is in Controls, and base.Dispose disposes child controls, so it is
                // released even though it is not in components.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new System.Drawing.Size(629, 378);
            this.treeList1.TabIndex = 0;
            // 
            // uscTreeReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeList1);
            this.Name = "uscTreeReport";
            this.Size = new System.Drawing.Size(629, 378);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
