/*
 * Maintains loan records per employee and unit. The user picks a unit and an employee in two
 * lookups, Refresh loads the matching rows of t_loan_master into an editable grid, the context
 * menu adds rows, and Save checks status changes and duplicate components before it sends a
 * renamed copy of the table to the node service. FormLoad binds the lookups and an empty,
 * schema-only table so that GridSettings can configure columns before any data exists.
 * GridSettings runs again after each rebinding and only builds editors for columns that lack one.
 * The grid handlers keep amounts, installments and approval fields consistent, and they lock rows
 * by the status they were loaded with, which is kept in the hidden F_Status column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using iReckoner.Properties;

namespace iReckoner.Masters.Loan_Definition
{
    public partial class LoanDefinition : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Read once from Current.Profile when the form is built, and used for every grid query.
        /// FormLoad's lookup queries read Current.Profile directly instead.
        /// </summary>
        private string ProfileId = Current.Profile;
        private string StrPrintTitle = "LoanMaster"; 
        private string StatusValue = "";
        /// <summary>
        /// Set to Current.UserId by Save for each row saved with Status "1", then copied into that
        /// row's ApprovedBy.
        /// </summary>
        private string ApprovedBy = ""; 
        private DataSet DsSave = new DataSet();
        /// <summary>
        /// Holds the last grid query built, either by Refresh (filtered by unit and optionally
        /// employee) or by Add Row (the empty schema query).
        /// </summary>
        private string StrsqlMain = ""; 
        /// <summary>
        /// Static, so its value is shared by every open instance of this form; FormLoad sets it
        /// back to 0 on each load.
        /// </summary>
        public static int count;
        /// <summary>
        /// Points the base form's save, layout, close and reset delegates at Save, Save_Template,
        /// CloseThis and ResetForm, then hides the form's own Save, Cancel and Close buttons. Those
        /// actions are then reached through the delegates rather than the buttons.
        /// </summary>
        public LoanDefinition()
        {
            InitializeComponent();
            save = new Save(Save);
            lbl_HeaderText.Text = "Loan Definition";
            SaveLayout = new Save_Layout(Save_Template);
            save = new Save(Save);
            close_del = new Close_Del(CloseThis);
            reset_del = new Reset_Del(ResetForm);
            btn_Save.Visible = false;
            btn_Cancel.Visible = false;
            btn_Close.Visible = false;
            Formflag = true;
        }



        /// <summary>
        /// Runs FormLoad and then hides Delete Row, so the grid's context menu shows only Add Row
        /// after loading.
        /// </summary>
        private void EmployeeInvestmentFrm_Load(object sender, EventArgs e)
        {
            try
            {
                FormLoad();
                deleteRowToolStripMenuItem.Visible = false;
            }
            catch (Exception ex)
            { Reckoner.References.Current.ShowError(ex.Message, "Error in Loading.", ex.Source, "", "", ""); }
        }

        internal void PrintForm()
        {

        }

        /// <summary>
        /// Fills both lookups, binds an empty grid with the loan columns, applies GridSettings,
        /// hooks the grid edit handlers and restores any saved layout. The context menu stays
        /// disabled until Refresh has run with both lookups filled.
        /// </summary>
        private void FormLoad()
        {
            try
            {
                contextMenuStrip1.Enabled = false;
                count = 0;
                // The union puts a row with ID 0 and name "  All" in front of the employees; its
                // two leading spaces make it sort first under "order by 2". The union takes its
                // column names from the first select, so the column is called Name even though the
                // second select aliases it EmployeeName, which is why DisplayMember "Name" works.
                string sqlEmpName = @"select 0  as 'ID','  All' Name 
	                                    union
                                  select	
	                                    EmployeeId as 'ID'	, CONCAT(ifnull(EmployeeFirstName,''),' ' ,ifnull(EmployeeMidName,''), ' ', ifnull(EmployeeLastName,'')) as 'EmployeeName'
                                  from 
	                                    t_employee_master
                                  order by 2 
                                    ";
                lookUpEdit_EmpID.Properties.DataSource = Current.NodeService.ExecuteSelectStatement(Current.Profile, sqlEmpName).Tables[0];
                lookUpEdit_EmpID.Properties.ValueMember = "ID";
                lookUpEdit_EmpID.Properties.DisplayMember = "Name";
                lookUpEdit_EmpID.Properties.ShowFooter = false;
                lookUpEdit_EmpID.Properties.ShowHeader = false;
                // Adds the Name column only when none exists, so running FormLoad again does not
                // show the name twice in the drop-down.
                if (lookUpEdit_EmpID.Properties.Columns.Count == 0)
                    lookUpEdit_EmpID.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));

                // Units are listed by name in descending order, and no "All" entry is added, so
                // Refresh and Add Row always work on one unit.
                string sqlUnitName = "select UnitId ID,UnitName Name  from t_unit_master order by 2 desc";
                lookUpEdit_Unit.Properties.DataSource = Current.NodeService.ExecuteSelectStatement(Current.Profile, sqlUnitName).Tables[0];
                lookUpEdit_Unit.Properties.ValueMember = "ID";
                lookUpEdit_Unit.Properties.DisplayMember = "Name";
                lookUpEdit_Unit.Properties.ShowFooter = false;
                lookUpEdit_Unit.Properties.ShowHeader = false;
                if (lookUpEdit_Unit.Properties.Columns.Count == 0)
                    lookUpEdit_Unit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
                contextMenuStrip1.Visible = false;
                // "where 1=2" returns no rows but still gives the full column schema, so
                // GridSettings can find every column by name before any data is loaded. EmployeeId
                // is shown as EmployeeName through a lookup, ModifiedBy and ModifiedDate appear as
                // ApprovedBy and ApprovedDate, and Status is selected twice. The F_Status copy
                // keeps the stored status while the user edits Status.
                string sql = @"select 	                                
	                            t_loan_master.EmployeeId EmployeeName ,
                                t_loan_master.CompanyId ,t_loan_master.UnitId ,
	                            t_loan_master.CompntID,
	                            SeqNo,
	                            LoanDate,LoanAmount,LoanApprovedAmount,Installments,
	                            RepaymentStartDate,
	                            t_loan_master.Status,
	                            t_loan_master.Description,
	                            t_loan_master.Remarks,
	                            t_loan_master.Info1,
	                            t_loan_master.Info2,
	                            t_loan_master.Info3,
	                            t_loan_master.Info4,
	                            t_loan_master.Info5,
	                            t_loan_master.CreatedBy,
	                            t_loan_master.CreatedDate,
	                            t_loan_master.ModifiedBy ApprovedBy,
	                            t_loan_master.ModifiedDate ApprovedDate,
                                t_loan_master.Status F_Status
                            from 
	                            t_loan_master where 1=2 ";
                DataTable dtcomponent = Current.NodeService.ExecuteSelectStatement(ProfileId, sql).Tables[0];
                gridControl1.DataSource = dtcomponent;
                GridSettings();
                // FormLoad is called only from the Load handler, so these two grid handlers are
                // attached once per form.
                gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
                gridView1.ShowingEditor += new CancelEventHandler(gridView1_ShowingEditor);
                // The lookup keys here (company, unit, "Loan", "Grid", "I", "Mas") match the ones
                // Save_Template writes, so a saved template is found again on the next load.
                // Sorting is turned off only when a layout was restored.
                string LayoutPath = Current.GetRestoreLayoutFilePath(Current.CompId,Current.UnitId,"Loan","Grid","I","Mas",Current.LayoutType.Normal);
                if (LayoutPath != "")
                {
                    gridView1.RestoreLayoutFromXml(LayoutPath, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                    gridView1.OptionsCustomization.AllowSort = false;
                } 
            }
            catch (Exception ex)
            { Reckoner.References.Current.ShowError(ex.Message, "Error in Loading.", ex.Source, "", "", ""); }
        }

        /// <summary>
        /// Any row can have its Status cell edited. Other cells open an editor only when the row's
        /// F_Status is "3" or "0". Add Row gives new rows "0", so they are fully editable. A row
        /// loaded with Status 1 has F_Status "1", so only its Status cell can be changed. An empty
        /// F_Status converts to "", which is not in the list, so that row is locked too.
        /// </summary>
        private void gridView1_ShowingEditor(Object sender, CancelEventArgs e)
        {
            if (gridView1.FocusedColumn.FieldName.ToString().Trim() != "Status")
            {
                string[] strvalues = { "3", "0" };
                string strcell = Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "F_Status"));
                if (!(strvalues.Contains(strcell)))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Checks the focused column, not e.Column. Each correction is written with the handler
        /// detached, so its own SetRowCellValue does not run this method again, and then the
        /// handler is reattached.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (gridView1.FocusedColumn.FieldName.ToString().Trim() == "LoanApprovedAmount" || gridView1.FocusedColumn.FieldName.ToString().Trim() == "LoanAmount")
            {
                // Either amount edit rechecks both values. With LoanAmount 5000 and approved 6000,
                // the warning shows and approved becomes 5000. Lowering LoanAmount to 4000 while
                // approved is 5000 likewise resets approved to 4000.
                object oLoanAmt = gridView1.GetFocusedRowCellValue("LoanAmount");
                object oLoanApprovedAmt = gridView1.GetFocusedRowCellValue("LoanApprovedAmount");
                // A cleared cell counts as 0, as an empty one does.
                double dLoanAmt = oLoanAmt == DBNull.Value ? 0 : Convert.ToDouble(oLoanAmt);
                double dLoanApprovedAmt = oLoanApprovedAmt == DBNull.Value ? 0 : Convert.ToDouble(oLoanApprovedAmt);
                if (dLoanApprovedAmt > dLoanAmt)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Loan Approved Amount Can't be greater than Loan Amount.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    gridView1.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "LoanApprovedAmount",dLoanAmt);
                    gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
                    return;
                }
            }
            else if (gridView1.FocusedColumn.FieldName.ToString().Trim() == "Installments")
            {
                // A value of 0 or below is replaced by 1 after the warning, so every row keeps at
                // least one installment.
                if (Convert.ToInt64(e.Value) < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Installments can not be less than 1.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    gridView1.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Installments",1);
                    gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
                    return;
                }
            }
            else if (gridView1.FocusedColumn.FieldName.ToString().Trim() == "Status")
            {
                // Choosing Status "1" stamps ApprovedBy with the current user and ApprovedDate
                // with the current time. Any other status clears both to DBNull. Save stamps rows
                // with Status "1" again just before sending.
                if (Convert.ToString(e.Value) == "1")
                {
                    gridView1.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);                    
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ApprovedBy",Current.UserId);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ApprovedDate",DateTime.Now); 
                    gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
                }
                else
                {
                    gridView1.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);                    
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ApprovedBy",DBNull.Value);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ApprovedDate",DBNull.Value); 
                    gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
                }
            }
        }

        /// <summary>
        /// Empty. Changing the unit leaves the grid's rows in place, unlike changing the employee.
        /// </summary>
        private void lookUpEdit_FinancialYear_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empties the bound table when the employee changes, so rows loaded for one employee are
        /// not left showing under another selection until Refresh runs. The cast assumes the grid
        /// is bound to a DataTable.
        /// </summary>
        private void lookUpEdit_EmpID_EditValueChanged(object sender, EventArgs e)
        {
            if (gridControl1.DataSource != null)
                ((DataTable)gridControl1.DataSource).Rows.Clear();
        }

        /// <summary>
        /// Calls this form's private Refresh, which reloads the grid from the database.
        /// </summary>
        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            Refresh();
        }
        
        /// <summary>
        /// Needs both lookups filled, but accepts employee "0" (All) and then leaves out the
        /// employee filter. For example, unit U1 with All loads every loan in U1, while unit U1
        /// with employee E5 loads only E5's loans there. Single quotes in the values are doubled
        /// before they go into the SQL text.
        /// </summary>
        private void Refresh()
        { 
            if( Convert.ToString(lookUpEdit_EmpID.EditValue) =="")
            {
                MessageBox.Show("Please select employee to proceed further.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Convert.ToString(lookUpEdit_Unit.EditValue) == "")
            {
                MessageBox.Show("Please select Unit to proceed further.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Enables the context menu, so Add Row can only be used after a Refresh has passed
            // both checks.
            contextMenuStrip1.Enabled = true;
            StrsqlMain = @"select 	                                
	                            t_loan_master.EmployeeId EmployeeName ,
                                t_loan_master.CompanyId ,t_loan_master.UnitId ,
	                            t_loan_master.CompntID,
	                            SeqNo,
	                            LoanDate,LoanAmount,LoanApprovedAmount,Installments,
	                            RepaymentStartDate,
	                            t_loan_master.Status,
	                            t_loan_master.Description,
	                            t_loan_master.Remarks,
	                            t_loan_master.Info1,
	                            t_loan_master.Info2,
	                            t_loan_master.Info3,
	                            t_loan_master.Info4,
	                            t_loan_master.Info5,
	                            t_loan_master.CreatedBy,
	                            t_loan_master.CreatedDate,
	                            t_loan_master.ModifiedBy ApprovedBy,
	                            t_loan_master.ModifiedDate ApprovedDate,
                                t_loan_master.Status F_Status
                            from 
	                            t_loan_master ";
            // The unit filter is always applied. The employee filter is added next only when a
            // specific employee is chosen.
            StrsqlMain = StrsqlMain + " where UnitId='" + Convert.ToString(lookUpEdit_Unit.EditValue).Replace("'", "''") + "'";
            if (Convert.ToString(lookUpEdit_EmpID.EditValue) != "0")
                StrsqlMain = StrsqlMain + " and t_loan_master.EmployeeId='" + Convert.ToString(lookUpEdit_EmpID.EditValue).Replace("'", "''") + "'";
            // Binds a new DataTable each time, then runs GridSettings again to apply widths and
            // read-only flags to the columns.
            gridControl1.DataSource = Current.NodeService.ExecuteSelectStatement(ProfileId, StrsqlMain).Tables[0];
            GridSettings();
        }
         
        
        /// <summary>
        /// Hides the company, unit and F_Status columns and makes the IDs and audit columns
        /// read-only and unfocusable. It then sets widths and attaches lookup or masked editors to
        /// columns that have no editor yet. A missing column name throws, and the catch shows an
        /// error; any settings after the failing line are then skipped.
        /// </summary>
        private void GridSettings()
        {
            try
            {
                gridView1.OptionsView.ColumnAutoWidth = false;
                gridView1.Columns["CompanyId"].Visible = false;
                gridView1.Columns["UnitId"].Visible = false;

                gridView1.Columns["F_Status"].Visible = false;
                gridView1.Columns["F_Status"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["F_Status"].OptionsColumn.AllowFocus = false;                
                
                gridView1.Columns["CompanyId"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["UnitId"].OptionsColumn.ReadOnly = true; 
                gridView1.Columns["EmployeeName"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["EmployeeName"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["EmployeeName"].Width = 125;
                gridView1.Columns["LoanAmount"].Width = 125;
                gridView1.Columns["CreatedBy"].Width = 125;
                gridView1.Columns["ApprovedBy"].Width = 125;
                gridView1.Columns["ApprovedDate"].Width = 135;
                gridView1.Columns["LoanApprovedAmount"].Width = 150;
                gridView1.Columns["RepaymentStartDate"].Width = 175;
                gridView1.Columns["Description"].Width = 175; 
                gridView1.Columns["Remarks"].Width = 175; 
                gridView1.Columns["CreatedBy"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["CreatedBy"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["CreatedDate"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["CreatedDate"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["ApprovedBy"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["ApprovedBy"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["CompntID"].Width = 100;
                gridView1.Columns["SeqNo"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["SeqNo"].OptionsColumn.AllowFocus = false;

                // The employee table is queried on every call but is used only when EmployeeName
                // has no editor yet. That lookup shows the full name for the EmployeeId stored in
                // the EmployeeName column.
                DataTable dt = Current.NodeService.ExecuteSelectStatement(ProfileId, "select EmployeeId ID,CONCAT(isnull(EmployeeFirstName,'') , ' ' , isNull(EmployeeMidName,'') , ' ' , isnull(EmployeeLastName,'')) as Name from t_employee_master").Tables[0];
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit objlkupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    if (gridView1.Columns["EmployeeName"].ColumnEdit == null)
                    {
                        objlkupEdit.DataSource = dt;
                        objlkupEdit.ValueMember = "ID";
                        objlkupEdit.DisplayMember = "Name";
                        objlkupEdit.ShowFooter = false;
                        objlkupEdit.ShowHeader = false;
                        objlkupEdit.Columns.Clear();
                        objlkupEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
                        gridView1.Columns["EmployeeName"].ColumnEdit = objlkupEdit;
                    } 

                    // The component list is limited by the Active, CompntNature and CompntType
                    // filters in the query. Its EditValueChanged handler sets SeqNo and rejects a
                    // component that is already in use.
                    if (gridView1.Columns["CompntID"].ColumnEdit == null)
                    {
                        dt = Current.NodeService.ExecuteSelectStatement(ProfileId, "select CompntID ID,CompntName Name from t_sal_compnt_master where Active = 'Y' and CompntNature = 'D' and CompntType = '9'").Tables[0];
                        objlkupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                        objlkupEdit.DataSource = dt;
                        objlkupEdit.ValueMember = "ID";
                        objlkupEdit.DisplayMember = "Name";
                        objlkupEdit.ShowFooter = false;
                        objlkupEdit.ShowHeader = false;
                        objlkupEdit.Columns.Clear();
                        objlkupEdit.NullText = "Select";
                        objlkupEdit.EditValueChanged+=new EventHandler(objlkupEdit_EditValueChanged);
                        objlkupEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
                        gridView1.Columns["CompntID"].ColumnEdit = objlkupEdit;
                    } 

                    // The same user table backs two separate editors, one for CreatedBy and one
                    // for ApprovedBy. The ApprovedBy editor is built only inside the CreatedBy
                    // check.
                    if (gridView1.Columns["CreatedBy"].ColumnEdit == null)
                    {
                        dt = Current.NodeService.ExecuteSelectStatement(ProfileId, "select LoginId ID, ISNUll(UserName,'') Name from t_user_master ").Tables[0];
                        objlkupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                        objlkupEdit.DataSource = dt;
                        objlkupEdit.ValueMember = "ID";
                        objlkupEdit.DisplayMember = "Name";
                        objlkupEdit.ShowFooter = false;
                        objlkupEdit.ShowHeader = false;
                        objlkupEdit.Columns.Clear();
                        objlkupEdit.NullText = "Select";
                        objlkupEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
                        gridView1.Columns["CreatedBy"].ColumnEdit = objlkupEdit;
                        objlkupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                        objlkupEdit.DataSource = dt;
                        objlkupEdit.ValueMember = "ID";
                        objlkupEdit.DisplayMember = "Name";
                        objlkupEdit.ShowFooter = false;
                        objlkupEdit.ShowHeader = false;
                        objlkupEdit.Columns.Clear();
                        objlkupEdit.NullText = "Select";
                        objlkupEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
                        gridView1.Columns["ApprovedBy"].ColumnEdit = objlkupEdit;
                    }

                    // Status choices come from t_code_master. Users whose role is not "SA" do not
                    // get the entry with CodeValue '4', so only the SA role can pick it in the
                    // grid.
                    if (gridView1.Columns["Status"].ColumnEdit == null)
                    {
                        string sqlstatus = "";

                        if (Current.RoleId.ToUpper().Trim() == "SA")
                            sqlstatus = "select CodeValue ID,CodeName Name from t_code_master where CodeId ='doc_status '";
                        else
                            sqlstatus = "select CodeValue ID,CodeName Name from t_code_master where CodeId ='doc_status ' and CodeValue <> '4'";
                        dt = Current.NodeService.ExecuteSelectStatement(ProfileId, sqlstatus).Tables[0];
                        objlkupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                        objlkupEdit.DataSource = dt;
                        objlkupEdit.ValueMember = "ID";
                        objlkupEdit.DisplayMember = "Name";
                        objlkupEdit.ShowFooter = false;
                        objlkupEdit.ShowHeader = false;
                        objlkupEdit.Columns.Clear();
                        objlkupEdit.NullText = "Select";
                        objlkupEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
                        gridView1.Columns["Status"].ColumnEdit = objlkupEdit;
                    }

                    // The masks limit typed input: both amounts use the pattern from
                    // Current.GetRegularExpression(4), and Installments uses the integer pattern.
                    DevExpress.XtraEditors.Repository.RepositoryItemTextEdit objmasked = null;

                    if (gridView1.Columns["LoanAmount"].ColumnEdit == null)
                    {
                        objmasked = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(); 
                        objmasked.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                        objmasked.Mask.EditMask = Current.GetRegularExpression(4);
                        gridView1.Columns["LoanAmount"].ColumnEdit = objmasked;
                    }

                    if (gridView1.Columns["LoanApprovedAmount"].ColumnEdit == null)
                    {
                        objmasked = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                        
                        objmasked.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                        objmasked.Mask.EditMask = Current.GetRegularExpression(4);
                        gridView1.Columns["LoanApprovedAmount"].ColumnEdit = objmasked;
                    }

                    if (gridView1.Columns["Installments"].ColumnEdit == null)
                    {
                        objmasked = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

                        objmasked.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                        objmasked.Mask.EditMask = Current.GetRegularExpressionForInteger();
                        gridView1.Columns["Installments"].ColumnEdit = objmasked;
                    }

            }
            catch (Exception ex)
            { Reckoner.References.Current.ShowError(ex.Message, "Error in setting grid columns.", ex.Source, "", "", ""); }       
        }


        /// <summary>
        /// Runs while a component is picked in the grid. The check uses a copy of the bound table,
        /// and the value being picked is read from the editor that sent the event. If any row
        /// already has that component with a Status other than '4', the pick is rejected and
        /// CompntID is cleared. Otherwise SeqNo is the highest SeqNo for that component plus one,
        /// or 1 if there is none. For example, with two Status '4' rows for C1 holding SeqNo 1 and
        /// 2, a new C1 row gets SeqNo 3.
        /// </summary>
        void objlkupEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dt=((DataTable)gridControl1.DataSource).Copy();
                DevExpress.XtraEditors.LookUpEdit objlkupEdit = (DevExpress.XtraEditors.LookUpEdit)sender;
                string strselectedval = Convert.ToString(objlkupEdit.EditValue);
                if (dt.Select("CompntID='"+strselectedval+"' and Status <> '4'").Length > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Loan of same type is already taken.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "CompntID", DBNull.Value);
                    return;
                }
                DataView dv = dt.DefaultView;
                dv.RowFilter = "CompntID='" + strselectedval + "'";
                if (dv.Count == 0)
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SeqNo",1);
                }
                else
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SeqNo", Convert.ToInt32(dv.ToTable().Compute("Max(SeqNo)", "")) + 1);
            }            
            catch (Exception ex)
            { Reckoner.References.Current.ShowError(ex.Message, "Error in setting SeqNo.", ex.Source, "", "", ""); }
        }

        /// <summary>
        /// Needs a specific employee (not All or empty) and a unit. If the grid has no columns, it
        /// first binds the empty schema query so that a table exists to add to. The new row gets
        /// the selected employee and unit, Status "3" with F_Status "0", zero amounts, one
        /// installment, today's dates and the current user as creator. F_Status "0" is what lets
        /// ShowingEditor open every cell of the new row, and Save's status switch does not check
        /// it.
        /// </summary>
        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(lookUpEdit_EmpID.EditValue) == "0" || Convert.ToString(lookUpEdit_EmpID.EditValue) == "")
            {
                MessageBox.Show("Please select any employee to proceed further.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Convert.ToString(lookUpEdit_Unit.EditValue) == "")
            {
                MessageBox.Show("Please select unit to proceed further.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (gridView1.Columns.Count == 0)
            {
                StrsqlMain = @"select 	                                
	                            t_loan_master.EmployeeId EmployeeName,
                                t_loan_master.CompanyId ,t_loan_master.UnitId ,
	                            t_loan_master.CompntID,
	                            SeqNo,
	                            LoanDate,LoanAmount,LoanApprovedAmount,Installments,
	                            RepaymentStartDate,
	                            t_loan_master.Status,
	                            t_loan_master.description,
	                            t_loan_master.Remarks,
	                            t_loan_master.Info1,
	                            t_loan_master.Info2,
	                            t_loan_master.Info3,
	                            t_loan_master.Info4,
	                            t_loan_master.Info5,
	                            t_loan_master.CreatedBy,
	                            t_loan_master.CreatedDate,
	                            t_loan_master.ModifiedBy ApprovedBy,
	                            t_loan_master.ModifiedDate ApprovedDate,
                                t_loan_master.Status F_Status
                            from 
	                            t_loan_master where 1=2";
                gridControl1.DataSource = Current.NodeService.ExecuteSelectStatement(ProfileId, StrsqlMain).Tables[0];
                GridSettings();
            } 
            DataTable dt = (DataTable)gridControl1.DataSource;
            DataRow dr = dt.NewRow();
            dr["EmployeeName"] = Convert.ToString(lookUpEdit_EmpID.EditValue);
            dr["Status"] = "3";     
            dr["LoanDate"] = DateTime.Now;
            dr["LoanAmount"] = "0.0000";
            dr["LoanApprovedAmount"] = "0.0000";
            dr["Installments"] = 1;
            dr["RepaymentStartDate"] = DateTime.Now;
            dr["CreatedBy"] = Current.UserId;
            dr["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            dr["CompanyId"] = Current.CompId;
            dr["UnitId"] = Convert.ToString(lookUpEdit_Unit.EditValue);
            dr["F_Status"] = "0";
            ((DataTable)gridControl1.DataSource).Rows.Add(dr);
            gridControl1.RefreshDataSource();
        }
        
        /// <summary>
        /// Stops if the grid has no rows, if All is selected, or if any row lacks a component. Each
        /// row is then checked and its dates are cut to the date part. The first row that fails
        /// stops the whole save, and nothing is sent. If every row passes, the copy is renamed to
        /// the table's real column names and sent through SaveIndependentMasters.
        /// </summary>
        private void Save()
        {
            try
            { 
                if (gridView1.RowCount == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please enter the data to save.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (lookUpEdit_EmpID.EditValue.ToString() == "0")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select one employee to save.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Moves focus off the current row before the table is copied.
                gridView1.FocusedRowHandle = -1;
                DataTable dtSave = ((DataTable)gridControl1.DataSource).Copy();
                if (dtSave.Select("CompntID is null").Length > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select Component.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The switch checks the status a row was loaded with (F_Status) against its edited
                // Status. A row loaded as "3" may be saved as 1, 2 or 3, and a row loaded as "1"
                // only as 1 or 4. For example, a row loaded as 1 and edited to 2 shows the error,
                // its grid Status is reset to 1, and the save stops. New rows ("0") and other
                // loaded values are not checked here.
                foreach (DataRow dr in dtSave.Rows)
                {
                    string strStatus = Convert.ToString(dr["F_Status"]);
                    // Turns the row's position in the copy, which has the same row order as the
                    // bound table, into the grid's row handle. The corrections below are then
                    // written to the grid rather than to the copy.
                    int intRowHandle = gridView1.GetRowHandle(dtSave.Rows.IndexOf(dr));
                    DateTime Date1 = Convert.ToDateTime(dr["LoanDate"]);
                    dr["LoanDate"] = Date1.Date;
                    Date1 = Convert.ToDateTime(dr["RepaymentStartDate"]);
                    dr["RepaymentStartDate"] = Date1.Date;
                    switch (strStatus)
                    {
                        case "3":
                            string[] strstatus1 = { "1", "2", "3" };
                            if (!(strstatus1.Contains(Convert.ToString(dr["Status"]))))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Loan can either be approved or rejected.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                gridView1.SetRowCellValue(intRowHandle, "Status", "3");
                                return;
                            }
                            break;                        
                        case "1":
                            string[] strstatus2 = { "1", "4" };
                            if (!(strstatus2.Contains(Convert.ToString(dr["Status"]))))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Loan can only be closed.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                gridView1.SetRowCellValue(intRowHandle, "Status", "1");
                                return;
                            }
                            break;                        
                    }
                    // The count is compared with 1 because the row matches itself. Two rows for
                    // component C1 with Status 3 and 1 give 2, so the save is rejected. Rows with
                    // Status '4' are not counted, so one row with Status '4' and one new row for
                    // the same component can both be saved.
                    if (dtSave.Select("CompntID='" + dr["CompntID"] + "' and Status <> '4'").Length > 1)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Loan of same type is already taken.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        gridView1.SetRowCellValue(intRowHandle, "CompntID", DBNull.Value);
                        return;
                    }

                    // Rows saved with Status "1" get the current user and today's date as
                    // approver, overwriting what the Status handler set while editing.
                    if (Convert.ToString(dr["Status"]) == "1")
                    {
                        ApprovedBy = Current.UserId;
                        dr["ApprovedBy"] = ApprovedBy;
                        dr["ApprovedDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                    }                    
                    // Marks the copy's rows as unchanged after each row is processed. Together
                    // with the later AcceptChanges, this means every row is sent with Unchanged
                    // state.
                    dtSave.AcceptChanges();
                }
                // Drops the F_Status helper and renames the aliased columns back to t_loan_master
                // names. DataColumnCollection matches names without regard to case when only one
                // column fits, so "F_status" finds F_Status.
                dtSave.Columns.Remove("F_status");
                dtSave.Columns["EmployeeName"].ColumnName = "EmployeeId";
                dtSave.Columns["ApprovedBy"].ColumnName = "ModifiedBy";
                dtSave.Columns["ApprovedDate"].ColumnName = "ModifiedDate";
                dtSave.TableName = "t_loan_master";
                DataSet Dsave = new DataSet();
                Dsave.Tables.Add(dtSave);
                Dsave.Tables[0].AcceptChanges();
                // Any non-empty string returned counts as a failure. The message is shown and the
                // grid is left as it is.
                string perror = Current.NodeService.SaveIndependentMasters(ProfileId, "Loan", Dsave);
                if (perror != "") { MessageBox.Show("Error in saving Investment Details.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                DevExpress.XtraEditors.XtraMessageBox.Show("Saved successfully.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            { Reckoner.References.Current.ShowError(ex.Message, "Error in saving.", ex.Source, "", "", ""); }
        }

        /// <summary>
        /// Target of the close delegate wired in the constructor.
        /// </summary>
        private void CloseThis()
        {
            this.Close();
        }

        /// <summary>
        /// Clearing the employee lookup fires its EditValueChanged handler, which empties the bound
        /// rows before the grid is unbound. With no columns left, Add Row rebuilds the schema the
        /// next time it is used.
        /// </summary>
        private void ResetForm()
        {
            lookUpEdit_EmpID.EditValue = DBNull.Value;
            lookUpEdit_Unit.EditValue = DBNull.Value;
            gridControl1.DataSource = null;
        }

        /// <summary>
        /// Looks in a copy of the table for a row with the focused row's employee and component. If
        /// one is found, the first match in table order is removed and the copy becomes the new
        /// data source. If none matches, the focused grid row is deleted directly. The menu item is
        /// hidden in the Load handler.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dtSave = ((DataTable)gridControl1.DataSource).Copy();
            DataRow drSave = null;
            if (dtSave.Select("EmployeeName='" + Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "EmployeeName")) + "' and CompntID='" + Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "CompntId")) + "'").Length > 0)
            {
                drSave = dtSave.Select("EmployeeName='" + Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "EmployeeName")) + "' and CompntID='" + Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "CompntId")) + "'")[0];
                dtSave.Rows.Remove(drSave);
                gridControl1.DataSource = dtSave;
            }
            else
                gridView1.DeleteRow(gridView1.FocusedRowHandle);

            gridControl1.RefreshDataSource();
        }


        /// <summary>
        /// Asks first, then writes the grid layout under the same keys that FormLoad uses to
        /// restore it, so the template applies the next time the form is loaded for this company
        /// and unit.
        /// </summary>
        internal void Save_Template()
        {
            try
            {
                DialogResult dlgans = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to save the template?", "Reckoner3", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgans == DialogResult.No)
                    return;
              Current.SaveGridLayoutToXml(gridView1, Current.CompId, Current.UnitId, "Loan", "Grid", "I", "Mas", Current.LayoutType.Normal);
                DevExpress.XtraEditors.XtraMessageBox.Show("Template Saved successfully.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);                
            }
            catch (Exception ep)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ep.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Calls the same Save that the base form's save delegate reaches, though this button is
        /// hidden in the constructor.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears both lookups and unbinds the grid through ResetForm, the same method the reset
        /// delegate calls.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            ResetForm();
        } 

        private void lbl_HeaderText_Click(object sender, EventArgs e)
        {
        }
    }
}
