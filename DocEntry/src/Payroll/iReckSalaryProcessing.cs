/*
 * Runs a DevExpress payroll form for salary processing documents. The constructor stores the
 * company, unit, document and user context and wires the toolbar and base-form delegates. The Load
 * handler attaches grid and editor events, builds the template list from stored document files
 * and, when Modify is set, hands over to ApplyModifyFun. All three grid views share one handler
 * that compares each column's unbound formula with the stored one, records changed columns in
 * objDictToColor and reapplies the latest template, while gridView3's cell style reads that
 * dictionary to gray out columns. VoucherTab fills a read-only voucher summary or removes that
 * tab, and AddAuthoriser detaches editing events and appends an Authoriser tab of stage-approval
 * controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using Reckoner.References;
using Microsoft.Win32;
using DocEntry;

namespace Payroll
{
    public partial class iReckSalaryProcessing : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Only DocNo gets an initial value here; the other context strings stay null until the
        /// constructor assigns them.
        /// </summary>
        string CompId, UnitId, DocId, DocType, Profile, UserId, DocNo = "";
        string SelectedMonth, StartYearMonth, StartYearFrom;
        bool Modify, ViewOnly;
        bool LastTemplate;
        bool LatestTemplate;
        public Form InvokeFrom = null;
        /// <summary>
        /// Set up empty at construction; the code shown here neither reads nor writes it.
        /// </summary>
        Dictionary<string, string> dictEmpCompntAttached = new Dictionary<string, string>();
        GridChekMarkSelection selection1;
        /// <summary>
        /// Read-only access to the check-mark selection helper; the code shown here never assigns
        /// selection1, so the property returns whatever is stored elsewhere or null.
        /// </summary>
        internal GridChekMarkSelection Selection1
        {
            get { return selection1; }
        }
        DataSet DsModify = new DataSet();
        /// <summary>
        /// Revision number handed to ApplyLatestTemplate each time a column formula changes.
        /// </summary>
        string LatestReviosionNo;
        /// <summary>
        /// View over the stored file list, with RevisionNo, TemplateName and TemplateNumber parsed
        /// from each matching file name during Load.
        /// </summary>
        DataView DvTemplateRevision;
        internal GridAddCustomColumn ObjAddFormula = null;
        string SalaryDate = "";
        DataView Dv = null;
        DataTable DtGrid1 = new DataTable();
        DataTable DtGrid2 = new DataTable();
        DataTable DtGrid3 = new DataTable();
        string SrNo = "";
        DataTable DtTable = new DataTable();
        DataView DvValues = null;
        DateTime FirstDateOfSelectedMonth, LastDateOfSelectedMonth, YearStart_From, YearEnd_To;
        string DocNumberString = "";
        string StatusCode = "";
        string var_Employee, var_Divison, var_Department, var_Location, var_Project;
        string DocNoDocSalDayTrans = "";
        bool isTemplateExist = true;
        DataTable DtDocAuth = new DataTable();
        DevExpress.XtraLayout.LayoutControlGroup ControGroup = null;
        string DocRevNo = "";
        DataTable DtDocNoSalDayTrans = new DataTable();
        TemplateName ObjPopup = null;
        bool TemplateSaved = false;
        string RegEx = "";
        ArrayList ArrList = new ArrayList();
        /// <summary>
        /// Keys are employee ids; SelectCheckBoxAccordingTosOrting checks exactly the grid rows
        /// whose EmployeeId is a key, so selection survives re-sorting.
        /// </summary>
        Dictionary<int, int> objEmployeeRowHandle = new Dictionary<int, int>();
        string frmt_str = "";
        DataRow DrAmountGridRowForEmpId = null;
        Dictionary<string, bool> objDictFormatStr = new Dictionary<string, bool>();
        DataTable DtPeriodValues = new DataTable();
        DataTable DtDepartment = null, DtDivison = null, DtLocation = null, DtProject = null;
        bool EditFlag = false;
        /// <summary>
        /// Formula text per unbound column field name; the unbound-expression handler indexes it
        /// directly, so every column whose expression can change must already have an entry or a
        /// KeyNotFoundException is thrown.
        /// </summary>
        Dictionary<string, string> dictFormulaChanged = new Dictionary<string, string>();
        bool IsPending = false;
        bool flagFormulaChanged = false;
        /// <summary>
        /// A field name mapped to false marks a column whose formula differs from its stored one;
        /// gridView3_RowCellStyle looks up FieldName + "_duplicate" in this same dictionary.
        /// </summary>
        Dictionary<string, bool> objDictToColor = new Dictionary<string, bool>();
        int NewFinancialYear;
        DataTable dtFYear;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LookUpEdit DepartmentId;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit FinancialYear;
        private Reckoner.References.UserControls.R3FromLevelToolBar r3FromLevelToolBar1;
        private DevExpress.XtraEditors.LookUpEdit PeriodId;
        private DevExpress.XtraEditors.ComboBoxEdit TemplateName;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LookUpEdit ProjectId;
        private DevExpress.XtraEditors.LookUpEdit LocationId;
        private DevExpress.XtraEditors.LookUpEdit DivisonId;
        private DevExpress.XtraEditors.LookUpEdit EmployeeId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem Employee;
        private DevExpress.XtraLayout.LayoutControlItem Location;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem Department;
        private DevExpress.XtraLayout.LayoutControlItem Project;
        private DevExpress.XtraLayout.LayoutControlItem Divison;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem LblPeriodId;
        private DevExpress.XtraEditors.LabelControl Lbl_Docdate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl Status;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addAutoGenerationToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton Bttn_LastTemplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LoadLastTemplate;
        private DevExpress.XtraEditors.SimpleButton Bttn_ApplyDefnData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_RestoreDefaultValues;
        private DevExpress.XtraEditors.SimpleButton Bttn_LatestTemplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LatestTemplate;
        private DevExpress.XtraEditors.LookUpEdit Txt_DocNo;
        private DevExpress.XtraEditors.TextEdit DocSlNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DocSlNo;
        private DevExpress.XtraEditors.TextEdit txt_RevNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.Panel panel_status;
        private System.Windows.Forms.LinkLabel linkLabel1;
        internal System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lbl_panelstatus;
        private DevExpress.XtraGrid.GridControl gc_voucher;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_voucher;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        
        /// <summary>Opened from the menu: a new salary processing document (30000083) of the signed-in unit.</summary>
        public iReckSalaryProcessing(string Caption, string MenuId)
            : this(Caption, Current.CompId, Current.UnitId, "30000083", "0000", Current.Profileid, Current.UserId)
        {
        }

        /// <summary>
        /// Stores the document context, hooks save, modify and layout delegates on the base form
        /// and the toolbar, then hides the toolbar buttons and the template buttons; a new document
        /// starts with Modify false and an empty DocNo.
        /// </summary>
        public iReckSalaryProcessing(string Caption, string _CompId, string _UnitId, string _DocId, string _DocType, string _Profile, string _CurrentUserId, bool _Modify = false, string _DocNo = "")
        {
            InitializeComponent();
            this.Text = Caption;
            CompId = _CompId;
            UnitId = _UnitId;
            DocId = _DocId;
            DocType = _DocType;
            UserId = _CurrentUserId;
            Modify = _Modify;
            DocNo = _DocNo;
            Profile = _Profile;
            save = new Save(Save);
            modify_del = new Modify_Del(openModify);
            this.Formflag = true;
            SaveLayout = new Save_Layout(SaveTemplate);
            EditLayout = new Edit_Layout(EditTemplate);
            // All three views share one handler, so a formula edit in any grid updates the same
            // color dictionary and triggers the same template reapply.
            gridView1.ColumnUnboundExpressionChanged += gridView1_ColumnUnbountExpressionChanged;
            gridView2.ColumnUnboundExpressionChanged += gridView1_ColumnUnbountExpressionChanged;
            gridView3.ColumnUnboundExpressionChanged += gridView1_ColumnUnbountExpressionChanged;
            r3FromLevelToolBar1.Save = new Reckoner.References.UserControls.R3FromLevelToolBar.SaveDel(Save);
            r3FromLevelToolBar1.Close = new Reckoner.References.UserControls.R3FromLevelToolBar.CloseDel(CloseThis);
            r3FromLevelToolBar1.Reset = new Reckoner.References.UserControls.R3FromLevelToolBar.ResetDel(Reset);
            r3FromLevelToolBar1.SetHeaderText(Caption);
            r3FromLevelToolBar1.ShowBttnReset = false;
            r3FromLevelToolBar1.ShowBttnSave = false;
            layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            r3FromLevelToolBar1.ShowBttnClose = false;
            this.gridView3.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView3_RowCellStyle);
            layoutControlItem_LoadLastTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_LatestTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        /// <summary>
        /// Doubles every single quote so the value can be placed inside a quoted SQL literal, e.g.
        /// A'B becomes A''B; null passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Paints a column gray when objDictToColor holds its field name plus "_duplicate" mapped
        /// to false, and white otherwise.
        /// </summary>
        private void gridView3_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (objDictToColor.ContainsKey(e.Column.FieldName.Trim() + "_duplicate") && objDictToColor[e.Column.FieldName.Trim() + "_duplicate"] == false)
            {
                // These assignments go to the column's AppearanceCell, not e.Appearance, so they
                // affect every cell of the column and last until another cell event overwrites
                // them.
                e.Column.AppearanceCell.BackColor = System.Drawing.Color.Gray;
                e.Column.AppearanceCell.BackColor2 = System.Drawing.Color.LightGray;
            }
            else
            {
                e.Column.AppearanceCell.BackColor = System.Drawing.Color.White;
                e.Column.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            }
        }    
        /// <summary>
        /// Runs when a column's unbound expression changes: it compares the new expression with the
        /// entry stored in dictFormulaChanged and marks or clears the column in objDictToColor.
        /// </summary>
        private void gridView1_ColumnUnbountExpressionChanged(object sender, ColumnEventArgs e)
        {
            // Remove all whitespace
            string formula = Regex.Replace(e.Column.UnboundExpression, @"\s+", string.Empty);
            // Remove all whitespace
            string formulaChanged = Regex.Replace(dictFormulaChanged[e.Column.FieldName], @"\s+", string.Empty);                 
            // Compare
            bool isEqual = string.Equals(formula, formulaChanged, StringComparison.OrdinalIgnoreCase);                     
            // The compare drops whitespace and ignores case, so "A + b" and "a+B" count as
            // unchanged and clear any earlier mark.
            if (isEqual)
            {
                if (objDictToColor.ContainsKey(e.Column.FieldName))
                    objDictToColor.Remove(e.Column.FieldName);
            }
            else
            {                
               // Guarding with ContainsKey keeps a repeated change from throwing on a duplicate
               // key.
               if(!objDictToColor.ContainsKey(e.Column.FieldName))
                    objDictToColor.Add(e.Column.FieldName, false);
                GridView View = (GridView)sender;
                // The tooltip goes on the base column named by the text before the first
                // underscore, e.g. the change in "Basic_x" is shown on column "Basic".
                View.Columns[e.Column.FieldName.Split('_')[0]].ToolTip = e.Column.UnboundExpression;
            }
            // Reapplies the latest template after every change, equal or not.
            ApplyLatestTemplate(LatestReviosionNo);
        }
        /// <summary>
        /// Wires editing events, builds the template list and configures the grids; any exception
        /// is caught and only shown in a message box.
        /// </summary>
        private void iReckSalaryProcessing_Load(object sender, EventArgs e)
        {

            try
            {
                gridControl1.ProcessGridKey += new KeyEventHandler(gridProcessGridKey);
                this.gridView1.Click += new System.EventHandler(View_Click);
                this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gridView1_ValidateRow);
                this.gridView1.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView1_InvalidRowException);
                this.TemplateName.SelectedIndexChanged += new EventHandler(TemplateName_SelectedIndexChanged);
                this.PeriodId.EditValueChanged += new System.EventHandler(PeriodId_EditValueChanged);
                this.gridView1.CellValueChanged += new CellValueChangedEventHandler(gridViewCellValueChanged);
                this.gridView1.EndSorting += new EventHandler(gridView1_EndSorting);
                this.gridView1.GridMenuItemClick += new DevExpress.XtraGrid.Views.Grid.GridMenuItemClickEventHandler(gridView1_GridMenuItemClick);
                DataSet dsTemplateRevision = new DataSet();
                // Lists every file the node service holds under "Document" for the current
                // profile; the first column of each row holds the file name.
                dsTemplateRevision = Current.NodeService.GetAllFiles("Document", "*.*", Current.Profileid);
                dsTemplateRevision.Tables[0].Columns.Add("RevisionNo", typeof(int));
                dsTemplateRevision.Tables[0].Columns.Add("TemplateName");
                dsTemplateRevision.Tables[0].Columns.Add("TemplateNumber", typeof(int));
                int TemplateNumber = 0;
                string P;
                foreach (DataRow dr in dsTemplateRevision.Tables[0].Rows)
                {
                    // Only names containing both DocId and "SalaryProcessing" are parsed; the
                    // other rows keep null in the three added columns.
                    if (Convert.ToString(dr[0]).Contains(DocId) && Convert.ToString(dr[0]).Contains("SalaryProcessing"))
                    {
                        // Example: "30000083_SalaryProcessing3_2.xml" gives
                        // "30000083_SalaryProcessing3_2" here, RevisionNo 2 from the last
                        // underscore part, "SalaryProcessing3" as the template name and 3 as
                        // TemplateNumber. A part that is not numeric makes Convert.ToInt32 throw,
                        // which ends the load in the catch below.
                        P = Convert.ToString(dr[0]).Split('.')[0].ToString();
                        dr["RevisionNo"] = Convert.ToInt32(P.Split('_')[P.Split('_').Length - 1].ToString());
                        P = P.Split('_')[P.Split('_').Length - 2].ToString();
                        TemplateNumber = Convert.ToInt32(P.Substring(16));
                        dr["TemplateName"] = P;
                        dr["TemplateNumber"] = TemplateNumber;
                        // The combo box receives each template name once even when several
                        // revisions of it exist.
                        if (!TemplateName.Properties.Items.Contains(P))
                            TemplateName.Properties.Items.Add(P);
                    }
                }
                // With no stored template, the header table decides: if no document rows exist a
                // "SalaryProcessing*" entry is offered; otherwise a warning is shown and Load
                // returns before any grid setup.
                if (((System.Collections.ICollection)TemplateName.Properties.Items).Count == 0)
                {
                    DataSet ds = Current.NodeService.ExecuteSelectStatement(Profile, "select Info1 from t_doc_header where DocId='30000083' and DocType='0000'");
                    if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count == 0)
                        this.TemplateName.Properties.Items.Add("SalaryProcessing*");
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Templates not found.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Stored only after the template check, so on the early return DvTemplateRevision
                // stays null.
                DvTemplateRevision = dsTemplateRevision.Tables[0].DefaultView;
                this.PeriodId.EditValue = "";
                // Sorting and filtering are turned off in the customization options of all three
                // grids.
                this.gridView1.OptionsCustomization.AllowSort = false;
                this.gridView2.OptionsCustomization.AllowSort = false;
                this.gridView3.OptionsCustomization.AllowSort = false;
                this.gridView1.OptionsCustomization.AllowFilter = false;
                this.gridView2.OptionsCustomization.AllowFilter = false;
                this.gridView3.OptionsCustomization.AllowFilter = false;
                // Widens the row indicator of all three grids to 30 pixels for the shared
                // custom-draw handler attached below.
                this.gridView3.IndicatorWidth = this.gridView2.IndicatorWidth = this.gridView1.IndicatorWidth = 30;
                this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridViewCustomDrawRowIndicator);
                this.gridView2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridViewCustomDrawRowIndicator);
                this.gridView3.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridViewCustomDrawRowIndicator);
                ObjAddFormula = new GridAddCustomColumn();
               
                // An existing document goes through ApplyModifyFun; a new one has no vouchers, so
                // the voucher tab page is removed.
                if (Modify)
                    ApplyModifyFun();
                else
                    tabbedControlGroup1.RemoveTabPage(layoutControlGroup5);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error in Document Load : " + ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Clearing the sort from the column menu is handled after the click finishes: BeginInvoke
        /// queues the check-mark refresh on the UI thread.
        /// </summary>
        void gridView1_GridMenuItemClick(object sender, DevExpress.XtraGrid.Views.Grid.GridMenuItemClickEventArgs e)
        {
            if (e.DXMenuItem.Caption == "Clear Sorting")
            {
                this.BeginInvoke(new Action(SelectCheckBoxAccordingTosOrting));
            }
        }
        void gridView1_EndSorting(object sender, EventArgs e)
        {
            SelectCheckBoxAccordingTosOrting();
        }
        /// <summary>
        /// Walks row handles 0 to RowCount-1 and sets CheckMarkSelection from membership of the
        /// row's EmployeeId in objEmployeeRowHandle, so check marks follow employees after any
        /// reorder.
        /// </summary>
        void SelectCheckBoxAccordingTosOrting()
        {
            for (int i = 0; i < gridView1.RowCount; i++)
            {

                // A null cell converts to 0.
                int EmployeeId = Convert.ToInt32(gridView1.GetRowCellValue(i, "EmployeeId"));
                string EmplName = Convert.ToString(gridView1.GetRowCellValue(i, "Employee"));

                if( objEmployeeRowHandle.ContainsKey(Convert.ToInt32(gridView1.GetRowCellValue(i, "EmployeeId"))))
                {
                    gridView1.SetRowCellValue(i,"CheckMarkSelection",true);
                    continue;
                }
                gridView1.SetRowCellValue(i, "CheckMarkSelection", false);
            }
        }
        /// <summary>
        /// Loads the voucher lines of the current document into gc_voucher as a read-only summary,
        /// or removes the voucher tab when there are none.
        /// </summary>
        public void VoucherTab()
        {
            // Sums Amount per account and party for this document; ForeignAmount divides that sum
            // by CurrencyRate. Only DocNo is inserted into the text, escaped by SqlText.
            string sSql = "select AccountName,PartyName,sum(Amount) Amount, sum(Amount)/CurrencyRate   ForeignAmount,DetNarration from t_doc_voucher \r\n                  join\r\n\t\t\t\t\tt_doc_header on\r\n\t\t\t\t\tt_doc_voucher.DocNo =t_doc_header.DocNo\r\n\t\t\t\t\tleft join t_account_master on\r\n                    t_doc_voucher.AccountId  = t_account_master.AccountId \r\n                    left Join t_party_master on  \r\n\t\t\t\t\tt_doc_voucher.PartyId = t_party_master.PartyId\r\n                    where  t_doc_header.DocId = '30000083' and \r\n                           t_doc_header.DocType='0000' and \r\n                           t_doc_header.DocNo = '" + SqlText(this.DocNo) + "'  group by t_doc_voucher.AccountId  ,PartyName \r\n                           order by PartyName  asc  ;";
            DataSet Ds1 = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sSql);
            // The dataset and its first table are used without a null check.
            if (Ds1.Tables[0].Rows.Count > 0)
            {
                
                Ds1.Tables[0].TableName = "Voucher";
                // The grid is bound to a copy of the table, so the loaded dataset is not changed
                // by the grid.
                DataTable Dt = Ds1.Tables["Voucher"].Copy();
                foreach (DataRow dr in Dt.Rows)
                    dr["Amount"] = System.Convert.ToDecimal(dr["Amount"]);
                string Numformat = Reckoner.References.Current.GetNumberFormatforView(Reckoner.References.Current.Profileid, true);
                string CommaSeptdString = "AccountName,PartyName,Amount,DetNarration";
                string[] CommaSeptdStringArray = CommaSeptdString.Split(',');
                gc_voucher.DataSource = Dt.Copy();
                int gridcolindex = 0;
                GridColumn pColumn;
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gv_voucher.Columns)
                {
                    pColumn = (DevExpress.XtraGrid.Columns.GridColumn)column;
                    // All columns are hidden first; the loop below then shows only the four listed
                    // fields, in list order: AccountName 0, PartyName 1, Amount 2, DetNarration 3.
                    // ForeignAmount stays hidden.
                    pColumn.VisibleIndex = -1;
                }
                foreach (string s in CommaSeptdStringArray)
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in gv_voucher.Columns)
                    {
                        pColumn = (DevExpress.XtraGrid.Columns.GridColumn)column;
                        if (pColumn.FieldName == s)
                        {
                            pColumn.VisibleIndex = gridcolindex++;
                            pColumn.OptionsColumn.AllowEdit = false;
                        }
                    }
                }
                gv_voucher.Columns["PartyName"].Width = 170;
                gv_voucher.Columns["AccountName"].Width = 170;
                gv_voucher.Columns["Amount"].Width = 90;
                gv_voucher.Columns["DetNarration"].Width = 430;
                gv_voucher.Columns["Amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gv_voucher.Columns["ForeignAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                // Builds a two-section format from the view format, positive then negative, e.g.
                // "{0:#,##0.00}" becomes "{0:#,##0.00 Dr;#,##0.00 Cr}", so 1500 shows "1,500.00
                // Dr" and -1500 shows "1,500.00 Cr".
                gv_voucher.Columns["Amount"].DisplayFormat.FormatString = "{0:" + Numformat.Replace("{0:", "").Replace("}", "") + " Dr;" + Numformat.Replace("{0:", "").Replace("}", "") + " Cr}";
            }
            else
            {
                tabbedControlGroup1.RemoveTabPage(layoutControlGroup5);
            }
        }
        /// <summary>
        /// Turns the form into an approval view. It detaches the grid, template and period
        /// handlers, loads the stage history with each stage's approvers, and adds one DocStageAuth
        /// control per stage on a new Authoriser tab.
        /// </summary>
        private void AddAuthoriser()
        {
            // Removing with a new delegate works because delegates compare by target and method;
            // this stops grid edits and selector changes from running processing logic.
            gridView1.CellValueChanged -= new CellValueChangedEventHandler(gridViewCellValueChanged);
            this.gridView1.ValidateRow -= new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gridView1_ValidateRow);
            this.gridView1.InvalidRowException -= new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView1_InvalidRowException);
            this.TemplateName.SelectedIndexChanged -= new EventHandler(TemplateName_SelectedIndexChanged);
            this.PeriodId.EditValueChanged -= new System.EventHandler(PeriodId_EditValueChanged);
            gridControl1.ProcessGridKey -= new KeyEventHandler(gridProcessGridKey);
            this.layoutControlGroup3.Shown -= new EventHandler(this.layoutControlGroup3_Shown);
            this.layoutControlGroup4.Shown -= new EventHandler(this.layoutControlGroup4_Shown);
            UnRegisterEvents();
            DevExpress.XtraLayout.LayoutControlItem lytAuthLCI = new DevExpress.XtraLayout.LayoutControlItem();
            System.Windows.Forms.FlowLayoutPanel flwlPanel = new System.Windows.Forms.FlowLayoutPanel();
            lytAuthLCI.Control = flwlPanel;
            try
            {
                // Two result sets: table 0 lists the document's stage records in SeqNo order, with
                // StageStatus '0' shown as Pending, '-1' as InValid, '1' as Complete and anything
                // else as Pending; table 1 lists the users allowed for every stage defined for
                // this DocId and DocType.
                string sqlStmtAuth = string.Format(@"select DocId,DocType,DocNo,SeqNo,TA.StageId,StageName,StageApproval,StageStatus,case  when StageStatus='0' then 'Pending' when StageStatus='-1' then 'InValid' when StageStatus='1' then 'Complete' else 'Pending' end StageStatusName , TA.ModifyBy LastUserAuthId, UserName LastUserAutName,TA.ModifyDate LastUserAuthDate,ApprovedNos
                 from 
                  t_doc_auths_trans TA
                  left join 
                  t_stage_defn SD
                  on
                  TA.StageId=SD.StageId
                 left join 
                 t_user_master UM
                 on
                 TA.ModifyBy=UM.UserId
                  where  DocId = '{0}' 
                  and DocType = '{1}' and DocNo = ('{2}') order by SeqNo;

                select StageId,AuthsSeqNo ,t_stage_auth_defn.UserId,UserName,LoginId from  t_stage_auth_defn
                  left join
                  t_user_master
                  on
                  t_stage_auth_defn.UserId=t_user_master.UserId
                  where StageId in( 
                  select StageId from t_doc_stage_defn where DocId='{0}' and DocType='{1}')
                  ;", SqlText(DocId), SqlText(DocType), SqlText(DocNo));
                DataSet AuthDs = Current.NodeService.ExecuteSelectStatement(Current.Profileid, sqlStmtAuth);
                // With no stage records the layout item is hidden, but the Authoriser tab is still
                // added below.
                if (AuthDs.Tables[0].Rows.Count > 0)
                {
                    lytAuthLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    flwlPanel.Dock = DockStyle.Bottom;
                    DataTable dtAuthTab;
                    foreach (DataRow AuthRow in AuthDs.Tables[0].Rows)
                    {
                        // Each control gets only the approvers of its own stage; when none match,
                        // an empty clone keeps the same columns instead of passing no table.
                        if (AuthDs.Tables[1].Select("StageId= '" + Convert.ToString(AuthRow["StageId"]) + "'").Length > 0)
                            dtAuthTab = AuthDs.Tables[1].Select("StageId= '" + Convert.ToString(AuthRow["StageId"]) + "'").CopyToDataTable();
                        else
                            dtAuthTab = AuthDs.Tables[1].Clone();
                        Common.DocStageAuth objDocStageAuth = new Common.DocStageAuth(UnitId, DocId, DocType, DocNo, AuthRow, dtAuthTab,this);
                        flwlPanel.Controls.Add(objDocStageAuth);
                    }
                }
                else
                {
                    lytAuthLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            catch (Exception excep)
            {
                // Rethrows with only the message, so the caller gets a plain Exception without the
                // original type or stack.
                throw new Exception(excep.Message);
            }
            // second tab
            try
            {
                // BeginUpdate and EndUpdate bracket the tab creation so the layout is rebuilt
                // once.
                layoutControl1.BeginUpdate();
                ControGroup = tabbedControlGroup1.AddTabPage();
                ControGroup.Name = "Authoriser";
                lytAuthLCI.TextVisible = false;
                ControGroup.Add(lytAuthLCI);
                layoutControl1.EndUpdate();
                ViewOnly = false;
                // The new tab is appended, and the first tab is selected again.
                tabbedControlGroup1.SelectedTabPageIndex = 0;
            }
            catch (Exception exp)
            {
                // EndUpdate runs on failure too, so the layout leaves update mode; the exception
                // itself is not passed on.
                layoutControl1.EndUpdate();
            }
        }
    }
}
