/*
 * Builds a monthly day-by-day salary grid and saves the ticked rows as a salary-day document.
 * AfterRefresh runs three steps in order. First it labels and hides the day columns to match the
 * period found in the period master. Next it adds, once, an unbound CalculatedPayableDays column
 * that mirrors SalaryDays. Last it writes leave short names into the day cells, using leave
 * documents that start within the selected dates. While editing, rows that already carry a DocNo
 * are read-only, and toggling Gen sets SalaryDays to PayableDays or 0. GenerateDocument sends a
 * header table and one detail row per ticked, unsaved employee to the node service. Init must come
 * first, since every step works through _View.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraEditors;

using References = Reckoner.References;
using Reporting.R3.ReportViewer.ProcessReport;
using Reporting.R3.ReportViewer;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace iReckoner.Common
{
    public class SalaryProcessingReport : IDocHelperProcessReport
    {
        private DocumentValue _DocValues;
        private Reporting.R3.ReportViewer.ReportData _InfoData;
        private GridView _View;
        /// <summary>
        /// Starts true and is cleared after the first add. Together with the name check in
        /// AfterRefresh, this keeps repeated refreshes from adding the column twice.
        /// </summary>
        private bool flagAddColumn = true;

        int[] _totalRowsHandels;
        public void Init(ref GridView View, ReportData InfoData)
        {
            _InfoData = InfoData;
            _View = View;
            View.RowCellClick +=new RowCellClickEventHandler(View_RowCellClick);
            View.RowCellStyle += new RowCellStyleEventHandler(View_RowCellStyle);
            View.CellValueChanged += new CellValueChangedEventHandler(View_CellValueChanged);
        }
        /// <summary>
        /// For each grid row, finds leave documents for the same EmpId and marks consecutive day
        /// columns with the leave's short name. Filling starts at the leave's start day, runs for
        /// Docperiod days and stops when the date leaves the start month. For example, a leave
        /// starting 28 Jan with Docperiod 5 fills columns 28, 29, 30 and 31, then stops at 1 Feb.
        /// </summary>
        private void SetSalaryProcessing()
        {
            DateTime startDate = _DocValues.StartDate;
            DateTime endDate = _DocValues.EndDate;
            
            // Dates go in as yyyy-MM-dd text and both ends are inclusive. The header join uses
            // UnitId, DocId, DocType and DocNo, and headers with Status 2 are left out.
            String strSql = string.Format(@"select * from t_hrm_detail join 
                                            t_doc_header
                                             on t_doc_header.UnitId = t_hrm_detail.unitId and t_doc_header.DocId = t_hrm_detail.DocId and 
                                             t_doc_header.DocType = t_hrm_detail.DocType and t_doc_header.DocNo = t_hrm_detail.DocNo 
                                         where 
                                        t_hrm_detail.DocStartDate >= '{0}' and t_hrm_detail.DocStartDate <='{1}' and t_hrm_detail.DocId = '30000082' and t_doc_header.Status <>2", startDate.ToString("yyyy-MM-dd"), endDate.ToString("yyyy-MM-dd"));

            DataSet ds = References.Current.NodeService.ExecuteSelectStatement(Current.Profile, strSql);
            DataTable dt = ds.Tables[0];

            // The grid's DataSource must be a DataTable; cells are written straight into it, so
            // the grid shows them without a reload.
            DataTable grids = (DataTable)_View.GridControl.DataSource;

            foreach (DataRow row in grids.Rows)
            {
                int Docperiod;
                string DocNature = "";
                if (dt.Select("EmpId = '" + row["EmpId"] + "'").Length > 0)
                {
                    DataRow[] rows = dt.Select("EmpId = '" + row["EmpId"] + "'");
                    DataTable tempt = null;

                    if (rows.Length > 0)
                    {

                        tempt = rows.CopyToDataTable();
                    }

                    // The outer Select already found at least one row, so tempt is set before this
                    // loop uses it.
                    foreach (DataRow dr in tempt.Rows)
                    {
                        Docperiod = Convert.ToInt32(dr["Docperiod"]);
                        DocNature = Convert.ToString(dr["DocNature"]);
                        DateTime DocStartTime = Convert.ToDateTime(dr["DocStartDate"]);
                        // dateadd(month, datediff(month,0,d)+1, 0) is the first day of the next
                        // month; subtracting 1 gives the month's last day, and day() gives its
                        // count. For example, 2024-02-10 yields 29.
                        String strDays = string.Format("select day(cast(dateadd(month,Datediff(month,0,'{0}')+1,0)-1 as Date))Days", DocStartTime.ToString("yyyy-MM-dd"));
                        DataSet TotalDays = References.Current.NodeService.ExecuteSelectStatement(Current.Profile, strDays);


                        // Single quotes in DocNature are doubled so that the value stays inside
                        // the SQL string.
                        String subSql = string.Format("select ShortName from t_leave_master where LeaveId = '{0}'", DocNature.Replace("'", "''"));
                        DataSet leave = References.Current.NodeService.ExecuteSelectStatement(Current.Profile, subSql);

                        foreach (DataColumn column in grids.Columns)
                        {

                            // Day columns are named by day number, so filling starts only if a
                            // column exists for the leave's start day. A DataTable's column names
                            // are unique, so at most one column matches.
                            if (column.ColumnName == Convert.ToString(DocStartTime.Day))
                            {
                                DateTime TempTimes = DocStartTime;
                                for (int i = 0; i < Docperiod; i++)
                                {
                                    if (TempTimes.Month != DocStartTime.Month || TempTimes.Day > Convert.ToInt32(TotalDays.Tables[0].Rows[0][0]))
                                    {
                                        break;
                                    }
                                    string temp = TempTimes.Day.ToString();
                                    row[temp] = leave.Tables[0].Rows[0]["ShortName"].ToString();
                                    // Accepting after each write makes the filled cells part of
                                    // the table's original values, so they are not pending
                                    // changes.
                                    grids.AcceptChanges();
                                    TempTimes = TempTimes.AddDays(1);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the period whose year matches StartDate's year and whose name matches StartDate's
        /// full month name. LIKE is used without wildcards, and "MMMM" follows the current culture.
        /// If no period is found, it shows a message and leaves the columns as they are.
        /// </summary>
        private void ColumnName()
        {
            String year = Convert.ToString(_DocValues.StartDate.Year);
            String sql = string.Format("select PeriodFrom,PeriodTo from t_period_master where yearId = '{0}' and PeriodName like '{1}'", year, _DocValues.StartDate.ToString("MMMM"));
            DataSet PeriodMaster = References.Current.NodeService.ExecuteSelectStatement(Current.Profile, sql);

            if (!(PeriodMaster.Tables[0].Rows.Count > 0))
            {
                MessageBox.Show("Period is not Define.");
                return;
            }
            DateTime periodTo = Convert.ToDateTime(PeriodMaster.Tables[0].Rows[0]["PeriodTo"]);
            DateTime periodFrom = Convert.ToDateTime(PeriodMaster.Tables[0].Rows[0]["PeriodFrom"]);



            // The count includes both ends. For example, 26 Jan to 25 Feb is 30 days apart, giving
            // 31.
            TimeSpan days = periodTo - periodFrom;
            int numoffdays = days.Days + 1;
            int fromDate = periodFrom.Day;
            int fromMonth = periodFrom.Month;
            int toDate = periodTo.Day;
            int toMonth = periodTo.Month;

            // Columns 29 to 31 are first made visible and given consecutive positions starting one
            // past column 29's current index. The length checks below then hide any the period
            // does not need.
            _View.Columns["29"].Visible = true;
            _View.Columns["30"].Visible = true;
            _View.Columns["31"].Visible = true;

            int max29 = _View.Columns["29"].VisibleIndex;

            _View.Columns["29"].VisibleIndex = max29 + 1;
            _View.Columns["30"].VisibleIndex = max29 + 2;
            _View.Columns["31"].VisibleIndex = max29 + 3;
            // When the period spans two months, days from fromDate onward get the start month's
            // short name. Days up to toDate are then relabelled with the end month, so the end
            // month wins where both hold. For 26 Jan to 25 Feb, days 26 to 31 read "26 Jan" and so
            // on, and days 1 to 25 read "1 Feb" and so on. Within one month, every day gets that
            // month's name.
            for (int i = 1; i <= numoffdays; i++)
            {
                if (_View.Columns[Convert.ToString(i)] != null)
                {
                    if (i >= fromDate && toMonth != fromMonth)
                    {
                        _View.Columns[Convert.ToString(i)].Caption = Convert.ToString(i) + " " + periodFrom.ToString("MMM");
                    }
                    if (i <= toDate && toMonth != fromMonth)
                    {
                        _View.Columns[Convert.ToString(i)].Caption = Convert.ToString(i) + " " + periodTo.ToString("MMM");
                    }
                    if (toMonth == fromMonth)
                    {
                        _View.Columns[Convert.ToString(i)].Caption = Convert.ToString(i) + " " + periodFrom.ToString("MMM");
                    }
                }
            }

            // A 30-day period hides 31, a 29-day period hides 30 and 31, and a 28-day period hides
            // 29 to 31. Any other length leaves all three visible.
            if (numoffdays == 30)
                _View.Columns["31"].Visible = false;
            if (numoffdays == 28)
            { _View.Columns["29"].Visible = false; _View.Columns["30"].Visible = false; _View.Columns["31"].Visible = false; }

            if (numoffdays == 29)
            {
                _View.Columns["30"].Visible = false; _View.Columns["31"].Visible = false;

            }
        }

        private void View_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            
        }

       

        private void View_RowCellClick(object sender, RowCellClickEventArgs e)
        {
          
        }

        /// <summary>
        /// SetSalaryProcessing still runs when ColumnName returns early because no period was
        /// found.
        /// </summary>
        public void AfterRefresh(DocumentValue DocValues, DataTable DtSource,int[] totalRowsHandels)
        {
            _DocValues = DocValues;
            _totalRowsHandels = totalRowsHandels;

            ColumnName();

            if (flagAddColumn && _View.Columns["CalculatedPayableDays"] == null)
            {
                GridColumn gcCalcPayableDays = _View.Columns.AddVisible("CalculatedPayableDays", "Calculated Payable Days");
                gcCalcPayableDays.ShowUnboundExpressionMenu = true;
                gcCalcPayableDays.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                // The column just mirrors SalaryDays, so it follows the Gen toggle. Because it
                // exists only in the view, GenerateDocument reads it through the view rather than
                // from DtSource.
                gcCalcPayableDays.UnboundExpression = "[SalaryDays]";
                // Takes DocNo's current visible position, which places the new column where DocNo
                // was shown.
                gcCalcPayableDays.VisibleIndex = _View.Columns["DocNo"].VisibleIndex;
                _View.Columns.Add(gcCalcPayableDays);
                flagAddColumn = false;
            }
           
            SetSalaryProcessing();
        }

        public void On_CellValueChanging(GridView View, CellValueChangedEventArgs e)
        {
            // The cell is written through the focused row handle rather than e.RowHandle. Gen is
            // rewritten as an exact "Y" or "N", so " y " becomes "Y" and anything else becomes
            // "N".
            if (e.Column.FieldName == "Gen")
            {
                int handle = View.FocusedRowHandle;
                double PayableDays = Convert.ToDouble(View.GetRowCellValue(handle,"PayableDays"));
                if (Convert.ToString(e.Value).ToUpper().Trim() == "Y")
                {
                    View.SetRowCellValue(handle, "SalaryDays", PayableDays);
                    View.SetRowCellValue(handle, "Gen", "Y");
                }
                else
                {
                    View.SetRowCellValue(handle, "SalaryDays", 0);
                    View.SetRowCellValue(handle, "Gen", "N");
                }

            }
        }

        public void On_ShowingEditor(GridView View, CancelEventArgs e)
        {
            // A non-empty DocNo marks a row already saved, so it is locked; a null DocNo converts
            // to "" and stays editable.
            if (Convert.ToString(View.GetFocusedRowCellValue("DocNo")).ToUpper().Trim() != "")
                e.Cancel = true;
            
        }

        private void View_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }


        public string GenerateDocument(DocumentValue DocValues, DataTable DtSource)
        {
            // Only rows that are ticked and have no DocNo yet are saved, so saved rows are not
            // sent again.
            DataRow[] dr = DtSource.Select("Gen='Y' and DocNo is null ");

            if (dr == null || dr.Length <= 0)
            {
                XtraMessageBox.Show("Select the Row.", Current.AppName);
                return "error";
            }

            string errorMsg = "";

            try
            {
                DataSet ds = new DataSet();
                // "where 1=2" returns no rows, so Clone gives an empty table with the server's
                // column layout to fill in. The detail table below is built the same way.
                DataTable dt1 = References.Current.NodeService.ExecuteSelectStatement(Current.Profile, @"select * from t_doc_header where 1=2").Tables[0].Clone();
                int slno;
                dt1.TableName = "HEADER";
                // The header table holds exactly one row; its DocDate below is the end of the
                // selected range.
                dt1.Rows.Add(dt1.NewRow());
                dt1.Rows[0]["UnitId"] = DocValues.UnitId;
                dt1.Rows[0]["DocId"] = "30000083";
                dt1.Rows[0]["DocType"] = "0000";
                dt1.Rows[0]["DocSlNo"] = "";
                dt1.Rows[0]["DocDate"] = DocValues.EndDate.Date.ToString("yyyy-MM-dd");
                dt1.Rows[0]["Status"] = "3";
                dt1.Rows[0]["CurrencyId"] = "000";
                dt1.Rows[0]["CurrencyRate"] = "1.00";
                dt1.Rows[0]["Info1"] = DocValues.EntityValue2;
                dt1.Rows[0]["CreatedBy"] = Current.UserId;
                ds.Tables.Add(dt1);
                
                DataTable dt = References.Current.NodeService.ExecuteSelectStatement(Current.Profile, @"select * from t_doc_sal_day_trans where 1=2").Tables[0].Clone();
                int seqNo = 1;
                dt.TableName = "t_doc_sal_day_trans";
                foreach (DataRow row in dr)
                {
                    // Finds the grid row handle of the first DtSource row with this EmpId. The
                    // handle is needed to read CalculatedPayableDays, which exists only in the
                    // view.
                    slno = (_View.GetRowHandle(DtSource.Rows.IndexOf(DtSource.Select("EmpId='" + row["EmpId"] + "'")[0])));

                    DataRow dt2 = dt.NewRow();
                    dt2["UnitId"] = DocValues.UnitId;
                    dt2["DocId"] = "30000083";
                    dt2["DocType"] = "0000";
                    dt2["SalaryPeriod"] = DocValues.EndDate.Date.ToString("yyyy-MM-dd");
                    // SeqNo numbers the detail rows from 1 in the order Select returned them.
                    dt2["SeqNo"] = seqNo;
                    dt2["SalaryDays"] = _View.GetRowCellValue(slno, "CalculatedPayableDays");
                    dt2["PresentDays"] = row["Total PP"];
                    dt2["AbsentDays"] = row["Total AA"];
                    dt2["Holidays"] = row["Total Holiday"];
                    dt2["EmployeeId"] = row["EmpId"];
                    dt2["CreatedBy"] = Current.UserId;
                    dt2["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                    dt2["OffDays"] = row["OffDays"];
                    
                    dt.Rows.Add(dt2);

                    seqNo++;
                }
                ds.Tables.Add(dt);
                // SaveDocument's non-empty result is shown as the saved number. An empty result
                // returns the text "Error in processing salary." without showing a message.
                errorMsg = References.Current.NodeService.SaveDocument(Current.Profile, 1, ds);

                if (errorMsg == "")
                    return "Error in processing salary.";

                XtraMessageBox.Show("Saved Sucessfully " + errorMsg);

                return "";
            }
            catch (Exception)
            {
                // Any exception while building or saving ends here; its own message is not shown.
                XtraMessageBox.Show("Error in Saving Document.");
                return "error";
            }
        }

        public void AfterColumnLoaded()
        {
            
        }

    }
}
