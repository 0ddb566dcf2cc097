/*
 * Fills an attendance grid for a payroll period and labels its day columns. Init keeps the grid
 * view that every later step writes to, so it has to run before AfterRefresh. AfterRefresh looks
 * up the period row for the start date's year and month name. It re-captions the day columns 1 to
 * 31 and shows or hides them to fit the period's length, then calls SetAttendanceSheet. That
 * method reads leave entries dated within the document's start and end dates, stamps each leave's
 * short name into the matching day cells of the grid's DataTable, and counts the codes in each row
 * into the Total columns.
 */
using Reporting.R3.ReportViewer.ProcessReport;
using System;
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
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Paint;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.DXErrorProvider;

namespace iReckoner.Common
{
    public class AttendanceSheet : IDocHelperProcessReport
    {
        /// <summary>
        /// Set by AfterRefresh; its StartDate and EndDate bound both the leave query and the
        /// day-count loop in SetAttendanceSheet.
        /// </summary>
        private DocumentValue _DocValues;

        private ReportData _InfoData;
        /// <summary>
        /// Grid view handed in by Init; its DataSource is cast to a DataTable that needs day
        /// columns named "1" to "31", an "Emp Id" column and the Total columns.
        /// </summary>
        GridView _View;

        #region Declaration

        private int[] _totalRowsHandels;

