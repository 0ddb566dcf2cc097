/*
 * Turns leave-encashment rows picked in a grid into saved detail documents, one per employee, and
 * guards the encashment amounts entered in that grid. Init attaches a value-changed handler that
 * caps EnCashLeave at the row's Custom_col4 value, and an F2 key handler that copies a value down
 * the column. Both handlers detach the value-changed handler while they write, so their own writes
 * aren't re-checked. GenerateDocument validates the rows marked Generate='Y' and asks for
 * confirmation. It then builds a header row and a detail row per employee into the dataset from
 * GetDocumentDetail and saves each one separately.
 */
using Reporting.R3.ReportViewer.ProcessReport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Reckoner;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using Reporting.R3.ReportViewer;
using DevExpress.XtraEditors;

namespace iReckoner.Common
{
    public class docLeaveAdjust : IDocHelperProcessReport
    {
        private DocumentValue _docvalues;
        private DataTable dtSupp;
        private RepositoryItemLookUpEdit lkEditSupp;
        /// <summary>
        /// Set by Init; GenerateDocument and both handlers read it, so Init has to run first.
        /// </summary>
        GridView gridview = null;


        public void AfterColumnLoaded()
        {
        }

        public void AfterRefresh(DocumentValue DocValues, DataTable DtSource, int[] totalRowsHandels)
        {
        }


