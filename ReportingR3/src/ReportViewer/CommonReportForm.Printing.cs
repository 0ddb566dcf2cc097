/*
 * Provides the report form's output actions. It gathers the marked grid rows and prints or mails
 * each one through a print template on a delegate's pool thread, writing a status back into each
 * row on the UI thread. It switches the display between the grid, card, pivot and tree views. It
 * builds a DataView row filter that hides rows whose numeric columns are all zero, and it computes
 * a gross-profit percentage for one report id. Background jobs and the cancel link share
 * panel_status, whose Tag ("print" or "data") tells the cancel handler which kind of job is
 * running. Save, preference, history and scheduling actions hand the form's grid, format and
 * From/To dates to objsv.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using Reckoner.References;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.Office.History;
using DevExpress.XtraRichEdit;
using DevExpress.XtraPivotGrid;
using DevExpress.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSpreadsheet;
using System.ComponentModel.Design;
using DevExpress.XtraScheduler;
using Print.R3.TemplatePrint;
using DevExpress.Spreadsheet;
using DevExpress.Utils.DragDrop;
using DevExpress.Spreadsheet.Charts;
using System.Linq;
using System.Data.SqlClient;
using System.Threading;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.Charts.Native;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraCharts;
using DevExpress.XtraMap;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using Newtonsoft.Json;
using System.IO;
using System.IO.Compression;
using Reckoner.References.Forms;

namespace Reporting.R3.ReportViewer
{
    public partial class CommonReportForm : ParentReferenceXtraFrom
    {
        #region printing Queue methods

        /// <summary>
        /// Runs on the UI thread and copies every selected row into string arrays before handing
        /// off, so the worker never reads gridView1 cells itself. The three lists stay parallel:
        /// index k of each describes the same selected row.
        /// </summary>
        private void CallTemplatePrint(string type)
        {

            List<string[]> listData = new List<string[]>();
            List<int> listrowhandle = new List<int>();
            List<string> mailidData = new List<string>();

            // i serves as the row handle both for reading the cells here and, through
            // listrowhandle, for writing that row's StatusInfo later.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (ChkMarkSelection.IsRowSelected(i))
                {
                    // There is one slot per DtSource column, filled in DtSource column order. Null
                    // and DBNull become empty strings, so the values [5, null, "A"] give {"5", "",
                    // "A"}.
                    string[] arrRowData = new string[DtSource.Columns.Count];
                    int j = 0;
                    foreach (DataColumn cl in DtSource.Columns)
                    {
                        if (gridView1.GetRowCellValue(i, cl.ColumnName) != null && gridView1.GetRowCellValue(i, cl.ColumnName) != DBNull.Value)
                            arrRowData[j++] = gridView1.GetRowCellValue(i, cl.ColumnName).ToString();
                        else
                            arrRowData[j++] = "";
                    }
                    listData.Add(arrRowData);
                    listrowhandle.Add(i);
                    // An empty string is added when no mail column is configured, so mailidData
                    // keeps one entry per selected row. Printing treats "" as a row without an
                    // address.
                    if (_InfoData.ObjMailSenderReport != null && _InfoData.ObjMailSenderReport.MailIdColumn != "")
                        mailidData.Add(gridView1.GetRowCellValue(i, _InfoData.ObjMailSenderReport.MailIdColumn).ToString());
                    else
                        mailidData.Add("");
                }
            }

            // BeginInvoke runs Printing on a thread-pool thread and returns at once, so the status
            // panel below is shown while rows are still being sent.
            delInstance = new PrintDelegate(Printing);
            del_res = delInstance.BeginInvoke(type, listData, listrowhandle, mailidData, null, null);
            panel_status.Visible = true;
            // Tag "print" routes a click on the cancel link to the cancelprint flag that Printing
            // reads, rather than to a thread abort.
            panel_status.Tag = "print";
            lbl_panelstatus.Text = "Sending Command....";
            link_cancelstatus.Visible = true;
        }
        void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A non-null ChkMarkSelection is the condition for template printing. Without it no
            // rows can be marked, and the user gets a message instead.
            if (ChkMarkSelection != null)
                CallTemplatePrint("Print");
            else
                MessageBox.Show("This report does not have any print template.");
        }

        /// <summary>
        /// This is the worker side of CallTemplatePrint and runs on a pool thread. rowindex walks
        /// listData, listrowhandle and mailidData in step, so all three must have the same length
        /// and order. Each row gets its own PrintDlg. A failure on one row is caught and recorded
        /// as that row's status, and the loop moves on to the next row.
        /// </summary>
        private void Printing(string type, List<string[]> listData, List<int> listrowhandle, List<string> mailidData)
        {
            int rowindex = 0;
            string msg;
            foreach (string[] item in listData)
            {
                msg = "";
                try
                {
                    // cancelprint is checked once per row, before the row's dialog is built, so a
                    // row already in progress finishes. The flag is reset here so the next batch
                    // starts uncancelled. Rows after the break get no status message.
                    if (cancelprint)
                    {
                        cancelprint = false;
                        break;
                    }
                    PrintDlg objprint = new PrintDlg(Reckoner.References.Current.UserId, _InfoData.Id, item);
                    objprint.LoadPrint("");

                    // type is matched exactly. Any other value loads the template but sends
                    // nothing and leaves msg empty.
                    if (type == "Print")
                    {
                        objprint.PritWithDefaultPrinter();
                        // The first character of msg marks the outcome: '#' for success and '*'
                        // for a problem. The text that follows is shown in StatusInfo.
                        msg = "#Print Command Send Successfully.";
                    }
                    else if (type == "Mail")
                    {
                        // An empty address is the placeholder CallTemplatePrint stores when no
                        // mail column is set, so such rows get a '*' status instead of a send.
                        if (mailidData[rowindex] == "")
                        {
                            msg = "*MailId is not defined for this row.";
                        }
                        else
                        {
                            objprint.SendMail(mailidData[rowindex], true, false);
                            msg = "#Mail Send Successfully.";
                        }
                    }

                }
                catch (Exception ex)
                {
                    // The exception text becomes the row's status, prefixed with '*', and the loop
                    // continues with the next row.
                    msg = "*" + ex.Message;
                }
                // The call sits outside the try, so a row that threw still reports its message.
                // Control.Invoke waits until the UI thread has run setprintvals, so statuses are
                // written in row order.
                Invoke(new printcallback(setprintvals), new object[] { msg, listrowhandle[rowindex] });
                rowindex++;

            }
            // The print dialogs made here installed WinForms' context on this pool thread; it ends with the work, as .NET's
            // pool does (Mono keeps it, and the pool's later HTTP continuations would wait on the UI thread).
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            // Reached after the loop ends, whether it completed or was cancelled, and hides the
            // status panel on the UI thread.
            Invoke(new completeprintcallback(setcompleteprintval));
        }
        /// <summary>
        /// Runs on the UI thread through Invoke from Printing and writes msg into the StatusInfo
        /// cell of the row handle captured in CallTemplatePrint. DoEvents lets the grid repaint
        /// between rows.
        /// </summary>
        private void setprintvals(string msg, int rowhandle)
        {
            gridView1.SetRowCellValue(rowhandle, "StatusInfo", msg);
            Application.DoEvents();
        }
        private void setcompleteprintval()
        {
            panel_status.Visible = false;
        }

        private void sendMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mailing needs both a mail-sender configuration and the mark-selection column. The
            // address column itself is read per row in CallTemplatePrint.
            if (_InfoData.ObjMailSenderReport != null && ChkMarkSelection != null)
                CallTemplatePrint("Mail");
            else
                MessageBox.Show("This report does not have any MailId column.");
        }
        #endregion
        /// <summary>
        /// The Tag set when a job started chooses the cancel path. A print cancel only sets a flag
        /// that Printing reads before its next row, so the panel stays until Printing finishes. A
        /// data cancel aborts _workerthread and closes the status at once.
        /// </summary>
        private void link_cancelprint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (panel_status.Tag.ToString() == "print")
            {
                cancelprint = true;
                lbl_panelstatus.Text = "Cancelling remaining print.";
                link_cancelstatus.Visible = false;
            }
            else if (panel_status.Tag.ToString() == "data")
            {
                if (_workerthread != null)
                    _workerthread.Abort();
                lbl_panelstatus.Text = "Cancelling ...";
                link_cancelstatus.Visible = false;
                closeStatus();
            }
        }

        private void linkedit_gen_local_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // When cmbReportFormat is hidden, the format index passed is fixed at 1. Otherwise the
            // user's selected index is passed.
            objHelper.SaveReportLocal(DtSource, _InfoData, !cmbReportFormat.Visible ? 1 : cmbReportFormat.SelectedIndex, _iscustom);
        }

        /// <summary>
        /// Works as a toggle, where an empty RemoveZeroFilter means no zero filter is active. With
        /// no filter, answering No filters on every double and decimal column. Answering Yes shows
        /// the checked combo so the user can pick columns to leave out, and its EditValueChanged
        /// handler then applies the filter. With a filter active, a click clears it.
        /// </summary>
        private void btnRemoveZeroRows_Click(object sender, EventArgs e)
        {
            DataView dv = DtSource.DefaultView;

            if (RemoveZeroFilter == "")
            {
                DialogResult res = MessageBox.Show("Do You Want to Ignore Any Column", "Reckoner3", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (res == DialogResult.No)
                {
                    dv = DtSource.DefaultView;

                    if (RemoveZeroFilter == "")
                    {
                        foreach (DataColumn clm in DtSource.Columns)
                        {
                            if (clm.DataType == typeof(double) || clm.DataType == typeof(decimal))
                                RemoveZeroFilter += "[" + clm.ColumnName + "] is not null and [" + clm.ColumnName + "] <> 0 Or ";
                        }

                        // The filter stays empty when the table has no double or decimal column.
                        // The grid is then left as it is, and the next click asks the question
                        // again.
                        if (!string.IsNullOrEmpty(RemoveZeroFilter))
                        {
                            // Removing 3 characters drops the trailing "Or " and leaves one
                            // trailing space before the expression is applied.
                            RemoveZeroFilter = RemoveZeroFilter.Substring(0, RemoveZeroFilter.Length - 3);
                            dv.RowFilter = RemoveZeroFilter;
                            // ToTable copies only the rows that pass the filter into a new table
                            // for the grid. DtSource keeps all its rows, and its DefaultView keeps
                            // the filter.
                            gridControl1.DataSource = dv.ToTable();
                        }
                    }
                }
                else
                {
                    // EditValue is cleared before the list is rebuilt so earlier ticks do not
                    // carry over. If this raises EditValueChanged, that handler returns early on
                    // the empty value.
                    checkedComboBoxEdit_IgnoreNonZeroClmn.Visible = true;
                    checkedComboBoxEdit_IgnoreNonZeroClmn.EditValue = "";
                    checkedComboBoxEdit_IgnoreNonZeroClmn.RefreshEditValue();

                    DataTable dtClaims = new DataTable();
                    dtClaims.Columns.Add("Name", typeof(string));
                    dtClaims.Columns.Add("Id", typeof(string));

                    // Only double and decimal columns are offered, with the column name as both
                    // display text and value.
                    foreach (DataColumn clm in DtSource.Columns)
                    {
                        if (clm.DataType == typeof(double) || clm.DataType == typeof(decimal))
                        {
                            DataRow row2 = dtClaims.NewRow();
                            row2["Name"] = clm.ColumnName;
                            row2["Id"] = clm.ColumnName;
                            dtClaims.Rows.Add(row2);
                        }
                    }
                    checkedComboBoxEdit_IgnoreNonZeroClmn.Properties.DataSource = dtClaims;
                    checkedComboBoxEdit_IgnoreNonZeroClmn.Properties.DisplayMember = "Name";
                    checkedComboBoxEdit_IgnoreNonZeroClmn.Properties.ValueMember = "Id";
                }
            }
            else
            {
                // Clearing RowFilter on DefaultView brings back every DtSource row. Resetting
                // RemoveZeroFilter makes the next click offer the filter again.
                dv.RowFilter = "";
                gridControl1.DataSource = dv.ToTable();
                RemoveZeroFilter = "";
            }
        }

        private void btnChangeView_Click(object sender, EventArgs e)
        {
            // Switches to the card view by hiding the pivot and map, filling cardView1's columns
            // if needed, and then making it the grid's main view.
            if (objPivotGrid != null)
                objPivotGrid.Visible = false;

            gridControl1.Visible = true;
            if (panel_map.Visible)
                panel_map.Visible = false;

            loadCardView();
            gridControl1.MainView = cardView1;
            cardView1.RefreshData();
        }

        /// <summary>
        /// Copies the grid view's current filter on every call but builds columns only on the first
        /// call. Later changes to column visibility or format in gridView1 therefore do not reach
        /// the card view.
        /// </summary>
        private void loadCardView()
        {
            cardView1.ActiveFilterString = gridView1.ActiveFilterString;
            if (cardView1.Columns.Count > 0)
                return;

            int i = 0;
            foreach (DataColumn c in DtSource.Columns)
            {
                // Only DtSource columns that gridView1 also has are carried over. VisibleIndex
                // counts only the added columns, in DtSource column order.
                if (gridView1.Columns[c.ColumnName] != null)
                {
                    GridColumn cc = new GridColumn();
                    cc.FieldName = c.ColumnName;
                    cc.Caption = c.ColumnName;
                    cc.Visible = gridView1.Columns[c.ColumnName].Visible;
                    cc.OptionsFilter.FilterPopupMode = gridView1.Columns[c.ColumnName].OptionsFilter.FilterPopupMode;
                    cc.DisplayFormat.FormatType = gridView1.Columns[c.ColumnName].DisplayFormat.FormatType;
                    cc.DisplayFormat.FormatString = gridView1.Columns[c.ColumnName].DisplayFormat.FormatString;
                    cc.AppearanceCell.Font = gridView1.Columns[c.ColumnName].AppearanceCell.Font;
                    cc.OptionsColumn.AllowEdit = false;
                    cc.VisibleIndex = i++;
                    cardView1.Columns.Add(cc);
                }
            }
        }

        /// <summary>
        /// Passes the grid, data, format and current From/To dates to objsv.save. It then resets
        /// CurrentHistoryIndex to 0, the position that BackSelect and ForSelect step from.
        /// </summary>
        public void saveReport(bool isHistory = false)
        {
            try
            {

                objsv.save(gridView1, _InfoData, DtSource, cmbReportFormat, _iscustom, objHelper,
                      usc_fin_year_dropdwnlst1.From_dateP, usc_fin_year_dropdwnlst1.To_dateP, "", Reckoner.References.Current.UserId, null, false, isHistory);
                objsv.CurrentHistoryIndex = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// This parameterless entry saves with isHistory left false.
        /// </summary>
        public void save()
        {
            saveReport();
        }
        private void localReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gives the item and the whole menu strip the same fixed light gray.
            localReportToolStripMenuItem.BackColor = Color.FromArgb(235, 236, 239);

            menuStrip1.BackColor = Color.FromArgb(235, 236, 239);
        }

        private void SavePref()
        {

            // Preferences are saved only when gridView1 has a data source. Otherwise the user is
            // asked to refresh the report.
            if (gridView1.DataSource != null)
            {
                objsv.Save_Report_Preference(_InfoData, objHelper, usc_fin_year_dropdwnlst1.From_dateP, usc_fin_year_dropdwnlst1.To_dateP, cmbReportFormat.SelectedIndex, usc_fin_year_dropdwnlst1.cBoxSelection.SelectedIndex, gridView1);
            }
            else
                MessageBox.Show("Please Refresh Report First...", "Reckoner3");
        }


        private void ScheduleReport()
        {
            // The selection combo's EditValue must be non-null here, because ToString is called on
            // it. ShowDialog blocks until the scheduling form closes.
            ReportSchedulingForm frmSchedulingReport = new ReportSchedulingForm(objHelper, objsv, _InfoData, usc_fin_year_dropdwnlst1.From_dateP, usc_fin_year_dropdwnlst1.To_dateP, cmbReportFormat.SelectedIndex, usc_fin_year_dropdwnlst1.cBoxSelection.SelectedIndex, usc_fin_year_dropdwnlst1.cBoxSelection.EditValue.ToString());
            frmSchedulingReport.ShowDialog();
        }

        private void Save_As(string Filename)
        {
            objsv.Save_AS(gridView1, _InfoData, DtSource, cmbReportFormat, _iscustom, objHelper,
                usc_fin_year_dropdwnlst1.From_dateP, usc_fin_year_dropdwnlst1.To_dateP, Filename);
        }
        /// <summary>
        /// Reads the saved file as DataSet XML. If a HeaderInfo table exists, it must have at least
        /// one row. The local _InfoData hides the form field of the same name, so
        /// objsv.OpenMyReportLocal receives null rather than this form's report data.
        /// </summary>
        private void Open_Report(string Filename)
        {
            st_time = DateTime.Now;

            string Menuid = "";
            DataSet ds = new DataSet();
            ds.ReadXml(Filename);
            if (ds.Tables.Contains("HeaderInfo"))
                Menuid = ds.Tables["HeaderInfo"].Rows[0]["Menuid"].ToString();

            ReportData _InfoData = null;
            _InfoData = null;
            objsv.OpenMyReportLocal(Filename, _InfoData, MdiParent, false);
        }

        private void btnHideTotals_Click(object sender, EventArgs e)
        {
            // Acts only while the pivot is shown. It then flips gridView1's footer and switches
            // its group-footer mode between Hidden and VisibleIfExpanded.
            if (objPivotGrid != null && objPivotGrid.Visible)
            {
                gridView1.OptionsView.ShowFooter = !gridView1.OptionsView.ShowFooter;
                gridView1.GroupFooterShowMode = gridView1.GroupFooterShowMode == GroupFooterShowMode.Hidden ? GroupFooterShowMode.VisibleIfExpanded : GroupFooterShowMode.Hidden;
            }
        }


        /// <summary>
        /// Binds objsv to this form and report before anything is loaded. With parameter tables in
        /// DSPARA, the filter panel is built from them. Otherwise the menu is loaded and, unless
        /// NoDefaultHistory is set, BackSelect loads a history entry.
        /// </summary>
        private void LoadPref()
        {
            objsv.ReportId = _InfoData.Id;
            objsv.frm = this;
            objsv._InfoData = _InfoData;
            colSparse = _InfoData.Sparse;
            // Sparse is split on ';'. An empty Sparse gives a one-element array holding an empty
            // string.
            arrColSparse = colSparse.Split(';');

            if (DSPARA != null && DSPARA.Tables.Count > 0)
                objsv.LoadFilterData(flowLayoutPanel1, panelFilterParam, usc_fin_year_dropdwnlst1, cmbReportFormat, objHelper, DSPARA, false, _InfoData.DateFilterType);
            else
            {
                objsv.LoadMenu(this, _InfoData, false);
               if (!_InfoData.NoDefaultHistory)
                BackSelect();
            }

            panel_options.Visible = true;
        }
        /// <summary>
        /// BackSelect raises CurrentHistoryIndex and ForSelect lowers it, and LoadHistory then
        /// loads the entry at the new index. isReportTypeChange is set here and cleared when
        /// btnPivot_Click builds a new pivot control. Rows are drawn gray after a history load.
        /// </summary>
        private void BackSelect()
        {
            st_time = DateTime.Now;
            isReportTypeChange = true;
            objsv.CurrentHistoryIndex++;
            objsv.LoadHistory();
            gridView1.Appearance.Row.ForeColor = Color.Gray;
        }

        private void ForSelect()
        {
            st_time = DateTime.Now;
            isReportTypeChange = true;
            objsv.CurrentHistoryIndex--;
            objsv.LoadHistory();
            gridView1.Appearance.Row.ForeColor = Color.Gray;
        }

        /// <summary>
        /// Clears the previous run's state (saving date, revision, paging counter and data) before
        /// finalQueryCreation builds and runs the new query.
        /// </summary>
        private void ExecuteReport()
        {

            Reckoner.References.Current.barstaticItem.Caption = "Execute Report Config ";

            SavingDate = "";
            RevisionNo = "";
            skip = 0;
            DtSource = null;
            localReportToolStripMenuItem.Text = "Revisions";
            LblCreatedTime.Text = "";

            if (localReportToolStripMenuItem.Text.Contains("Preference"))
            {
                if (DefaultlayoutStream != null)
                {
                    gridView1.RestoreLayoutFromStream(DefaultlayoutStream, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                    // Seeking back to the start lets the same stream restore the layout again on a
                    // later run.
                    DefaultlayoutStream.Seek(0, SeekOrigin.Begin);
                }
            }
            finalQueryCreation();
        }
        private void btnChart_MouseHover(object sender, EventArgs e)
        {
            // The chart panel is shown only while the pointer is over the button.
            panelChart.Visible = true;
        }

        private void btnChart_MouseLeave(object sender, EventArgs e)
        {
            panelChart.Visible = false;
        }



        /// <summary>
        /// Restores the plain grid by hiding the pivot, tree and map and putting gridView1 back as
        /// the main view, which also leaves the card view.
        /// </summary>
        private void btnGrid_Click(object sender, EventArgs e)
        {
            gridControl1.Visible = true;
            if (objPivotGrid != null)
                objPivotGrid.Visible = false;
            if (objTreeReport != null)
                objTreeReport.Visible = false;
            if (panel_map.Visible)
                panel_map.Visible = false;

            gridControl1.MainView = gridView1;
            gridView1.RefreshData();
        }

        /// <summary>
        /// The pivot works on a copy of the table currently bound to the grid, so it sees the
        /// zero-row filter if one is applied, and nothing done in the pivot touches the grid's
        /// table. A new pivot control is created only on first use or when the existing one reports
        /// a report-type change, and each new control is added to panel_ReportGrid. RefreshData
        /// runs on every click.
        /// </summary>
        private void btnPivot_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)gridControl1.DataSource;
            gridControl1.Visible = false;
            if (objTreeReport != null)
                objTreeReport.Visible = false;

            if (panel_map.Visible)
                panel_map.Visible = false;

            DataSet ds = new DataSet();
            ds.Tables.Add(dt.Copy());
            ReportData obj = _InfoData;
            if (objPivotGrid == null || objPivotGrid.isReportTypeChange)
            {
                
                objPivotGrid = new uscPivotGrid();
                objPivotGrid.Dock = DockStyle.Fill;
                panel_ReportGrid.Controls.Add(objPivotGrid);
                objPivotGrid.LoadGrid(ds, obj);
                isReportTypeChange = false;
            }
            objPivotGrid.RefreshData(ds);
            objPivotGrid.Visible = true;
        }

        /// <summary>
        /// Runs the pivot's query on a new thread so the form stays responsive while Execute is
        /// disabled and the pivot's status panel shows. The query text comes from objHelper with
        /// the current From/To dates. An empty query ends the method before anything is shown.
        /// </summary>
        private void finalQueryCreationPivotGrid()
        {
            
            string qry = "";
            qry = objHelper.finalQueryCreation(mdxstr, usc_fin_year_dropdwnlst1.From_dateP, usc_fin_year_dropdwnlst1.To_dateP);

            if (qry == "")
                return;
            try
            {
                ThreadStart starter = null;
                objPivotGrid.panel_status.Visible = true;
                objPivotGrid.link_cancelstatus.Visible = true;
                // Tag "data" marks the running job as a data load rather than a print.
                objPivotGrid.panel_status.Tag = "data";
                objPivotGrid.lbl_panelstatus.Text = "Processing Data...";
                BtnExecute.Enabled = false;
                BIS_SQLDB sqldb = new BIS_SQLDB(Current.Sql_ConStr);

                st_time = DateTime.Now;
                DataTable _dt = null;
                try
                {
                    if (starter == null)
                        starter = (ThreadStart)(() =>
                        {
                            DataSet ds;
                            // MenuId "3000003" uses the overload with the extra arguments 0, 60
                            // and "dsmysql". Every other menu uses the default call.
                            if (_InfoData.MenuId == "3000003")
                                ds = sqldb.StatementExecDataset(qry, 0, 60, "dsmysql");
                            else
                                ds = sqldb.StatementExecDataset(qry);
                            // _dt is set on the worker thread; this method only starts the thread
                            // and returns at once, so the result is handed to the pivot on the UI thread.
                            if (ds.Tables.Count > 0) _dt = ds.Tables[0].Copy();
                            // Controls are touched only inside Invoke, on the UI thread. When the
                            // query returns no table, _dt stays null and FillDataPivotGrid
                            // receives null.
                            Invoke((MethodInvoker)(() =>
                            {
                                objPivotGrid.FillDataPivotGrid(_dt);
                                BtnExecute.Enabled = true;
                                objPivotGrid.panel_status.Visible = false;
                            }));
                        });
                    // The surrounding try covers only creating and starting the thread. Exceptions
                    // thrown inside the query run on the worker thread and are not caught by it.
                    _workerthread = new Thread(starter);
                    _workerthread.Start();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error in Executing Query. " + ex.Message);
                    BtnExecute.Enabled = true;
                    objPivotGrid.panel_status.Visible = false;

                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Prints the pivot grid through PrintDlg, with a header of filter lines. The date range
        /// comes first, as an empty string when the date panel is hidden, followed by one "name :
        /// value" line for each non-empty filter. The wait cursor stays on for the whole call and
        /// is restored in finally.
        /// </summary>
        public void PrintReportPivotGrid(bool withPreview)
        {
            if (objPivotGrid == null)
                return;
            Cursor cur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                BISCoreFunc objBisCore = new BISCoreFunc();
                Image objImage = null;

                // Quotes are stripped from the selected unit. With no unit dropdown, the two-quote
                // literal is passed instead.
                string strBranchCode = UnitDropDown != null ? UnitDropDown.GetSelectedItem().Replace("'", "") : "''";

                objPivotGrid.pivotGridControl1.BestFit();
                string dateStr = "";
                if (panelFilterDate.Visible)
                    dateStr = "From:" + usc_fin_year_dropdwnlst1.From_dateP.ToString("dd-MMM-yyyy") + " To:"
                    + usc_fin_year_dropdwnlst1.To_dateP.ToString("dd-MMM-yyyy");

                Dictionary<string, string> filtervals = objHelper.GetFiltersText();

                List<string> _Filters = new List<string>();
                _Filters.Add(dateStr);
                // Filters {"A":"", "B":"X"} with a date range give the lines [dateStr, "B : X"],
                // because empty values are dropped.
                foreach (string k in filtervals.Keys)
                {
                    if (filtervals[k] != "")
                        _Filters.Add(k + " : " + filtervals[k]);
                }

                PrintDlg dlg = new PrintDlg(objPivotGrid.pivotGridControl1, this.Text, _Filters, "00000001", strBranchCode);

                // Both branches give the dialog the MDI parent. Preview calls printPriview, while
                // the other branch shows the dialog modally.
                if (withPreview)
                {
                    dlg.MdiContainer = this.MdiParent;
                    dlg.printPriview();
                }
                else
                {
                    dlg.MdiContainer = this.MdiParent;
                    dlg.ShowDialog();
                }
            }
            catch (Exception p)
            {
                Cursor.Current = cur;
                XtraMessageBox.Show("Error in Generating Print Preview.");
                return;
            }
            finally { Cursor.Current = cur; }
        }
        private void btnTreeView_Click(object sender, EventArgs e)
        {
            // Acts only while the pivot is visible and toggles the row totals. One click turns on
            // totals for single values in tree layout. The next turns them off and moves row
            // totals to the far side. BestFit resizes the columns after either change.
            if (objPivotGrid != null && objPivotGrid.Visible)
            {
                if (!objPivotGrid.pivotGridControl1.OptionsView.ShowTotalsForSingleValues)
                {
                    objPivotGrid.pivotGridControl1.OptionsView.ShowTotalsForSingleValues = true;
                    objPivotGrid.pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Tree;
                }
                else
                {
                    objPivotGrid.pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Far;
                    objPivotGrid.pivotGridControl1.OptionsView.ShowTotalsForSingleValues = false;
                }
                objPivotGrid.pivotGridControl1.BestFit();
            }
        }
        private void btnChartView_Click(object sender, EventArgs e)
        {
            try
            {
                // Delegates to btnRowColor_Click and discards any exception it throws.
                btnRowColor_Click(sender, e);
            }
            catch (Exception er)
            {
            }

        }

        /// <summary>
        /// The tree control is created once, with Name, Code and ParCd passed to InitTreeReport,
        /// and then reused. FillData reloads it from the grid's current table on every click.
        /// FillData runs before any view is hidden, so if it throws, the current view stays visible
        /// and the error is shown.
        /// </summary>
        private void btnTree_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)gridControl1.DataSource;
            try
            {
                ReportData obj = _InfoData;
                if (objTreeReport == null)
                {
                    obj.InitTreeReport("Name", "Code", "ParCd");
                    objTreeReport = new uscTreeReport(obj, false);
                    objTreeReport.objHelper = objHelper;
                    objTreeReport.Dock = DockStyle.Fill;
                    panel_ReportGrid.Controls.Add(objTreeReport);
                }

                objTreeReport.FillData(dt);
                gridControl1.Visible = false;
                if (panel_map.Visible)
                    panel_map.Visible = false;
                if (objPivotGrid != null)
                    objPivotGrid.Visible = false;
                objTreeReport.Visible = true;
            }
            catch (Exception ec)
            {
                XtraMessageBox.Show(ec.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the zero filter from the unticked numeric columns. EditValue is a single string
        /// of the ticked values, and a column is left out when its name occurs anywhere in that
        /// string. Ticking "Net Amount" therefore also leaves out a column named "Amount".
        /// </summary>
        private void checkedComboBoxEdit_IgnoreNonZeroClmn_EditValueChanged(object sender, EventArgs e)
        {
            RemoveZeroFilter = "";
            string vals = checkedComboBoxEdit_IgnoreNonZeroClmn.EditValue.ToString();
            // An empty selection leaves RemoveZeroFilter empty and the grid unchanged, with the
            // combo still shown.
            if (vals == "")
                return;
            DataView dv = DtSource.DefaultView;
            foreach (DataColumn clm in DtSource.Columns)
            {
                if (clm.DataType == typeof(double) || clm.DataType == typeof(decimal))
                {
                    if (!vals.Contains(clm.ColumnName))
                    {
                        RemoveZeroFilter += "[" + clm.ColumnName + "] is not null and [" + clm.ColumnName + "] <> 0 Or ";
                    }
                }
            }

            // If every numeric column is ticked, no condition is built and the grid keeps its
            // rows. The combo is hidden either way.
            if (!string.IsNullOrEmpty(RemoveZeroFilter))
            {
                RemoveZeroFilter = RemoveZeroFilter.Substring(0, RemoveZeroFilter.Length - 3);
                dv.RowFilter = RemoveZeroFilter;
                gridControl1.DataSource = dv.ToTable();
            }
            checkedComboBoxEdit_IgnoreNonZeroClmn.Visible = false;
        }

        private void gridView1_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Applies only to report id "00001578". The GP% footer cell shows the GPValue divided
            // by the Sales Value(Ex. Tax) read with GetGroupRowValue for the footer's row handle,
            // times 100. For example, 500 and 2000 give 25. The division is in double, so a zero
            // sales value gives Infinity or NaN rather than an exception.
            if (rpt_id == "00001578")
            {
                GridColumn col = null;
                gridView1.OptionsView.ShowFooter = true;
                string numfrmt = Reckoner.References.Current.GetNumberFormatforView(Current.Profile, true);
                GridGroupSummaryItemCollection objGrpSum = new GridGroupSummaryItemCollection(gridView1);

                objGrpSum.Add(DevExpress.Data.SummaryItemType.None, "GP%", col, numfrmt);

                col = gridView1.Columns["Sales Value(Ex. Tax)"];
                double dblGrpA = Convert.ToDouble(gridView1.GetGroupRowValue(e.RowHandle, col));

                col = gridView1.Columns["GPValue"];
                double dblGrpB = Convert.ToDouble(gridView1.GetGroupRowValue(e.RowHandle, col));

                col = gridView1.Columns["GP%"];
                double dblResult = (dblGrpB / dblGrpA) * 100;

                if (e.Column.FieldName == "GP%")
                {
                    e.Info.Value = dblResult;
                    // DisplayText is the plain ToString of the double, without numfrmt applied.
                    e.Info.DisplayText = e.Info.Value.ToString();
                }
            }

        }
        /// <summary>
        /// Computes the custom total for report "00001578". Start zeroes the running sums,
        /// Calculate adds each row's sales and GP with blank cells counting as 0, and Finalize sets
        /// the total to GP / sales × 100. Rows with 1000/200 and 3000/400 give 600 / 4000 × 100 =
        /// 15: a ratio of the sums, not an average of row percentages. The sums live in form fields
        /// shared by every custom summary this handler serves.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (rpt_id == "00001578")
            {
                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                {
                    GPValue = 0.00;
                    GPPercent = 0.00;
                    SalesValExcldngTax = 0.00;
                    gridView1.OptionsView.ShowFooter = true;
                }

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                {
                    if (Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, "Sales Value(Ex. Tax)")).Trim() == "")
                        SalesValExcldngTax += 0;
                    else
                        SalesValExcldngTax += Convert.ToDouble(gridView1.GetRowCellValue(e.RowHandle, "Sales Value(Ex. Tax)"));

                    if (Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, "GPValue")).Trim() == "")
                        GPValue += 0;
                    else
                        GPValue += Convert.ToDouble(gridView1.GetRowCellValue(e.RowHandle, "GPValue"));
                }

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                {
                    GPPercent = (GPValue / SalesValExcldngTax) * 100;
                    e.TotalValue = GPPercent;
                }
            }
        }

        #region TemplatePrinting

        /// <summary>
        /// Prints the whole DtSource through a list template. The filter texts are extended with
        /// :start_date, :end_date and an empty :search_text. Dictionary.Add throws if
        /// GetFiltersText already returned one of these keys.
        /// </summary>
        private void btn_print_template_Click(object sender, EventArgs e)
        {

            Reckoner.References.Common.PrintTool ptool = new Reckoner.References.Common.PrintTool();

            Dictionary<string, string> dctparms = objHelper.GetFiltersText();
            dctparms.Add(":start_date", usc_fin_year_dropdwnlst1.From_dateP.ToString("dd-MMM-yyyy"));
            dctparms.Add(":end_date", usc_fin_year_dropdwnlst1.To_dateP.ToString("dd-MMM-yyyy"));
            dctparms.Add(":search_text", "");
            ptool.ListReport(_InfoData.Id, DtSource, dctparms);
        }

        /// <summary>
        /// Takes the same parameters as the list print, but only the focused row's DataRow goes to
        /// the page template.
        /// </summary>
        private void PageReportPrint()
        {
            Reckoner.References.Common.PrintTool ptool = new Reckoner.References.Common.PrintTool();

            Dictionary<string, string> dctparms = objHelper.GetFiltersText();
            dctparms.Add(":start_date", usc_fin_year_dropdwnlst1.From_dateP.ToString("dd-MMM-yyyy"));
            dctparms.Add(":end_date", usc_fin_year_dropdwnlst1.To_dateP.ToString("dd-MMM-yyyy"));
            dctparms.Add(":search_text", "");

            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);

            ptool.PageReport(_InfoData.Id, dr, dctparms);
        }
        private void btn_print_page_templ_Click(object sender, EventArgs e)
        {
            // A negative handle (a group row or no focused row) is refused before PageReportPrint
            // runs.
            if (gridView1.FocusedRowHandle >= 0 && gridView1.GetFocusedRow() != null)
            {
                PageReportPrint();
            }
            else
            {
                MessageBox.Show("Please select a row to proceed.");
            }
        }

        #endregion

        /// <summary>
        /// Saves the rows marked SelectItem='Y' as t_Supp_Item_Attach records for the first
        /// supplier in the session. The work is done on a copy, so the grid's table is unchanged.
        /// Blank CompanyId, CreatedDate and CreatedBy get defaults, while ModifyDate and ModifyBy
        /// are always set to today and the current user, with dates written as yyyy-MM-dd strings.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            List<string> lstSupp = (List<string>)AppSession.Get<object>("Supplier");
            // Quotes are stripped from the first supplier entry, so the session list must hold at
            // least one entry.
            string supp = lstSupp[0].Replace("'", "");
            DataTable dtSource = ((DataTable)gridControl1.DataSource).Copy();
            DataView dtview = dtSource.AsDataView();
            dtview.RowFilter = "SelectItem='Y'";
            dtSource = dtview.ToTable().Copy();
            foreach (DataRow drow in dtSource.Rows)
            {
                drow["CompanyId"] = !string.IsNullOrEmpty(drow["CompanyId"].ToString()) ? drow["CompanyId"] : "00000001";
                drow["CreatedDate"] = drow["CreatedDate"].ToString() != "" ? drow["CreatedDate"] : string.Format("{0:yyyy-MM-dd}", DateTime.Today);
                drow["CreatedBy"] = drow["CreatedBy"].ToString() != "" ? drow["CreatedBy"] : Current.UserId;
                drow["ModifyDate"] = string.Format("{0:yyyy-MM-dd}", DateTime.Today);
                drow["ModifyBy"] = Current.UserId;
            }
            dtSource.TableName = "t_Supp_Item_Attach";
            DataSet ds = new DataSet();
            ds.Tables.Add(dtSource);
            // The returned string is not checked, and the success message is shown whenever
            // SaveGridMaster returns without throwing.
            string str = Current.NodeService.SaveGridMaster(Current.Profile, ds, supp, "SuppItemAttch", false);
            XtraMessageBox.Show("Records saved successfully.");
        }



    }

}
