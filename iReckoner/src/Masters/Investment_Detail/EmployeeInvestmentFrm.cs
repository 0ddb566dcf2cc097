/*
 * Lets a user pick an employee and a financial year, load the matching investment rows into a
 * grid, add and edit rows, and send them back together as one DataSet. FormLoad fills the two
 * selection lookups and prepares the in-cell editors. btn_Refresh_Click then builds the filtered
 * query and binds the grid, after which GridSettings sets up the columns by name. Add Row appends
 * rows with the next SeqNo, and first binds a schema-only table if the grid has none. Save copies
 * each grid row into the shared DsSave table, taking company, employee and year from the current
 * selections, checks every row, and passes the table to SaveIndependentMasters. Changing either
 * selection clears the bound rows, and ResetForm unbinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Reckoner.References;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using iReckoner.Masters.Resources;
using iReckoner.Masters.User_Controls;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using Export = iReckoner.Masters.Resources.Export;
using DataTable = System.Data.DataTable;

namespace iReckoner.Masters.Investment_Detail
{
    /// <summary>
    /// Grid screen for one employee's investment rows in one financial year. Rows are loaded,
    /// edited and then re-sent as a whole on save.
    /// </summary>
    public class EmployeeInvestmentFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_FinancialYear;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_EmpID;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        internal DevExpress.XtraEditors.SimpleButton btn_Refresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addRowToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Hosts the header text and the save and close delegates set in the constructor. Most of
        /// its buttons are hidden by the constructor and again on load.
        /// </summary>
        private iReckoner.Masters.User_Controls.iReckMasterToolbar iReckMasterToolbar1;

        #region Variable Declaration ...

        /// <summary>
        /// Read once when the form is built. Save and the schema-only query in Add Row pass this
        /// value to NodeService, while FormLoad and Refresh pass Current.Profile.
        /// </summary>
        String ProfileId = Reckoner.References.Current.Profileid;
        string StrPrintTitle = "InvestmentDetail";
        /// <summary>
        /// Shared in-cell editor for the InvestmentName column. FormLoad seeds its item list from
        /// stored names, and the Validating and MouseLeave handlers append names typed during the
        /// session.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox lkupEditInvestmentName = new RepositoryItemComboBox();
        /// <summary>
        /// In-cell editor for the RefSeqNo column. FormLoad binds it to the component list and
        /// GridSettings attaches it.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkupEditInvestmentSection = new RepositoryItemLookUpEdit();
        /// <summary>
        /// In-cell editor for the ProofYN column, set up in FormLoad to store the text values "Y"
        /// and "N".
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEdit = new RepositoryItemCheckEdit();
        DataTable DtInvestmentDetail = new DataTable();
        /// <summary>
        /// Holds the template table for saving. The first Refresh gives it a schema-only table with
        /// a primary key. If Refresh never ran, Save clones the grid's table into it instead. Save
        /// clears and refills its first table on every call, so it lives for the whole form.
        /// </summary>
        DataSet DsSave = new DataSet();
        /// <summary>
        /// Last grid query. Refresh rebuilds it from the base select on each click before adding
        /// filters, and the first Add Row replaces it with a schema-only select.
        /// </summary>
        string StrsqlMain = "";
        #endregion ...

        /// <summary>
        /// Designer container for components that need disposal, such as the context menu. Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, then gives this form's Save, CloseThis and ResetForm to both the
        /// toolbar and the base form. The base form's hooks therefore reach the same handlers as
        /// the toolbar.
        /// </summary>
        public EmployeeInvestmentFrm()
        {
            InitializeComponent();

            iReckMasterToolbar1.lbl_HeaderText.Text = "Employee Investment Detail";
            // The toolbar, form-level save, close and reset hooks all point to the handlers in
            // this class.
            iReckMasterToolbar1.Save = new User_Controls.iReckMasterToolbar.SaveDelegate(Save);
            this.SaveLayout = new Save_Layout(Save_Template);
            this.save = new Save(Save);
            base.close_del = new Close_Del(CloseThis);
            this.reset_del = new Reset_Del(ResetForm);
            this.Formflag = true;

            iReckMasterToolbar1.Close = new User_Controls.iReckMasterToolbar.CloseDelegate(CloseThis);
            // Record navigation, browse, add, validation, layout switching and the toolbar's own
            // cancel, close and save buttons are hidden. Saving and closing still reach Save and
            // CloseThis through the delegates set above.
            iReckMasterToolbar1.Next.Visible = false;
            iReckMasterToolbar1.Previous.Visible = false;
            iReckMasterToolbar1.splitterControl2.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            iReckMasterToolbar1.btn_Browser.Visible = false;
            iReckMasterToolbar1.btn_AddNew.Visible = false;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
        }

        #region Save Layout ................... 
        private void Save_Template()
        {
        }
        #endregion ....

        #region FormLoad
        /// <summary>
        /// Runs once when the form loads. It hides the toolbar buttons again and calls FormLoad.
        /// Any exception is shown through Current.ShowError instead of escaping the event.
        /// </summary>
        private void EmployeeInvestmentFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // The toolbar's own edit and save buttons stay hidden, so saving only goes through
                // the save delegates set in the constructor.
                iReckMasterToolbar1.EnableEditBar = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                this.FormLoad();
            }
            catch (Exception p)
            {
                Reckoner.References.Current.ShowError(p.Message, "Error in Loading.", p.Source, "", "", "");
            }
        }
        #endregion ...

        #region Export To Method
        /// <summary>
        /// Gives this form, its grid view and its grid control to the shared Export helper along
        /// with the requested format. The export therefore reflects whatever rows the grid holds at
        /// that moment.
        /// </summary>
        private void ExportTo(Reckoner.References.Common.ExportType exp_typ)
        {
            Export exp = new Export();
            exp.objFrm = this;
            exp.gridView1 = gridView1;
            exp.gridControl1 = gridControl1;
            exp.ExportTo(exp_typ);
        }
        #endregion

        #region Print Method
        internal void PrintForm()
        {
        }
        #endregion

        #region FormLoad
        /// <summary>
        /// Prepares the selections and editors but binds nothing to the grid, which stays without
        /// columns until Refresh or Add Row binds a table. Each call adds the stored names to the
        /// combo again and attaches the two combo handlers and the cell handler again.
        /// </summary>
        private void FormLoad()
        {
            try
            {
                string strSql = "'";
                // Employee and year lookups both bind "ID" as the value and "Name" as the text.
                // Checks elsewhere rely on these ID values.
                String StrQuery = Current.NodeService.GetPreQuery("Empid", "InvestmentDetail", Convert.ToInt32(Current.TYPE.MASTER));
                lookUpEdit_EmpID.Properties.DataSource = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrQuery).Tables[0];
                lookUpEdit_EmpID.Properties.ValueMember = "ID";
                lookUpEdit_EmpID.Properties.DisplayMember = "Name";
                lookUpEdit_EmpID.Properties.ShowFooter = false;
                lookUpEdit_EmpID.Properties.ShowHeader = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                // Columns are added only when none exist, so running FormLoad again does not
                // duplicate them.
                if (lookUpEdit_EmpID.Properties.Columns.Count == 0)
                    lookUpEdit_EmpID.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));

                // The year lookup is built the same way as the employee lookup, from its own
                // pre-query.
                StrQuery = Current.NodeService.GetPreQuery("Financialyear", "InvestmentDetail", Convert.ToInt32(Current.TYPE.MASTER));
                lookUpEdit_FinancialYear.Properties.DataSource = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrQuery).Tables[0];
                lookUpEdit_FinancialYear.Properties.ValueMember = "ID";
                lookUpEdit_FinancialYear.Properties.DisplayMember = "Name";
                lookUpEdit_FinancialYear.Properties.ShowFooter = false;
                lookUpEdit_FinancialYear.Properties.ShowHeader = false;
                if (lookUpEdit_FinancialYear.Properties.Columns.Count == 0)
                    lookUpEdit_FinancialYear.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));

                // Loads every investment row joined to its employee, with no employee or year
                // filter. The employee name is built from first, middle and last name separated by
                // spaces.
                DtInvestmentDetail = Current.NodeService.ExecuteSelectStatement(Current.Profile, @"select 
	                                                                                                (EmployeeFirstName+' '+ EmployeeMidName+' ' + EmployeeLastName )EmployeeName,
	                                                                                                t_investment_detail.*	
                                                                                                from 
	                                                                                                t_investment_detail 
                                                                                                join 
	                                                                                                t_employee_master 
                                                                                                on	
	                                                                                                t_investment_detail.EmployeeId= t_employee_master.EmployeeId").Tables[0];

                //---Inves Name combo----
                strSql = @"select distinct InvestmentName ID ,InvestmentName  Name  from t_investment_detail";
                // The name list is built from names already stored in any investment row. The
                // first column holds the name.
                foreach (DataRow drx in Current.NodeService.ExecuteSelectStatement(Current.Profile, strSql).Tables[0].Rows)
                {
                    lkupEditInvestmentName.Items.Add(drx[0]);
                }
                // Standard style lets the user type a name that is not yet in the list.
                lkupEditInvestmentName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

                //-Component lookup---
                strSql = "select seqno ID,OptEntityName Name from t_optentities_value_defn where EntityId='07' ";
                // Lists the components for entity "07", with seqno as the stored ID and
                // OptEntityName as the shown text.
                lkupEditInvestmentSection.DataSource = Current.NodeService.ExecuteSelectStatement(Current.Profile, strSql).Tables[0];
                lkupEditInvestmentSection.ValueMember = "ID";
                lkupEditInvestmentSection.DisplayMember = "Name";
                // An empty NullText shows a blank cell, not placeholder text, for rows that have
                // no component yet.
                lkupEditInvestmentSection.NullText = "";
                lkupEditInvestmentSection.ShowFooter = false;
                lkupEditInvestmentSection.ShowHeader = false;
                if (lkupEditInvestmentSection.Columns.Count == 0)
                    lkupEditInvestmentSection.Columns.Add(new LookUpColumnInfo("Name"));

                //---CheckEdit Ctrl----
                chkEdit.ValueChecked = "Y";
                chkEdit.ValueUnchecked = "N";
                // The grayed state stores "N", the same as unchecked, and a null cell is drawn as
                // unchecked. The box therefore only ever shows two states.
                chkEdit.ValueGrayed = chkEdit.ValueUnchecked;
                chkEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;

                gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);

                lkupEditInvestmentName.MouseLeave += new EventHandler(lkupEditInvestmentName_MouseLeave);
                lkupEditInvestmentName.Validating += new System.ComponentModel.CancelEventHandler(lkupEditInvestmentName_Validating);
            }
            catch (Exception ex)
            {
                Reckoner.References.Current.ShowError(ex.Message, "Error in Loading.", ex.Source, "", "", "");
            }
        }
        #endregion ...

        void lkupEditInvestmentName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Adds a typed investment name to the combo's list, so names entered in this session
            // can be picked on later rows. The Contains check stops duplicates.
            if (!lkupEditInvestmentName.Items.Contains(gridView1.GetFocusedRowCellDisplayText("InvestmentName")))
                lkupEditInvestmentName.Items.Add(gridView1.GetFocusedRowCellDisplayText("InvestmentName"));
        }

        void lkupEditInvestmentName_MouseLeave(object sender, EventArgs e)
        {
            // Same as Validating, so the name is also added when the pointer leaves the editor
            // without validation firing.
            if (!lkupEditInvestmentName.Items.Contains(gridView1.GetFocusedRowCellDisplayText("InvestmentName")))
                lkupEditInvestmentName.Items.Add(gridView1.GetFocusedRowCellDisplayText("InvestmentName"));
        }

        void lkupEditInvestmentName_GetNotInListValue(object sender, GetNotInListValueEventArgs e)
        {
        }

        #region Lookup EditValue Changed ...
        private void lookUpEdit_FinancialYear_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the year clears the loaded rows so they cannot be saved under the new
            // selection. The cast assumes the grid is bound to a DataTable.
            if (gridControl1.DataSource != null)
                ((DataTable)gridControl1.DataSource).Rows.Clear();

        }
        private void lookUpEdit_EmpID_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the employee clears the loaded rows so they cannot be saved under the new
            // selection.
            if (gridControl1.DataSource != null)
                ((DataTable)gridControl1.DataSource).Rows.Clear();
        }
        #endregion ...

        /// <summary>
        /// Sets up columns by field name after each binding. Every listed column must exist in the
        /// bound table. A missing name throws, the catch shows the error, and the settings after it
        /// are not applied.
        /// </summary>
        private void GridSettings()
        {
            try
            {
                // Key and audit columns are hidden or read-only because Save fills them from the
                // selections and the clock.
                gridView1.Columns["CompanyId"].Visible = false;
                gridView1.Columns["EmployeeId"].Visible = false;

                // EmployeeName comes only from the join, so it is kept read-only and hidden. The
                // employee is already shown by the selection above the grid.
                gridView1.Columns["EmployeeName"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["EmployeeName"].Visible = false;
                gridView1.Columns["SeqNo"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["investmentType"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["CompanyId"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["EmployeeId"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["FinancialYear"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["LinkedCompnt"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["Formula"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["ModifyDate"].OptionsColumn.ReadOnly = true;

                gridView1.Columns["FinancialYear"].Visible = false;
                gridView1.Columns["RefSeqNo"].Visible = true;
                gridView1.Columns["RefSeqNo"].Caption = "Investment Component";
                // The component column shows the OptEntityName text from the lookup but stores its
                // seqno value.
                gridView1.Columns["RefSeqNo"].ColumnEdit = lkupEditInvestmentSection;
                gridView1.Columns["LinkedCompnt"].Visible = false;
                gridView1.Columns["ModifyDate"].Visible = false;
                gridView1.Columns["Formula"].Visible = false;
                gridView1.Columns["investmentType"].Caption = "InvestmentType";
                gridView1.Columns["investmentType"].Visible = false;
                // Names are edited through the shared combo, whose list FormLoad seeded and the
                // two combo handlers extend.
                gridView1.Columns["InvestmentName"].ColumnEdit = lkupEditInvestmentName;
                gridView1.Columns["ProofYN"].Caption = "Proof";
                gridView1.Columns["ProofYN"].ColumnEdit = chkEdit;

                // One masked editor is shared by both amount columns, so they accept the same
                // input pattern.
                RepositoryItemTextEdit txtMask = new RepositoryItemTextEdit();
                // Input is restricted by the regular expression that Current.GetRegularExpression
                // returns. The display format below then shows the stored value as a number.
                txtMask.Mask.EditMask = Current.GetRegularExpression(4);
                txtMask.Mask.MaskType = MaskType.RegEx;
                gridView1.Columns["InvestmentAmount"].ColumnEdit = txtMask;
                gridView1.Columns["InvestmentAmount"].DisplayFormat.FormatType = FormatType.Numeric;

                // The same editor instance is used here, so changing its mask changes both amount
                // columns.
                gridView1.Columns["QualifyAmount"].ColumnEdit = txtMask;
                gridView1.Columns["QualifyAmount"].DisplayFormat.FormatType = FormatType.Numeric;

            }
            catch (Exception ex)
            {
                Reckoner.References.Current.ShowError(ex.Message, "Error in setting grid columns.", ex.Source, "", "", "");
            }
        }

        #region Button Event ...
        /// <summary>
        /// Loads the grid for the selected employee and year. On the first click it also gives
        /// DsSave its schema and key. Later clicks only rebuild and run the grid query.
        /// </summary>
        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            // Both selections are required before any query runs. An empty or null EditValue
            // converts to "".
            if (Convert.ToString(lookUpEdit_EmpID.EditValue) == "")
            {
                MessageBox.Show("Please select employee to proceed further.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The checks run in order, so when both selections are empty only the employee message
            // appears.
            if (Convert.ToString(lookUpEdit_FinancialYear.EditValue) == "")
            {
                MessageBox.Show("Please select year to proceed further.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The base select is rebuilt on every click so the filters added by an earlier click
            // are not appended twice.
            StrsqlMain = @"select 
	                            (EmployeeFirstName+' '+ EmployeeMidName+' ' + EmployeeLastName )EmployeeName ,
	                            t_investment_detail.*	
                            from 
	                            t_investment_detail 
                            join 
	                            t_employee_master 
                            on	
	                            t_investment_detail.EmployeeId= t_employee_master.EmployeeId 
";
            //---This code to load empty grid at very first time when not any result is come with all input defined ........
            if (DsSave.Tables.Count == 0)
            {
                string strSql = "";
                strSql = StrsqlMain;
                // "1=2" matches no row. Only the column schema comes back, and DsSave uses it as
                // the template for saved rows.
                strSql = strSql + " where 1=2 ";
                DsSave = Current.NodeService.ExecuteSelectStatement(Current.Profile, strSql);
                // The key is CompanyId, EmployeeId, FinancialYear and SeqNo. Adding a second row
                // with the same four values throws in Save.
                DataColumn[] key = { DsSave.Tables[0].Columns["CompanyId"], DsSave.Tables[0].Columns["EmployeeId"], DsSave.Tables[0].Columns["FinancialYear"], DsSave.Tables[0].Columns["SeqNo"] };
                DsSave.Tables[0].PrimaryKey = key;
                DsSave.Tables[0].Rows.Clear();
            }
            // Single quotes in the selected value are doubled so the value cannot end the SQL
            // string literal early.
            StrsqlMain = StrsqlMain + " where FinancialYear='" + Convert.ToString(lookUpEdit_FinancialYear.EditValue).Replace("'", "''") + "'";

            // A selection of "0" leaves out the employee filter and loads every employee's rows
            // for the year.
            if (Convert.ToString(lookUpEdit_EmpID.EditValue) != "0")
                StrsqlMain = StrsqlMain + " and t_investment_detail.EmployeeId='" + Convert.ToString(lookUpEdit_EmpID.EditValue).Replace("'", "''") + "'";

            // GridSettings must run after binding because it addresses columns by name. Those
            // names exist only once the grid has a data source.
            gridControl1.DataSource = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrsqlMain).Tables[0];
            GridSettings();
        }
        #endregion ...

        /// <summary>
        /// Appends one blank row for the selected employee and year to the bound table. The row is
        /// only in memory until Save sends the grid's rows.
        /// </summary>
        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "0" is treated as the all-employees choice, so a row cannot be added under it.
            if (Convert.ToString(lookUpEdit_EmpID.EditValue) == "0" || Convert.ToString(lookUpEdit_EmpID.EditValue) == "")
            {
                MessageBox.Show("Please select any employee to proceed further.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Convert.ToString(lookUpEdit_FinancialYear.EditValue) == "")
            {
                MessageBox.Show("Please select year to proceed further.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // No columns means the grid has never been bound. An empty, schema-only table is
            // loaded so the new row has columns to fill.
            if (gridView1.Columns.Count == 0)//first time loading  
            {
                StrsqlMain = @"select 
	                            (EmployeeFirstName+' '+ EmployeeMidName+' ' + EmployeeLastName )EmployeeName,
	                            t_investment_detail.*	
                            from 
	                            t_investment_detail 
                            join 
	                            t_employee_master 
                            on	
	                            t_investment_detail.EmployeeId= t_employee_master.EmployeeId where 1=2";
                // Binding the schema-only result gives the grid its columns, and GridSettings is
                // then applied to them as after a Refresh.
                gridControl1.DataSource = Current.NodeService.ExecuteSelectStatement(ProfileId, StrsqlMain).Tables[0];
                GridSettings();
            }

            // Both binding paths in this form bind a DataTable, which this cast requires.
            DataTable DtX = (DataTable)gridControl1.DataSource;
            DataRow dr = DtX.NewRow();

            // The row shows the employee's lookup display text, not the ID.
            dr["EmployeeName"] = Convert.ToString(lookUpEdit_EmpID.Text);
            // The new SeqNo is one above the highest in the grid, not the row count. For example,
            // SeqNos 1, 2 and 5 give 6, so it stays unique under the key set in btn_Refresh_Click.
            // An empty grid starts at 1.
            if (DtX.Rows.Count > 0)
                dr["SeqNo"] = Convert.ToInt32(DtX.Compute("Max(SeqNo)", "")) + 1;
            else
                dr["SeqNo"] = 1;

            dr["InvestmentName"] = "";
            // The default date is the first of January of the selected year value. For example,
            // "2015" gives "2015-01-01", which assumes the year ID is a plain four-digit year.
            dr["InvestmentDate"] = Convert.ToString(lookUpEdit_FinancialYear.EditValue) + "-01-01";

            ((DataTable)gridControl1.DataSource).Rows.Add(dr);
            // Redraws the grid so the added row shows at once.
            gridControl1.RefreshDataSource();
        }

        #region Save Method
        /// <summary>
        /// Builds one DsSave row per row of the bound table and checks each one, then passes the
        /// whole table to SaveIndependentMasters under "Investment". The table is not merged with
        /// earlier saves, so each successful call sends the grid's current rows and nothing else.
        /// </summary>
        private void Save()
        {
            try
            {
                if (gridView1.RowCount == 0)
                {
                    XtraMessageBox.Show("Please enter the data to save.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A null employee selection throws here, and the catch block below reports it as a
                // save error.
                if (lookUpEdit_EmpID.EditValue.ToString() == "0")
                {
                    XtraMessageBox.Show("Please select one employee to save.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Moves focus off every row so an edit still open in a cell is posted to the
                // DataTable before the rows are read below.
                gridView1.FocusedRowHandle = -1;
                // DsSave has no table only when Refresh never ran. The grid's table is then cloned
                // as the template, without the key that Refresh would have set.
                if (DsSave.Tables.Count == 0)
                    DsSave.Tables.Add(((DataTable)gridControl1.DataSource).Clone());
                // EmployeeName only comes from the join, so it is dropped and DsSave keeps only
                // the t_investment_detail columns.
                if (DsSave.Tables[0].Columns.Contains("EmployeeName"))
                    DsSave.Tables[0].Columns.Remove("EmployeeName");

                DataView dv = Current.NodeService.ExecuteSelectStatement(ProfileId, "select SeqNo ID,OptEntityName Name from t_optentities_value_defn where EntityId='07'").Tables[0].DefaultView;
                // DsSave is rebuilt from the grid on every save. Rows from an earlier attempt are
                // cleared first so they are not sent twice.
                DsSave.Tables[0].Rows.Clear();

                foreach (DataRow dr in ((DataTable)gridControl1.DataSource).Rows)
                {
                    DataRow drx;

                    dv.RowFilter = "";
                    dv.RowFilter = "Name='" + Convert.ToString(dr["InvestmentName"]).Replace("'", "''") + "'";
                    // New rows come from DsSave's own table, so they carry its columns. Any
                    // primary key is enforced when the row is added at the end of the loop.
                    drx = DsSave.Tables[0].NewRow();
                    // Company, employee and year come from the current selections, not from the
                    // grid row. The employee and year lookups must therefore still match the
                    // loaded rows.
                    drx["CompanyId"] = Current.CompId;
                    drx["EmployeeId"] = Convert.ToString(lookUpEdit_EmpID.EditValue);
                    drx["FinancialYear"] = Convert.ToString(lookUpEdit_FinancialYear.EditValue);
                    // ModifyDate is written as text in the current culture's date format.
                    drx["ModifyDate"] = DateTime.Now.ToString();
                    // RefSeqNo holds the seqno stored by the component editor.
                    drx["RefSeqNo"] = dr["RefSeqNo"];
                    drx["InvestmentAmount"] = dr["InvestmentAmount"];
                    drx["SeqNo"] = dr["SeqNo"];
                    // investmentType always takes the component value from RefSeqNo, not a
                    // separate grid entry.
                    drx["investmentType"] = dr["RefSeqNo"];
                    drx["QualifyAmount"] = dr["QualifyAmount"];

                    drx["Description"] = dr["Description"];
                    drx["Remarks"] = dr["Remarks"];
                    drx["ProofYN"] = dr["ProofYN"];
                    drx["InvestmentDate"] = dr["InvestmentDate"];

                    // The saved name is the cell's display text, not its raw value, so a name
                    // typed into the combo is stored as shown. The row's index in the DataTable is
                    // mapped to a grid row handle because sorting or filtering in the view can
                    // change the order.
                    drx["InvestmentName"] = gridView1.GetRowCellDisplayText(gridView1.GetRowHandle(((DataTable)gridControl1.DataSource).Rows.IndexOf(dr)), "InvestmentName");

                    // Each check returns on the first failing row, so nothing is sent until every
                    // row passes. The message names the SeqNo so the user can find the row.
                    if (Convert.ToString(drx["InvestmentAmount"]) == "")
                    {
                        XtraMessageBox.Show("Investment amount can not be blank for Seq No. " + dr["SeqNo"].ToString() + " and Investment " + dr["InvestmentName"], "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (Convert.ToString(drx["QualifyAmount"]) == "")
                    {
                        XtraMessageBox.Show("Qualify amount can not be blank for Seq No. " + dr["SeqNo"].ToString() + " and Investment " + dr["InvestmentName"], "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (Convert.ToString(drx["InvestmentName"]) == "")
                    {
                        XtraMessageBox.Show("Investment Name can not be blank for Seq No. " + dr["SeqNo"].ToString() + " and Investment " + dr["InvestmentName"], "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (Convert.ToString(drx["RefSeqNo"]) == "")
                    {
                        XtraMessageBox.Show("Investment Component can not be blank for Seq No. " + dr["SeqNo"].ToString() + " and Investment " + dr["InvestmentName"], "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Rejects a row whose qualifying amount is above the investment. For example,
                    // an investment of 50000 with a qualifying amount of 60000 stops the save.
                    // Equal amounts pass. Both values go through Convert.ToInt32, so any
                    // fractional part is not part of the comparison.
                    if (Convert.ToInt32(drx["InvestmentAmount"]) < Convert.ToInt32(drx["QualifyAmount"]))
                    {
                        XtraMessageBox.Show("Qualify Amount cannot be more than investment amount for Seq No." + dr["SeqNo"].ToString() + " and investment " + dr["InvestmentName"], "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning); ;
                        return;
                    }
                    // A duplicate key throws here and reaches the catch block. The rows added so
                    // far stay in DsSave until the next Save clears them at the top.
                    DsSave.Tables[0].Rows.Add(drx);
                }
                // The table name is set to the target table before the DataSet is passed to
                // SaveIndependentMasters.
                DsSave.Tables[0].TableName = "t_investment_detail";
                // Every built row is marked Unchanged before the DataSet is handed over.
                DsSave.Tables[0].AcceptChanges();

                // The returned string is the only result read from the service. The branch below
                // turns it into a success or warning message.
                String Message = Current.NodeService.SaveIndependentMasters(ProfileId, "Investment", DsSave);

                // An empty message from the service means success. Any other text is treated as a
                // failed save.
                if (Message == "")
                {
                    XtraMessageBox.Show("Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show("Error in saving Investment Details.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                Reckoner.References.Current.ShowError(ex.Message, "Error in saving.", ex.Source, "", "", "");
            }
        }
        #endregion

        /// <summary>
        /// Wired to both the toolbar's Close delegate and the base form's close_del, so both paths
        /// ask the same question.
        /// </summary>
        private void CloseThis()
        {
            // Asks for confirmation and closes only on Yes.
            if (XtraMessageBox.Show("Do you want to close this window?", "Reckoner3", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                this.Close();
        }

        #region Reset Form
        private void ResetForm()
        {
            // Clears both selections and unbinds the grid. The next Add Row then sees no columns
            // and rebinds an empty table.
            lookUpEdit_EmpID.EditValue = DBNull.Value;
            lookUpEdit_FinancialYear.EditValue = DBNull.Value;
            gridControl1.DataSource = null;
        }
        #endregion
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container, including the context menu, then lets the
        /// base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the layout, toolbar, two lookups, Refresh button and the grid with its Add Row
        /// context menu. It wires the Load, Click and EditValueChanged handlers. The grid view gets
        /// no columns here; they appear when a DataTable is bound.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.iReckMasterToolbar1 = new iReckoner.Masters.User_Controls.iReckMasterToolbar();
            this.btn_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lookUpEdit_FinancialYear = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_EmpID = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_FinancialYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_EmpID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.btn_Refresh);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.lookUpEdit_FinancialYear);
            this.layoutControl1.Controls.Add(this.lookUpEdit_EmpID);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(530, 500, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(750, 597);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.iReckMasterToolbar1);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(726, 27);
            this.panelControl1.TabIndex = 7;
            // 
            // iReckMasterToolbar1
            // 
            this.iReckMasterToolbar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckMasterToolbar1.EntityName = null;
            this.iReckMasterToolbar1.Location = new System.Drawing.Point(2, 2);
            this.iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            this.iReckMasterToolbar1.ShowAddNew = false;
            this.iReckMasterToolbar1.ShowBrowser = false;
            this.iReckMasterToolbar1.ShowCancel = false;
            this.iReckMasterToolbar1.ShowComboEditChangeLayout = false;
            this.iReckMasterToolbar1.ShowValidation = false;
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(722, 18);
            this.iReckMasterToolbar1.TabIndex = 0;
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Refresh.Location = new System.Drawing.Point(606, 43);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(62, 22);
            this.btn_Refresh.StyleController = this.layoutControl1;
            this.btn_Refresh.TabIndex = 1;
            this.btn_Refresh.Text = "Refresh";
            this.btn_Refresh.ToolTip = "Refresh";
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Location = new System.Drawing.Point(12, 69);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(726, 516);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRowToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 26);
            // 
            // addRowToolStripMenuItem
            // 
            this.addRowToolStripMenuItem.Name = "addRowToolStripMenuItem";
            this.addRowToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.addRowToolStripMenuItem.Text = "Add Row";
            this.addRowToolStripMenuItem.Click += new System.EventHandler(this.addRowToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // lookUpEdit_FinancialYear
            // 
            this.lookUpEdit_FinancialYear.Location = new System.Drawing.Point(419, 43);
            this.lookUpEdit_FinancialYear.Name = "lookUpEdit_FinancialYear";
            this.lookUpEdit_FinancialYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_FinancialYear.Properties.NullText = "";
            this.lookUpEdit_FinancialYear.Size = new System.Drawing.Size(183, 20);
            this.lookUpEdit_FinancialYear.StyleController = this.layoutControl1;
            this.lookUpEdit_FinancialYear.TabIndex = 5;
            this.lookUpEdit_FinancialYear.EditValueChanged += new System.EventHandler(this.lookUpEdit_FinancialYear_EditValueChanged);
            // 
            // lookUpEdit_EmpID
            // 
            this.lookUpEdit_EmpID.Location = new System.Drawing.Point(117, 43);
            this.lookUpEdit_EmpID.Name = "lookUpEdit_EmpID";
            this.lookUpEdit_EmpID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_EmpID.Properties.NullText = "";
            this.lookUpEdit_EmpID.Size = new System.Drawing.Size(183, 20);
            this.lookUpEdit_EmpID.StyleController = this.layoutControl1;
            this.lookUpEdit_EmpID.TabIndex = 4;
            this.lookUpEdit_EmpID.EditValueChanged += new System.EventHandler(this.lookUpEdit_EmpID_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(750, 597);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lookUpEdit_EmpID;
            this.layoutControlItem1.CustomizationFormText = "Employee ID";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(292, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Employee ID";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lookUpEdit_FinancialYear;
            this.layoutControlItem2.CustomizationFormText = "Financial Year";
            this.layoutControlItem2.Location = new System.Drawing.Point(302, 31);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(292, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Financial Year";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(292, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(660, 31);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(70, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(730, 520);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btn_Refresh;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(594, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(66, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.panelControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(730, 31);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // EmployeeInvestmentFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 597);
            this.Controls.Add(this.layoutControl1);
            this.Name = "EmployeeInvestmentFrm";
            this.Text = "Employee Investment Detail";
            this.Load += new System.EventHandler(this.EmployeeInvestmentFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_FinancialYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_EmpID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
