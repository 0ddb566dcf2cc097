/*
 * Lets the user check rows in a process-report grid and saves them as stock rate records. Init
 * must run first: it keeps the grid view that every other method casts and uses, and it disables
 * the form's update button. AfterColumnLoaded attaches a check-mark column. AfterRefresh turns the
 * update button on or off depending on two entity values. GenerateDocument then reads each checked
 * row with a positive Year and Month and copies its item, quantities and "Stk Amount" rate into
 * rows shaped like the t_stock_rate table. It saves those rows through the node service and
 * returns the non-empty result string.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Widget;

using DevExpress.XtraScheduler;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Reporting.R3.ReportViewer.ProcessReport;
using Reporting.R3.ReportViewer;
using DevExpress.XtraBars;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet.API.Native;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.OLAP;
using DevExpress.XtraPivotGrid;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraLayout;
using System.Data.SqlClient;

namespace Reporting.R3.ProcessReport
{
    public class MovingAverageCalculation : IDocHelperProcessReport
    {
        /// <summary>
        /// Set only by Init and cast to GridView by the other methods, so any of them called before
        /// Init fails on a null reference.
        /// </summary>
        GridView view = null;
        /// <summary>
        /// Receives the empty t_stock_rate result set whose schema GenerateDocument copies.
        /// </summary>
        DataSet SaveData = null;
		ReportViewer.ProcessReport.DocumentValue _DocValues;
		ReportData _InfoData;
		DataTable _DtGrid = null;

        #region Pre-defined Methods
		
        /// <summary>
        /// Created in AfterColumnLoaded. If GenerateDocument runs before that, reading
        /// SelectedCount throws, and the catch passes that message on to the caller.
        /// </summary>
        GridCheckMarksSelection selection;
        public void AfterColumnLoaded()
        {
			// Removes any existing "CheckMarkSelection" column before a new selection helper is
			// attached. Every exception in these steps is swallowed silently.
			try
            {
                ((GridView)view).Columns.Remove(((GridView)view).Columns["CheckMarkSelection"]);
                selection = new GridCheckMarksSelection(view);
                // Puts the check-mark column first among the visible columns.
                selection.CheckMarkColumn.VisibleIndex = 0;
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Pushes the value in the active in-place editor into the grid's data row.
        /// </summary>
        void objGen_EditValueChanged(object sender, EventArgs e)
        {
			((GridView)view).PostEditor();
		}


        int[] _totalRowsHandels;
        public void AfterRefresh(ReportViewer.ProcessReport.DocumentValue DocValues, DataTable DtSource, int[] totalRowsHandels)
        {
            // The button is enabled only when both values have exactly 8 characters after
            // trimming. For example, " ABCDEFGH " trims to 8 and passes, while a 7-character value
            // disables the button.
            if (DocValues.EntityValue2.Trim().Length == 8 && DocValues.EntityValue3.Trim().Length == 8)
                ((ProcessReportForm)((GridView)view).GridControl.FindForm()).btnUpdate.Enabled = true;
            else
                ((ProcessReportForm)((GridView)view).GridControl.FindForm()).btnUpdate.Enabled = false;
        }
        #endregion

        #region Document Method

        /// <summary>
        /// Called when we click submit document in ProcessReport form
        /// </summary>
        /// <param name="DocValues">Parameters - In the ProcessReport Form</param>
        /// <param name="DtSource">dataTable in the ProcessReport Form</param>
        /// <returns></returns>
        public string GenerateDocument(ReportViewer.ProcessReport.DocumentValue DocValues, DataTable DtSource)
        {
            try
            {
                // At least one checked row is required; otherwise the user sees "Please Select one
                // Item".
                if (selection.SelectedCount > 0)
                {
                    string StartDate = DocValues.StartDate.ToString("yyyy-MM-dd");
                    string EndDate = DocValues.EndDate.ToString("yyyy-MM-dd");
                    // Year is taken from StartDate, while Month and currentyearandmonth come from
                    // EndDate.
                    string Year = DocValues.StartDate.ToString("yyyy");
                    string Month = DocValues.EndDate.ToString("MM");



                    string currentyearandmonth = DocValues.EndDate.ToString("yyyy-MM");
                    string Unitid = DocValues.UnitId;
                    // The condition 1=2 matches no rows, so the query returns only the column
                    // layout of t_stock_rate as an empty table.
                    string strCmdText = " select * from t_stock_rate where 1=2;";

                    SaveData = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, strCmdText);
                    SaveData.Tables[0].TableName = "t_stock_rate";

                    DataTable dtsaveDataTable = new DataTable();
                    // Copy keeps the schema of the query result. The table created on the line
                    // above is replaced straight away.
                    dtsaveDataTable = SaveData.Tables[0].Copy();
                    dtsaveDataTable.TableName = "t_stock_rate";

                    for (int i = 0; i < view.DataRowCount; i++)
                    {
                        string Rate = "0";
                        string Select = "";
                        // Columns are matched by their ToString text. Rate stays "0" when no "Stk
                        // Amount" column is found, and a null cell value makes ToString throw.
                        foreach (GridColumn column in ((GridView)view).Columns)
                        {
                            if (column.ToString() == "Stk Amount")
                            {
                                Rate = ((GridView)view).GetRowCellValue(i, column).ToString();
                            }
                            if (column.ToString() == "Select")
                            {
                                Select = ((GridView)view).GetRowCellValue(i, column).ToString();
                            }
                        }
                        if (selection.IsRowSelected(i))
                        {
                            DataRowView DRview = (DataRowView)view.GetRow(i);
                            // Year and Month must both parse as decimals greater than zero. Empty
                            // or null cells count as "0", so those rows are skipped, while
                            // non-numeric text throws a FormatException.
                            if (Decimal.Parse(string.IsNullOrEmpty(Convert.ToString(DRview["Month"])) ? "0" : Convert.ToString(DRview["Month"])) > 0 &&
                                Decimal.Parse(string.IsNullOrEmpty(Convert.ToString(DRview["Year"])) ? "0" : Convert.ToString(DRview["Year"])) > 0
                                )
                            {                               
                                DataRow dr = dtsaveDataTable.NewRow();
                                dr["UnitId"] = Unitid;
                                // WarehouseId is always 1 and Status always 0 for every saved row.
                                dr["WarehouseId"] = 1;
                                dr["ItemID"] = DRview["ItemId"];
                                dr["Year"] = Convert.ToString(DRview["Year"]);
                                dr["Month"] = Convert.ToString(DRview["Month"]);
                                dr["ItemRate"] = Rate;
                                dr["Remarks"] = "";
                                dr["Status"] = 0;
                                dr["GrinQty"] =DRview["TotalReceiptQty"];
                                dr["IssueQty"] = DRview["TotalIssueQty"];
                                dr["GrinAmount"] =DRview["TotalReceiptAmount"];
                                
                                dtsaveDataTable.Rows.Add(dr);
                            }
                        }
                    }

                    // If no checked row qualified, an exception with an empty message is thrown.
                    if (dtsaveDataTable.Rows.Count > 0)
                    {
                        DataSet ds = new DataSet();
                        ds.Tables.Add(dtsaveDataTable);
                        // A non-empty result counts as success: it is shown to the user and
                        // returned. An empty result is thrown as an error.
                        string result = Reckoner.References.Current.NodeService.SaveIndependentMasters(Current.Profile, "t_stock_rate", ds);
                        if (result.Length > 0)
                        {
                            XtraMessageBox.Show("Document Saved Successfully:" + result);
                            return result;
                        }
                        else
                        {
                            throw new Exception("");
                        }
                    }
                    else
                    {
                        throw new Exception("");
                    }
                }
                else
                    throw new Exception("Please Select one Item");
            }
            catch (Exception ex)
            {
                // Every failure, including the selection message, reaches the caller as a plain
                // Exception with the same message, without the original type or stack trace.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Keeps the caller's view for all later calls. The update button stays disabled until
        /// AfterRefresh enables it.
        /// </summary>
        public void Init(ref GridView View, ReportData InfoData)
        {
            view = View;
            ((ProcessReportForm)((GridView)View).GridControl.FindForm()).btnUpdate.Enabled = false;
        }
        private void view_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Neither edit-time hook validates values or blocks editors.
        /// </summary>
        public void On_CellValueChanging(GridView View, CellValueChangedEventArgs e)
        {
        }

        public void On_ShowingEditor(GridView View, CancelEventArgs e)
        {
            
        }    
    }
}