        /// <summary>
        /// Returns "error" when validation fails. It returns an empty string when the user
        /// declines, on success, and when an exception is caught and shown.
        /// </summary>
        public string GenerateDocument(DocumentValue DocValues, DataTable DtSource)
        {
            try
            {

                // Checks the passed DtSource for any marked row, but the rows actually validated
                // and saved come from the grid's own view below.
                DataRow[] validateRecords = (DtSource.Select("Generate='Y'"));

                if (validateRecords == null || validateRecords.Length <= 0)
                {
                    XtraMessageBox.Show("Select the employee.", "Reckoner3"); return "error";
                }




                DataTable source = new DataTable();
                // The grid's DataSource is taken as a DataView and copied, so validation and
                // saving work on the rows that view currently exposes.
                source = ((DataView)gridview.DataSource).ToTable();
                foreach (DataRow drow in DataTableExtensions.CopyToDataTable(source.Select("Generate='Y'")).Rows)
                {
                    // Balance is the absolute value of the sum of six leave fields; for example,
                    // fields summing to -12 give a balance of 12. Each marked row must encash more
                    // than zero and no more than this balance. Otherwise the first offending
                    // employee is reported, and nothing is saved because the save loop hasn't
                    // started.
                    decimal BalanceLeaves = Math.Abs(Convert.ToDecimal(drow["AccumulatedLeaves"]) + Convert.ToDecimal(drow["LeaveTakenBefFinYear"]) + Convert.ToDecimal(drow["AccumulatedBefStartDate"]) + Convert.ToDecimal(drow["TakenBeforestartdate"]) + Convert.ToDecimal(drow["LeaveAccured"]) + Convert.ToDecimal(drow["leaveavailed"]));
                    if (decimal.Parse(drow["EnCashLeave"].ToString()) > BalanceLeaves)
                    {
                        XtraMessageBox.Show("EnCash Leaves are more than Balance Leave for" + drow["EmployeeId"], "Reckoner3"); return "error";
                    }
                    if (decimal.Parse(drow["EnCashLeave"].ToString()) == 0)
                    {
                        XtraMessageBox.Show("Please Select EnCash Leaves for" + drow["EmployeeId"], "Reckoner3"); return "error";
                    }
                }


                // If any authorisation definition row exists for this unit, the new documents get
                // status "3", otherwise "1".
                string str = string.Format("select * from t_sa_doc_auth_defn where sda_unit_id = '{0}' and sda_doc_id = '30000082' and sda_doc_typ = '99'", Convert.ToString((object)DocValues.EntityValue1).Replace("'", "''"));
                DataTable DtAuth = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, str).Tables[0];
                string v_StatusOfDoc;
                if (DtAuth.Rows.Count > 0) v_StatusOfDoc = "3"; else v_StatusOfDoc = "1";
                string v_DocNo = "";
                string v_DocNo_HRM = "";
                // Its t_doc_header and t_hrm_detail tables supply the schemas cloned for each new
                // document.
                DataSet ds = Reckoner.References.Current.NodeService.GetDocumentDetail(Current.Profile, Current.CompId, DocValues.EntityValue1, "30000082", "99", v_DocNo);
                DataRow dr = ds.Tables["t_doc_header"].NewRow();
                // ItemName is dropped from the detail schema before cloning, so the saved detail
                // tables never carry it.
                if (ds.Tables["t_hrm_detail"].Columns.Contains("ItemName"))
                {
                    ds.Tables["t_hrm_detail"].Columns.Remove("ItemName");
                }
                // Asked once for all marked rows, after every row has passed validation.
                DialogResult v_DocSaveConf = XtraMessageBox.Show("Do you want to save?", "Reckoner3", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (v_DocSaveConf == System.Windows.Forms.DialogResult.No)
                {
                    return "";
                }
                // Each marked employee becomes its own document. The header and detail tables in
                // ds are replaced with fresh single-row clones before every SaveHRM call, so no
                // row carries over from the previous employee.
                foreach (DataRow drow in DataTableExtensions.CopyToDataTable(source.Select("Generate='Y'")).Rows)
                {
                    DataTable dtHeader = new DataTable();
                    dtHeader = ds.Tables["t_doc_header"].Clone();
                    dtHeader.TableName = "t_doc_header";
                    dr = dtHeader.NewRow();
                    dr["UnitId"] = DocValues.EntityValue1;
                    dr["DocId"] = "30000082";
                    dr["DocType"] = "99";
                    dr["DocDate"] = drow["EnCashmentDate"];
                    dr["Status"] = v_StatusOfDoc;
                    dr["Info1"] = "00000167";
                 

                    dtHeader.Rows.Add(dr);

                    ds.Tables.Remove("t_doc_header");
                    ds.Tables.Add(dtHeader);

                    DataTable dtherm = new DataTable();
                    dtherm = ds.Tables["t_hrm_detail"].Clone();
                    dtherm.TableName = "t_hrm_detail";

                    int v_SeqNo = 0;
                   



                    // SeqNo is one more than the highest SeqNo the query finds, or 1 when isnull
                    // turns an empty result into 0.
                    string str2 = string.Format(@"Select isnull(max(SeqNo),0) as SeqNo From t_hrm_detail Where  UnitId = '{0}'   and DocId = '30000082'   and DocType = '99' and DocNo = '{1}'", Convert.ToString((object)DocValues.EntityValue1).Replace("'", "''"), v_DocNo_HRM);
                    DataTable dt1 = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, str2).Tables[0];
                    if (dt1.Rows.Count > 0) v_SeqNo = int.Parse(Convert.ToString(dt1.Rows[0]["SeqNo"]));
                   
                    dr = dtherm.NewRow();
                    dr["UnitId"] = DocValues.EntityValue1;
                    dr["DocId"] = "30000082";
                    dr["DocType"] = "99";
                    dr["SeqNo"] = v_SeqNo + 1;
                    dr["EmpId"] = drow["EmployeeId"];

                    // The leave id goes into DocNature and the encashed days into DocPeriod, the
                    // same fields AttendanceSheet reads back as leave type and length.
                    dr["DocNature"] = drow["LeaveID"];
                    dr["DocStartDate"] = drow["EnCashmentDate"];
                    dr["SeqStatus"] = v_StatusOfDoc;

                    

                    dr["DocPeriod"] = drow["EnCashLeave"];
                    dtherm.Rows.Add(dr);



                    ds.Tables.Remove("t_hrm_detail");
                    ds.Tables.Add(dtherm);

                    Reckoner.References.Current.NodeService.SaveHRM(Current.Profile, Current.UserId, ds);
                }
                XtraMessageBox.Show("Document Generated Successfully", "Reckoner3");
                
            }
            catch (Exception ex)
            {
                // An exception from any step, including a save partway through the loop, ends the
                // loop and is shown as a message.
                XtraMessageBox.Show(ex.Message, "Reckoner3");
            }

