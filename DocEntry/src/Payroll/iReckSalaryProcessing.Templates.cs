/*
 * Supports the salary-processing form by driving its employee grid (gridView1) and its rate and
 * amount grids (gridView2/DtGrid2, gridView3/DtGrid3). Each refresh needs both a template and a
 * month, reloads the grids, and then rebuilds a name/value table of the header fields. Employee
 * ticks are tracked in two places that are cleared and refilled together: ArrList holds grid row
 * indices and objEmployeeRowHandle holds EmployeeIds. Other handlers build template revision
 * numbers, collect existing document numbers for the same month and template, copy values from
 * employee component definitions into the rate table, and stamp the document number on a dataset
 * before saving. The flags ViewOnly, Modify and EditFlag decide which of these steps may run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization.Controls;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraLayout.HitInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting.Native;
using Reckoner.References;
using System.Data;
using System.Globalization;


namespace Payroll
{
    public partial class iReckSalaryProcessing : ParentReferenceXtraFrom
    {
        #region headerlevelexpressionevaluation
        /// <summary>
        /// Replaces DtTable with a new table of seven Name/Value rows, one per header editor, in a
        /// fixed order. Value is filled only when the editor's EditValue is non-empty and is left
        /// DBNull otherwise. Any exception is shown in a message box instead of being passed on.
        /// </summary>
        private void GetAllHeaderLevelData()
        {
            try
            {
                DtTable = new DataTable();
                DtTable.Columns.Add("Name");
                DtTable.Columns.Add("Value");
                DataRow dr = null;
                for (int i = 0; i < 7; i++)
                {
                    dr = DtTable.NewRow();
                    DtTable.Rows.Add(dr);
                    if (i == 0)
                    {
                        dr[0] = "EmployeeId";
                        // The test uses EditValue, but the stored value is the editor's Text,
                        // which for a lookup editor is its displayed text rather than the key. The
                        // same pattern repeats for all seven fields.
                        if (Convert.ToString(EmployeeId.EditValue) != "")
                            dr[1] = EmployeeId.Text;

                    }
                    else if (i == 1)
                    {
                        dr[0] = "DivisonId";
                        if (Convert.ToString(DivisonId.EditValue) != "")
                            dr[1] = DivisonId.Text;
                    }
                    else if (i == 2)
                    {
                        dr[0] = "DepartmentId";
                        if (Convert.ToString(DepartmentId.EditValue) != "")
                            dr[1] = DepartmentId.Text;
                    }
                    else if (i == 3)
                    {
                        dr[0] = "LocationId";
                        if (Convert.ToString(LocationId.EditValue) != "")
                            dr[1] = LocationId.Text;

                    }
                    else if (i == 4)
                    {
                        dr[0] = "ProjectId";
                        if (Convert.ToString(ProjectId.EditValue) != "")
                            dr[1] = ProjectId.Text;

                    }
                    else if (i == 5)
                    {
                        dr[0] = "FinancialYear";
                        if (Convert.ToString(FinancialYear.EditValue) != "")
                            dr[1] = FinancialYear.Text;
                    }
                    else if (i == 6)
                    {
                        dr[0] = "PeriodId";
                        if (Convert.ToString(PeriodId.EditValue) != "")
                            dr[1] = PeriodId.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "reckoner3");
            }
        }
        /// <summary>
        /// The header table is rebuilt only when an existing document is not being modified.
        /// RefreshDocument sets Modify to false before it gets here whenever a template and a month
        /// are both chosen.
        /// </summary>
        private void ApplyExpression()
        {
            if (Modify == false)
            {
                GetAllHeaderLevelData();
            }
        }

        /// <summary>
        /// Cancels validation, which keeps focus in the editor, when the entered number is greater
        /// than the last day of the selected month. For example, with a 30-day month, 31 is
        /// rejected and 30 is accepted. Empty text passes. Text that Convert.ToDecimal cannot parse
        /// throws, and the empty catch leaves e.Cancel false, so that text passes too.
        /// </summary>
        private void TexEdit_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                TextEdit txtEdit = (TextEdit)sender;
                if (txtEdit.Text != "")
                {
                    if (Convert.ToDecimal(LastDateOfSelectedMonth.Day) < Convert.ToDecimal(txtEdit.Text))
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        #endregion


        /// <summary>
        /// View-only mode stops here with a warning. Click events carry no location, so the current
        /// mouse position is converted to grid client coordinates and hit-tested to find out
        /// whether the check-mark header was clicked.
        /// </summary>
        private void View_Click(object sender, EventArgs e)
        {
            if (ViewOnly)
            {
                XtraMessageBox.Show("This is view mode.You can not select the employees.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            GridHitInfo info;

            Point pt = gridView1.GridControl.PointToClient(Control.MousePosition);

            info = gridView1.CalcHitInfo(pt);
            // A click on the check-mark column header toggles between selecting all rows and
            // clearing all rows. The tracked lists are emptied only when the user confirms, and
            // refilled if the user confirms select all.
            if (info.InColumn && info.Column.FieldName == "CheckMarkSelection")
            {
                // If fewer rows are ticked than the view shows, the click offers select all. Once
                // every visible row is ticked, the same click offers clear all instead.
                if (selection1.SelectedCount != gridView1.RowCount)
                {
                    if (XtraMessageBox.Show("Do you want to select all ?", "Reckoner3", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ArrList.Clear();
                        objEmployeeRowHandle.Clear();
                        selection1.SelectAll();
                        // After SelectAll, each visible row index is added to ArrList, and each
                        // row's EmployeeId is added to objEmployeeRowHandle as both key and value.
                        for (int i = 0; i < gridView1.RowCount; i++)
                        {

                            ArrList.Add(i);
                            objEmployeeRowHandle.Add(Convert.ToInt32(gridView1.GetRowCellValue(i, "EmployeeId")), Convert.ToInt32(gridView1.GetRowCellValue(i, "EmployeeId")));
                        }
                    }
                }
                else
                {
                    if (XtraMessageBox.Show("Do you want to clear all ?", "Reckoner3", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Clearing also empties the rate and amount tables and unbinds
                        // gridControl2, so no computed rows remain for the deselected employees.
                        ArrList.Clear();
                        objEmployeeRowHandle.Clear();
                        selection1.ClearSelection();
                        DtGrid2.Rows.Clear();
                        DtGrid3.Rows.Clear();
                        gridControl2.DataSource = null;
                    }
                }
            }
        }

        /// <summary>
        /// For decimal columns, hooks the active editor so that a mouse click selects all of its
        /// text. A click then replaces the whole value instead of just placing the caret.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.ColumnType == typeof(decimal))
                view.ActiveEditor.MouseUp += new MouseEventHandler(OnActiveEditorMouseUp);
        }
        void OnActiveEditorMouseUp(object sender, MouseEventArgs e)
        {
            (sender as BaseEdit).SelectAll();
        }


        #region MenuClicks
        /// <summary>
        /// Switches the form into template-edit mode once, guarded by EditFlag. The context menu
        /// and quick-hide of columns are switched on before the template check. If no template is
        /// selected, the method returns with those settings on but EditFlag still false, so a later
        /// call runs again.
        /// </summary>
        private void EditTemplate()
        {
            if (ViewOnly)
            {
                XtraMessageBox.Show("This is view mode.Please modify the document.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (EditFlag == false)
            {
                contextMenuStrip1.Enabled = true;
                contextMenuStrip1.Visible = true;

                gridView1.OptionsCustomization.AllowQuickHideColumns = true;
                gridView2.OptionsCustomization.AllowQuickHideColumns = true;
                gridView3.OptionsCustomization.AllowQuickHideColumns = true;

                if (TemplateName.Text.Trim() == "")
                {
                    return;
                }

                layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // A GridAddCustomColumn object is built for each of the three grids, all sharing
                // dictFormulaChanged. The objects are not stored, so any effect comes from their
                // constructors acting on the grids passed in. Only the gridView2 call passes true
                // as its last flag.
                new GridAddCustomColumn(CompId, UnitId, DocId, DocType, gridControl3, gridView3, "ireckUscItem2", "", "Doc", true, false, false, false, dictFormulaChanged);
                new GridAddCustomColumn(CompId, UnitId, DocId, DocType, gridControl2, gridView2, "ireckUscItem2", "", "Doc", true, false, false, true, dictFormulaChanged);
                new GridAddCustomColumn(CompId, UnitId, DocId, DocType, gridControl1, gridView1, "ireckUscItem2", "", "Doc", true, false, false, false, dictFormulaChanged);

                r3FromLevelToolBar1.BackColor = System.Drawing.Color.YellowGreen;

                // An existing document keeps its own revision number, DocRevNo. A new document
                // takes the highest RevisionNo recorded for the selected template, or 0 when the
                // template has no revisions. For example, revisions 0, 1 and 2 give "2". Both
                // branches make the box read-only.
                if (Txt_DocNo.Text != "")
                {
                    txt_RevNo.Text = DocRevNo;
                    txt_RevNo.Properties.ReadOnly = true;
                }
                else
                {
                    // The filter is cleared first so the template filter replaces any earlier one
                    // instead of being combined with it.
                    DvTemplateRevision.RowFilter = "";
                    DvTemplateRevision.RowFilter = "TemplateName='" +Convert.ToString(TemplateName.SelectedItem) + "'";
                    DataTable dt = DvTemplateRevision.ToTable();
                    if (dt.Rows.Count > 0)
                        txt_RevNo.Text = Convert.ToInt32(dt.Compute("Max(RevisionNo)", string.Empty)).ToString();
                    else
                        txt_RevNo.Text = "0";

                    txt_RevNo.Properties.ReadOnly = true;
                }
                EditFlag = true;
            }
        }

        /// <summary>
        /// Button entry point for entering template-edit mode.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            EditTemplate();
        }


        #endregion

        #region Clicks

        /// <summary>
        /// ArrList is cleared first so row indices from the previous load don't apply to the
        /// reloaded grids. Loading needs both a template and a month; if either is missing, a
        /// warning is shown. ApplyExpression runs in every case, even after a warning.
        /// </summary>
        private void RefreshDocument()
        {
            ArrList.Clear();
            if (Convert.ToString(this.TemplateName.EditValue) != "")
            {
                if (Convert.ToString(this.PeriodId.EditValue) != "")
                {
                    Modify = false;
                    // The document date label shows the last date of the selected month, formatted
                    // as day, abbreviated month name and four-digit year.
                    Lbl_Docdate.Text = LastDateOfSelectedMonth.ToString("dd/MMM/yyyy");
                    LoadGrids();
                }
                else
                {
                    XtraMessageBox.Show("Please select Month to proceed further", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                XtraMessageBox.Show("Please select template to proceed further", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            ApplyExpression();
        }

        private void addAutoGenerationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddAutoGeneration();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal in the SQL text
        /// built by this class. Null becomes an empty string. For example, a'b becomes a''b.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Finds the numbers of documents for this unit and the fixed document id and type, dated
        /// in the selected month and financial-year year, whose info1 starts with the template name
        /// followed by a slash. The inner join keeps only documents that have salary amount rows.
        /// </summary>
        private void GetAllExistingNumbers()
        {
            string Sqry = @"Select 
                                    t_doc_header.DocNo,t_doc_header.DocDate Docdate,MONTH(t_doc_header.Docdate) 'Month', 
                                    YEAR(t_doc_header.Docdate) 'Year',t_doc_header.DocSlNo,(select CodeName from t_code_master where CodeId = 'doc_Sts' and
            CodeValue=status) As Status,t_doc_header.info1,Status As Status1 
                                    from 
	                                    t_doc_header
                                    join
	                                    t_doc_sal_amount_trans
                                    on
	                                    t_doc_header.unitid=t_doc_sal_amount_trans.unitid
	                                    and t_doc_header.docid = t_doc_sal_amount_trans.docid
	                                    and t_doc_header.docno = t_doc_sal_amount_trans.docno
                                 where t_doc_header.UnitId ='{0}' and t_doc_header.DocId='30000083' and t_doc_header.DocType='0000'
                                        and Month(DocDate)={1} and  Year(DocDate)='{2}'and t_doc_header.info1 like '{3}/%'";

            SelectedMonth = Convert.ToString(PeriodId.EditValue).Trim();
            DateTime date;
            // When the period text is longer than three characters, its first three letters are
            // parsed as an invariant-culture month abbreviation. For example, text starting "Mar"
            // gives month 3. Otherwise the EditValue itself is used as the month number.
            if (PeriodId.Text.Trim().Length > 3)
            {
                date = DateTime.ParseExact(PeriodId.Text.Trim().Remove(3), "MMM", CultureInfo.InvariantCulture);
                SelectedMonth = Convert.ToString(date.Month);
            }

            int YearFrom;
            // The financial year starts in month StartYearMonth of year StartYearFrom, so months
            // numbered below the start month fall in the next calendar year. For example, with a
            // start month of 4 and start year Y, month 2 is queried in year Y+1 and month 7 in
            // year Y.
            if (Convert.ToInt16(SelectedMonth) < Convert.ToInt16(StartYearMonth))
            {
                YearFrom = Convert.ToInt32(StartYearFrom.ToString());
                YearFrom = YearFrom + 1;
                Sqry = string.Format(Sqry, EscapeSqlText(UnitId), SelectedMonth, YearFrom, EscapeSqlText(this.TemplateName.SelectedItem.ToString()));
            } else
            {
                Sqry = string.Format(Sqry, EscapeSqlText(UnitId), SelectedMonth, Convert.ToInt32(StartYearFrom.ToString()), EscapeSqlText(this.TemplateName.SelectedItem.ToString()));
            }

            // When modifying, the current document is left out so it is not counted among the
            // existing ones. Rows whose Status is '2' are always left out.
            if (Modify == true) Sqry = Sqry + " and t_doc_header.DocNo <>'" + EscapeSqlText(DocNo) + "' ";
            Sqry = Sqry + "  and Status not in ('2')";

            using (DataSet DS2 = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, Sqry))
            {
                if (DS2.Tables[0].Rows.Count > 0)
                {
                    // Each DocNo is added to DocNumberString as a quoted, comma-separated item,
                    // for example 'A','B'. New items are appended after whatever the field already
                    // holds.
                    foreach (DataRow DR2 in DS2.Tables[0].Rows)
                    {
                        if (DocNumberString.Trim() == "")
                            DocNumberString = "'" + Convert.ToString(DR2["DocNo"]).Trim() + "'";
                        else
                            DocNumberString = DocNumberString + ",'" + Convert.ToString(DR2["DocNo"]).Trim() + "'";
                    }
                }
            }

        }

        /// <summary>
        /// Restores the revision one below LatestReviosionNo, under the name
        /// "&lt;template&gt;_&lt;revision&gt;". For example, a latest revision of 3 restores
        /// "Name_2". LastTemplate is set before the restore, and the rate and amount grids are
        /// rebuilt afterwards.
        /// </summary>
        private void Bttn_LastTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                LastTemplate = true;
                string VersionNo = Convert.ToString(Convert.ToInt32(LatestReviosionNo) - 1);
                RestoreTemplates(this.TemplateName.SelectedItem.ToString() + "_" + VersionNo); //restore selected template.
                SetDataForRateGrid(gridView2, ref DtGrid2);
                SetDataForAmountGrid(gridView3, ref DtGrid3);
            }
            catch (Exception ex)
            {
                Reckoner.References.Current.ShowError(ex.Message, "", ex.Source);
            }
        }

        /// <summary>
        /// Needs a selected template. Loads every employee component definition, with a null
        /// CompntValue turned into 0 by ifnull. Each value is written into the DtGrid2 row for that
        /// employee, in the column named by the component id. Each such pair is recorded in
        /// dictEmpCompntAttached under the key "EmployeeId_CompntId".
        /// </summary>
        private void Bttn_ApplyDefnData_Click(object sender, EventArgs e)
        {
            try
            {

                if (ViewOnly)
                {
                    XtraMessageBox.Show("This is view mode.You can not make changes.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (this.TemplateName.SelectedIndex != -1)
                {
                    string Sqry = " Select t_employee_sal_compnt_link_defn.CompanyId,\r\n                     t_employee_sal_compnt_link_defn.EmployeeId,\r\n                     t_employee_sal_compnt_link_defn.CompntId,\r\n                     t_sal_compnt_master.CompntName, \r\n                     t_employee_sal_compnt_link_defn.CompntUom,\r\n                     t_employee_sal_compnt_link_defn.CompntUnit,\r\n                     ifnull(t_employee_sal_compnt_link_defn.CompntValue,0)CompntValue,\r\n                     t_employee_sal_compnt_link_defn.MaxLimit,\r\n                     t_employee_sal_compnt_link_defn.Formula,\r\n                     t_employee_sal_compnt_link_defn.AccountId,\r\n                     t_employee_sal_compnt_link_defn.PartyId,\r\n                     t_employee_sal_compnt_link_defn.Remarks,\r\n                     t_employee_sal_compnt_link_defn.CreatedBy,\r\n                     t_employee_sal_compnt_link_defn.CreatedDate,\r\n                     t_employee_sal_compnt_link_defn.ModifyBy,\r\n                     t_employee_sal_compnt_link_defn.ModifyDate, \r\n                     t_sal_compnt_master.ImpactByAttd,t_sal_compnt_master.CompntNature  \r\n                     from t_employee_sal_compnt_link_defn join\r\n                     t_sal_compnt_master on\r\n                     t_employee_sal_compnt_link_defn.CompntId=t_sal_compnt_master.CompntId  order by 2";

                    dictEmpCompntAttached.Clear();



                    using (DataSet ds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, Sqry))
                    {
                        DataView dv = ds.Tables[0].DefaultView;
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            DataRow[] dr1;
                            dr1 = DtGrid2.Select("EmployeeId='" + dr["EmployeeId"] + "'");
                            // Only an employee with exactly one row in DtGrid2 is updated.
                            // Employees with no row or with several rows are skipped. A component
                            // id that has no matching DtGrid2 column throws, which ends the loop
                            // and shows the restore error.
                            if (dr1.Length == 1)
                            {
                                string tcompntId = dr["CompntId"].ToString();
                                dictEmpCompntAttached.Add(dr["EmployeeId"] + "_" + tcompntId, "1");
                                dr1[0][tcompntId] = Convert.ToString(dr["CompntValue"]);
                            }
                        }
                        // AcceptChanges marks the copied values as unchanged before the rate and
                        // amount grids are rebuilt from DtGrid2 and DtGrid3.
                        DtGrid2.AcceptChanges();
                    }

                    SetDataForRateGrid(gridView2, ref DtGrid2);
                    SetDataForAmountGrid(gridView3, ref DtGrid3);
                }
            }
            catch (Exception ex)
            {

                Reckoner.References.Current.ShowError(ex.Message, "Error in Restoring values from definition.", ex.Source);
            }
        }
        private void Bttn_LatestTemplate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets both formula and latest-template flags. Each first-column cell reading "True" is
        /// rewritten as 1 before the rate and amount grids are rebuilt. Errors are shown through
        /// ShowError.
        /// </summary>
        private void ApplyLatestTemplate(string TemplateRevNoToRestore)
        {
            try
            {
                flagFormulaChanged = true;
                LatestTemplate = true;

                DevExpress.XtraGrid.Columns.GridColumn col = gridView1.Columns[0];
                foreach (DataRow dr in ((DataTable)gridControl1.DataSource).Rows)
                {
                    // Rows.IndexOf gives the row's position in the data source, and GetRowHandle
                    // turns it into the view's handle. The two differ when sorting or filtering
                    // changes the view order.
                    int rowHandle = gridView1.GetRowHandle(((DataTable)gridControl1.DataSource).Rows.IndexOf(dr));
                    if (gridView1.GetRowCellValue(rowHandle, col).ToString().Trim() == "True")
                        gridView1.SetRowCellValue(rowHandle, col, 1);
                }

                SetDataForRateGrid(gridView2, ref DtGrid2);
                SetDataForAmountGrid(gridView3, ref DtGrid3);

            }
            catch (Exception ex)
            {
                Reckoner.References.Current.ShowError(ex.Message, "Error in Applying Latest Template", ex.Source);
            }
        }
        #endregion

        #region
        /// <summary>
        /// Changing the document number reloads and re-ticks employees only when Modify is false.
        /// The refresh runs first, so its clearing of ArrList and reloading of the grids happen
        /// before the new ticks are added.
        /// </summary>
        private void Txt_DocNo_EditValueChanged(object sender, EventArgs e)
        {
            if (Modify == false)
            {
                RefreshDocument();
                SelectEmployeesAssociatedwithdocNo();
            }
        }
        #endregion

        /// <summary>
        /// Reads the employee ids stored for this document number in t_doc_sal_day_trans. Each grid
        /// row whose EmployeeId matches exactly one of them is ticked and recorded in
        /// objEmployeeRowHandle and ArrList. objEmployeeRowHandle is cleared here, while ArrList
        /// relies on the earlier clear in RefreshDocument.
        /// </summary>
        private void SelectEmployeesAssociatedwithdocNo()
        {
            try
            {
                if (Convert.ToString(Txt_DocNo.EditValue) != "")
                {
                    string SqryEmpList = "select unitid,docid,doctype,employeeid from t_doc_sal_day_trans where docno='" + EscapeSqlText(Txt_DocNo.EditValue.ToString()) +
                    "'";
                    DataTable empoyeesList = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, SqryEmpList).Tables[0];
                    objEmployeeRowHandle.Clear();
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        if (empoyeesList.Select("EmployeeId='" + gridView1.GetRowCellValue(i, "EmployeeId") + "'").Length == 1)
                        {
                            gridView1.SetRowCellValue(i, "CheckMarkSelection", true);
                            objEmployeeRowHandle.Add(Convert.ToInt32(gridView1.GetRowCellValue(i, "EmployeeId")), Convert.ToInt32(gridView1.GetRowCellValue(i, "EmployeeId")));
                            ArrList.Add(Convert.ToInt32(i));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Reckoner.References.Current.ShowError(ex.Message, "Error in setting selected employees.", ex.Source);
            }
        }
        /// <summary>
        /// Prepares a dataset for saving. Every table that has a DocNo column gets the current
        /// document number in all its rows.
        /// </summary>
        private void ApplyDocNoforPreProcessedDataSaving(DataSet DsSave)
        {
            foreach(DataTable dt in DsSave.Tables)
            {
                if(dt.Columns.Contains("DocNo"))
                {
                    foreach(DataRow dr in dt.Rows)
                    {
                        dr["DocNo"] = Convert.ToString(Txt_DocNo.EditValue);
                    }
                }
                if (dt.Columns.Contains("SalaryPeriod"))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        dr["SalaryPeriod"] = DateTime.SpecifyKind((DateTime)dr["SalaryPeriod"], DateTimeKind.Utc);
                    }
                }
            }
            
        }

        private void iReckSalaryProcessing_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void r3FromLevelToolBar1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