        #endregion
        public void AfterColumnLoaded()
        {
        }
        /// <summary>
        /// Reads leave detail rows whose header status isn't 2 and whose start date falls in the
        /// document period, both bounds formatted as yyyy-MM-dd and compared inclusively. For each
        /// grid row it then writes leave short names into the day cells and recomputes the totals.
        /// </summary>
        private void SetAttendanceSheet()
        {
            DateTime f = _DocValues.StartDate;
            DateTime t = _DocValues.EndDate;
            string str = string.Format(
                          @"select * from t_hrm_detail join 
                                            t_doc_header
                                             on t_doc_header.UnitId = t_hrm_detail.unitId and t_doc_header.DocId = t_hrm_detail.DocId and 
                                             t_doc_header.DocType = t_hrm_detail.DocType and t_doc_header.DocNo = t_hrm_detail.DocNo 
                                         where 
                                        t_hrm_detail.DocStartDate >= '{0}' and t_hrm_detail.DocStartDate <='{1}' and t_hrm_detail.DocId = '30000082' and t_doc_header.Status <>2", f.ToString("yyyy-MM-dd"), t.ToString("yyyy-MM-dd"));
            DataSet v_LeaveDocumentDt = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, str);
            DataTable v_tblDocElig = v_LeaveDocumentDt.Tables[0];

                // Rows are changed in place in the table bound to the grid, not in a copy.
                DataTable v1 = (DataTable)_View.GridControl.DataSource;


                foreach (DataRow drow in v1.Rows)
                {
                    string v_LeaveType = "";
                    // Matches the grid's "Emp Id" value against the detail table's EmpId;
                    // employees with no leave go straight to the tally below.
                    if (v_tblDocElig.Select("EmpId = '" + drow["Emp Id"] + "'").Length > 0)
                    {

                        DataRow[] rows = v_tblDocElig.Select("EmpId = '" + drow["Emp Id"] + "'");

                        DataTable v_dt = null;
                        if (rows.Length > 0)
                        {

                            v_dt = rows.CopyToDataTable();
                        }
                        foreach (DataRow drow1 in v_dt.Rows)
                        {
                            // Docperiod is the leave length in days and DocStartDate its first
                            // day; DocNature is the leave id used to fetch the short name.
                            int noofdays = Convert.ToInt32(drow1["Docperiod"]);
                            v_LeaveType = Convert.ToString(drow1["DocNature"]);
                            DateTime Fromdate = Convert.ToDateTime(drow1["DocStartDate"]);
                            DateTime Todate = Fromdate.AddDays(noofdays - 1);



                            // One lookup per leave entry; only the first returned row's ShortName
                            // is written into the cells.
                            string str1 = string.Format(@"select ShortName from t_leave_master where LeaveId = '{0}'", Convert.ToString((object)v_LeaveType).Replace("'", "''"));
                            DataSet v_LeaveSealDs = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, str1);
                            foreach (DataColumn column in v1.Columns)
                            {

                                // Day columns are keyed by day of month only, so a leave starting
                                // on the 30th begins at column "30" whatever its month.
                                if (column.ColumnName == Convert.ToString(Fromdate.Day))
                                {
                                    DateTime tempdate = Fromdate;
                                    // Fills noofdays consecutive day columns. Example: a 3-day
                                    // leave starting on the 30th of a 31-day month, with the
                                    // period ending later, writes columns "30", "31" and then "1".
                                    for (int i = 0; i < noofdays; i++)
                                    {
                                        // The date only moves forward in the else branch, so once
                                        // it passes the period end the loop spins through its
                                        // remaining counts without writing anything.
                                        if (tempdate.Date > t.Date)
                                        {
                                        }
                                        else
                                        {
                                            string hh = tempdate.Day.ToString();
                                            drow[hh] = (v_LeaveSealDs.Tables[0].Rows[0]["ShortName"]).ToString();
                                            // Commits the edit at once, leaving the table's rows
                                            // in the Unchanged state.
                                            v1.AcceptChanges();
                                            tempdate = tempdate.AddDays(1);

                                        }

                                    }
                                }
                            }
                        }

                    }

                    // Counters restart for each employee row.
                    int PP = 0;
                    int OD = 0;
                    int LEV = 0;
                    int LWP = 0;
                    int AA = 0;
                    int OFD = 0;
                    // Day columns are counted for every date from the period's start to its end.
                    for (int i = 1; i <= (t.Date - f.Date).Days + 1; i++)
                    {
                        // Maps each date to its day-column name. Example: a period from 26 January
                        // to 25 February gives 31 steps, reading columns "26" to "31" and then "1"
                        // to "25".
                        string j = Convert.ToString(f.AddDays(i - 1).Day);
                        // Each day adds to at most one total; the seven leave codes in the last
                        // branch all add to LEV, and any other value, empty included, is ignored.
                        if (Convert.ToString(drow[j]) == "PP") { PP = PP + 1; }

                        else if (Convert.ToString(drow[j]) == "OD") { OD = OD + 1; }

                        else if (Convert.ToString(drow[j]) == "LW") { LWP = LWP + 1; }

                        else if (Convert.ToString(drow[j]) == "AA") { AA = AA + 1; }
                        else if (Convert.ToString(drow[j]) == "OF") { OFD = OFD + 1; }
                        else if (Convert.ToString(drow[j]) == "EL" || Convert.ToString(drow[j]) == "AL" || Convert.ToString(drow[j]) == "CL" || Convert.ToString(drow[j]) == "ML" || Convert.ToString(drow[j]) == "PL" || Convert.ToString(drow[j]) == "PSL" || Convert.ToString(drow[j]) == "SL") { LEV = LEV + 1; }
                    }
                    // A total is written only if its column exists in the table, so grids that
                    // lack some Total columns are left alone.
                    foreach (DataColumn column in v1.Columns)
                    {
                        if (column.ColumnName == "Total PP") drow["Total PP"] = PP;
                        if (column.ColumnName == "Total OD") drow["Total OD"] = OD;
                        if (column.ColumnName == "Total LEV") drow["Total LEV"] = LEV;
                        if (column.ColumnName == "Total LWP") drow["Total LWP"] = LWP;
                        if (column.ColumnName == "Total AA") drow["Total AA"] = AA;
                        if (column.ColumnName == "Total OFD") drow["Total OFD"] = OFD;
                    }

                }
            }

        
        /// <summary>
        /// Looks up the period whose year matches the start date's year and whose name matches the
        /// start date's full month name, formatted under the current culture. With no matching row
        /// it shows a message and leaves the grid untouched.
        /// </summary>
        public void AfterRefresh(DocumentValue DocValues, DataTable DtSource, int[] totalRowsHandels)
        {
            _DocValues = DocValues;
            _totalRowsHandels = totalRowsHandels;
            string year = Convert.ToString(_DocValues.StartDate.Year);
            string v_LeaveDocumentDt = string.Format("select PeriodFrom,PeriodTo from t_period_master where yearId = '{0}' and PeriodName like '{1}'", year, _DocValues.StartDate.ToString("MMMM"));
            DataSet v_dt1 = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, v_LeaveDocumentDt);
            if (v_dt1.Tables[0].Rows.Count > 0)
            {
                DateTime v_dt2 = Convert.ToDateTime(v_dt1.Tables[0].Rows[0]["PeriodTo"]);
                DateTime dt31 = Convert.ToDateTime(v_dt1.Tables[0].Rows[0]["PeriodFrom"]);
                TimeSpan v_tspan = v_dt2 - dt31;
                // Inclusive day count: 26 January to 25 February gives 30 + 1 = 31.
                int v_days = v_tspan.Days + 1;
                // Start and end day of month and month decide which month abbreviation each day
                // column gets.
                int f = (Convert.ToDateTime(dt31)).Day;
                int fd = Convert.ToDateTime(dt31).Month;
                int t = Convert.ToDateTime(v_dt2).Day;
                int td = Convert.ToDateTime(v_dt2).Month;
                // Columns 29 to 31 are first shown and placed in order after column 29's former
                // position, so only those the period lacks are hidden again below.
                _View.Columns["29"].Visible = true;
                _View.Columns["30"].Visible = true;
                _View.Columns["31"].Visible = true;
                int i = _View.Columns["29"].VisibleIndex;
                _View.Columns["29"].VisibleIndex = i + 1;
                _View.Columns["30"].VisibleIndex = i + 2;
                _View.Columns["31"].VisibleIndex = i + 3;

                // These captions hold a line break, giving two-line headers.
                _View.Columns["Emp Id"].Caption = "Emp\nId";
                _View.Columns["Employee RefId"].Caption = "Emp\nRefId";
                _View.Columns["EmployeeName"].Caption = "Employee Name";
                _View.Columns["Employee RefId"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                _View.Columns["Total PP"].Caption = "Total\nPP";
                _View.Columns["Total OD"].Caption = "Total\nOD";
                _View.Columns["Total LEV"].Caption = "Total\nLEV";
                _View.Columns["Total LWP"].Caption = "Total\nLWP";
                _View.Columns["Total AA"].Caption = "Total\nAA";
                _View.Columns["Total OFD"].Caption = "Total\nOFD";
                _View.Columns["Total Lt. Min"].Caption = "Total Lt.\n Min";
                _View.Columns["Total Lt. Hrs"].Caption = "Total Lt  .\nHrs";
                // Captions each existing day column with its number and a month abbreviation. When
                // the period crosses months, days from the start day on get the start month, and
                // days up to the end day then get the end month, the second test winning where
                // both hold. For 26 January to 25 February, columns 26 to 31 read Jan and 1 to 25
                // read Feb; within one month every column gets that month.
                for (int v = 1; v <= v_days; v++)
                {
                    if (_View.Columns[Convert.ToString(v)] != null)
                    {

                        if (v >= f && td != fd)
                        {
                            _View.Columns[Convert.ToString(v)].Caption = Convert.ToString(v) + "\n" + dt31.ToString("MMM");
                        }
                        if (v <= t && td != fd)
                        {
                            _View.Columns[Convert.ToString(v)].Caption = Convert.ToString(v) + "\n" + v_dt2.ToString("MMM");
                        }
                        if (td == fd)
                        {
                            _View.Columns[Convert.ToString(v)].Caption = Convert.ToString(v) + "\n" + dt31.ToString("MMM");
                        }

                    }
                }
                // Hides day columns beyond the period length: 30 days hides 31, 29 hides 30 and
                // 31, and 28 hides 29 to 31.
                if (v_days == 30) _View.Columns["31"].Visible = false;
                if (v_days == 28) { _View.Columns["29"].Visible = false; _View.Columns["30"].Visible = false; _View.Columns["31"].Visible = false; }
                if (v_days == 29) { _View.Columns["30"].Visible = false; _View.Columns["31"].Visible = false; }
                // Runs only after the columns are set, and writes into the same grid table.
                SetAttendanceSheet();
            }
            else
                MessageBox.Show("Period is not Define.");
        }
        /// <summary>
        /// Produces no document and always returns an empty string.
        /// </summary>
        public string GenerateDocument(DocumentValue DocValues, DataTable DtSource)
        {
            return "";
        }
        public void Init(ref GridView View, ReportData InfoData)
        {

            _InfoData = InfoData;
            _View = View;

        }

        public void On_CellValueChanging(DevExpress.XtraGrid.Views.Grid.GridView View, CellValueChangedEventArgs e)
        {

        }

        public void On_ShowingEditor(DevExpress.XtraGrid.Views.Grid.GridView View, CancelEventArgs e)
        {
        }
    }
}