            return "";
        }



        /// <summary>
        /// F2 copies the focused column's value from the row above into the focused row and every
        /// row after it. Rows whose Custom_col4 is below that value are skipped, with one warning
        /// if any were. On the first row, which has no row above, it does nothing.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {

            if (gridview.FocusedColumn != null)
                if (e.KeyValue == (char)Keys.F2)
                {

                    bool flag = false;
                    if (gridview.FocusedRowHandle == 0)
                        return;
                    // Detached so the cap in gridview_CellValueChanged doesn't run for each copied
                    // value; the skip test already keeps copies within Custom_col4.
                    this.gridview.CellValueChanged -= new CellValueChangedEventHandler(this.gridview_CellValueChanged);
                    double upperNumber = Convert.ToDouble(this.gridview.GetRowCellValue(this.gridview.FocusedRowHandle - 1, gridview.FocusedColumn.FieldName));
                    for (int i = this.gridview.FocusedRowHandle; i < this.gridview.RowCount; i++)
                    {
                        // Example: copying 5 sets rows whose Custom_col4 is 5 or more and skips a
                        // row holding 3.
                        double s = Convert.ToDouble(this.gridview.GetRowCellValue(i, "Custom_col4"));
                        if (s < upperNumber)
                        {
                            flag = true;
                            continue;
                        }
                        this.gridview.SetRowCellValue(i, gridview.FocusedColumn, upperNumber);
                    }
                    this.gridview.CellValueChanged += new CellValueChangedEventHandler(this.gridview_CellValueChanged);
                    if (flag)
                    {
                        XtraMessageBox.Show("Some employees have less leaves.Copy functionality won't work for them.");
                    }
                }


        }

        private void gridview_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
        }

        /// <summary>
        /// When EnCashLeave is set above the row's Custom_col4 value, warns and sets it back to
        /// that value. The handler is detached around that write so it doesn't re-enter itself.
        /// </summary>
        private void gridview_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
           
            if (e.Column.FieldName== "EnCashLeave" && (Convert.ToDouble(e.Value) > Convert.ToDouble(gridview.GetRowCellValue(e.RowHandle, "Custom_col4"))))
            {
                XtraMessageBox.Show("Leaves can not be more than Balance Leaves.", "Reckoner3",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);

                gridview.CellValueChanged -= new CellValueChangedEventHandler(this.gridview_CellValueChanged);
                gridview.SetRowCellValue(e.RowHandle, "EnCashLeave", Convert.ToDouble(gridview.GetRowCellValue(e.RowHandle, "Custom_col4")));
                gridview.CellValueChanged += new CellValueChangedEventHandler(this.gridview_CellValueChanged);
            }
            
        }

        private void View_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Turns on cell merging and attaches both handlers; calling Init again on the same view
        /// would attach them a second time.
        /// </summary>
        public void Init(ref GridView View, ReportData InfoData)
        {
          
            gridview = View;
            gridview.OptionsView.AllowCellMerge = true;
            gridview.CellValueChanged += new CellValueChangedEventHandler(this.gridview_CellValueChanged);
            gridview.GridControl.ProcessGridKey += new KeyEventHandler(this.gridControl1_ProcessGridKey);

        }

        public void On_CellValueChanging(DevExpress.XtraGrid.Views.Grid.GridView View, CellValueChangedEventArgs e)
        {
        }

        public void On_ShowingEditor(DevExpress.XtraGrid.Views.Grid.GridView View, CancelEventArgs e)
        {
        }
    }
}
