/*
 * Exports the report grid to a user-chosen file on a background thread, and sets up the report's
 * filter panel and drill-down view settings. export_to maps an extension to a save dialog,
 * snapshots gridView1's layout into dataStream and starts previewThread on AsynchronousExport
 * while a progress form is shown. AsynchronousExport rebuilds a detached grid over DtSource from
 * that snapshot, writes the file, then invokes setVal on the form's thread to dispose the progress
 * form. LoadFilters adjusts the date and search controls and hands entity loading to objHelper,
 * which calls afterentityloaded when done. afterentityloaded fills drill-down parameters from
 * GetReportDefn, loads preferences and may run the report.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler.Localization;
using Newtonsoft.Json.Linq;
using Reckoner.References;
using Reporting.R3;
using Reporting.R3.MyControl;
using Reporting.R3.ReportViewer;
using Reporting.R3.ReportViewer.UserControls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.IO.Compression;
using DevExpress.XtraEditors.DXErrorProvider;
using iReckoner.Masters.Resources;

namespace Reporting.R3.ReportViewer
{
    public partial class CommonReportForm : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Runs on previewThread and relies on dataStream, _exportedfilename and _exportedextension
        /// having been set by export_to before the thread starts.
        /// </summary>
        private void AsynchronousExport()
        {
            try
            {

                // A throwaway form parents the temporary grid; the form is not shown here, and the
                // grid exists only to produce the export.
                Form form = new Form();
                GridControl GridControl2 = new GridControl();

                GridControl2.Parent = form;
                GridControl2.Visible = true;

                GridView TempGridView1 = new GridView(GridControl2);
                // The same merge and custom-summary handlers as the on-screen view are attached,
                // so merged cells and custom totals come out as the user sees them.
                TempGridView1.CellMerge += new CellMergeEventHandler(gridView1_CellMerge);
                TempGridView1.CustomSummaryCalculate += setting.gridView1_CustomSummaryCalculate;

                GridControl2.DataSource = DtSource;
                GridControl2.Location = new Point(0, 0);
                GridControl2.MainView = TempGridView1;

                GridControl2.Name = "GridControl2";
                GridControl2.Size = new Size(518, 273);
                GridControl2.ViewCollection.AddRange(new BaseView[] {
            TempGridView1});

                TempGridView1.GridControl = GridControl2;
                TempGridView1.Name = "TempGridView1";
                // Applies the layout captured by export_to; the stream is then closed and cleared,
                // so every export needs a fresh snapshot.
                TempGridView1.RestoreLayoutFromStream(dataStream, OptionsLayoutBase.FullLayout);
                dataStream.Close();
                dataStream = null;
                // With AutoWidth off, columns keep their saved widths instead of being squeezed to
                // the page width.
                TempGridView1.OptionsPrint.AutoWidth = false;

                if (_exportedextension == "rtf") GridControl2.ExportToRtf(_exportedfilename);
                if (_exportedextension == "pdf") GridControl2.ExportToPdf(_exportedfilename);
                if (_exportedextension == "mht") GridControl2.ExportToMht(_exportedfilename);
                if (_exportedextension == "htm") GridControl2.ExportToHtml(_exportedfilename);
                if (_exportedextension == "txt") GridControl2.ExportToText(_exportedfilename);
                if (_exportedextension == "xls") GridControl2.ExportToXls(_exportedfilename);
                // The xml case writes DtSource directly, so the grid layout, column order and any
                // view filtering play no part in that output.
                if (_exportedextension == "xml") DtSource.WriteXml(_exportedfilename);
                if (_exportedextension == "xlsx")
                {
                    // TextExportMode.Text writes cell values as their displayed text rather than
                    // as typed values.
                    XlsxExportOptions objxlOptions = new XlsxExportOptions(TextExportMode.Text);
                    objxlOptions.ShowGridLines = true;
                    GridControl2.ExportToXlsx(_exportedfilename, objxlOptions);
                }
                // setVal is invoked on the form's thread because the progress form belongs to it;
                // the form is disposed before the exported file is opened.
                this.Invoke(new GuidThreadCallBack(setVal));
                OpenFile(_exportedfilename);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in Exporting data." + ex.Message);
                // On any failure the error message is shown and the progress form is still
                // disposed.
                this.Invoke(new GuidThreadCallBack(setVal));
            }
        }
        /// <summary>
        /// Accepts htm, html, xml, xlsx, xls, rtf, pdf, mht or txt; any other value leaves index at
        /// -1 and nothing happens.
        /// </summary>
        public void export_to(string ext)
        {
            // Each row holds the dialog title, the file-type filter and the extension that
            // AsynchronousExport matches on.
            string[,] format = {
                {"HTML Document","HTML Documents|*.html","htm"},
                {"XML Document", "XML Documents|*.xml", "xml"},
                 {"Microsoft Excel 2007-10 Document", "Microsoft Excel|*.xlsx", "xlsx"},
                {"Microsoft Excel Document", "Microsoft Excel|*.xls", "xls"},
                {"RTF Document", "RTF Files|*.rtf", "rtf"},
                {"PDF Document", "PDF Files|*.pdf", "pdf"},
                {"MHT Document", "MHT Files|*.mht", "mht"},
                {"Text Document", "Text Files|*.txt", "txt"}
                };
            int index = -1;
            // For example "html" gives index 0, so the dialog shows "HTML Document" with filter
            // *.html and the stored extension becomes "htm".
            switch (ext)
            {
                case "htm":
                case "html":
                    index = 0;
                    break;
                case "xml":
                    index = 1;
                    break;

                case "xlsx":
                    index = 2;
                    break;
                case "xls":
                    index = 3;
                    break;
                case "rtf":
                    index = 4;
                    break;
                case "pdf":
                    index = 5;
                    break;
                case "mht":
                    index = 6;
                    break;
                case "txt":
                    index = 7;
                    break;
                default:
                    break;
            }

            if (index > -1)
            {
                string filename = ShowSaveFileDialog(format.GetValue(index, 0).ToString(), format.GetValue(index, 1).ToString());
                // An empty name from ShowSaveFileDialog ends the export with no state changed.
                if (filename == string.Empty)
                {
                    return;
                }
                else
                {
                    _exportedfilename = filename;
                    _exportedextension = format.GetValue(index, 2).ToString();
                    // The layout snapshot is taken on the calling thread before the worker starts,
                    // so the worker reads only the stream and never gridView1; the seek rewinds it
                    // so the restore reads from the start.
                    dataStream = new System.IO.MemoryStream();
                    gridView1.SaveLayoutToStream(dataStream, OptionsLayoutBase.FullLayout);
                    dataStream.Seek(0, System.IO.SeekOrigin.Begin);

                    previewThread =
                    new System.Threading.Thread(new System.Threading.ThreadStart(AsynchronousExport));
                    // The progress form receives the thread and the "E" mode and is shown before
                    // the thread starts.
                    tprogressForm = new ThreadProgressForm(this, previewThread, "E");
                    tprogressForm.Show();
                    previewThread.Start();

                }

            }


        }
        /// <summary>
        /// The null and IsDisposed checks let this run even if the progress form was already closed
        /// or never created.
        /// </summary>
        private void setVal()
        {
            if (tprogressForm != null && !tprogressForm.IsDisposed)
                tprogressForm.Dispose();
        }
        private void LoadFilters(string sql_id)
        {
            // Processes pending window messages before the filter setup begins.
            System.Windows.Forms.Application.DoEvents();
            BISCoreFunc objcore = new BISCoreFunc();
            BIS_SQLDB objdb = new BIS_SQLDB(Current.Sql_ConStr);


            ArrayList entityList = new ArrayList();
            ArrayList entityDefaultVal = new ArrayList();

            // The caption is "Name-SubName", or just Name when SubName is empty; for example
            // "Sales" and "North" give "Sales-North".
            groupControl1.Text = _InfoData.Name + (_InfoData.SubName == "" ? "" : "-" + _InfoData.SubName);

            mdxstr = _InfoData.Query;

            if (_InfoData.SearchOnColumn == "")
                ctrlSearch.Visible = false;



            // With the date filter off, a report with subqueries hides only the year dropdown;
            // otherwise the whole date panel is hidden and both containers shrink by its height so
            // no gap remains.
            if (!_InfoData.ShowDateFilter)
            {
                if (_InfoData.SubQuery.Count > 0)
                {
                    usc_fin_year_dropdwnlst1.Visible = false;
                }
                else
                {
                    panelFilterDate.Visible = false;
                    groupControl1.Height = groupControl1.Height - panelFilterDate.Height;
                    panel_ReportFilter.Height = panel_ReportFilter.Height - panelFilterDate.Height;
                }

            }

            // Report "4_2_3" always hides the year dropdown; every other report gets its date
            // filter type applied.
            if (_InfoData.Id == "4_2_3")
                usc_fin_year_dropdwnlst1.Visible = false;
            else
                usc_fin_year_dropdwnlst1.Set_DateFilterType(_InfoData.DateFilterType);

            // Values 0 to 15 are kept; anything else falls back to 5, so 20 or -1 both become 5.
            if (_InfoData.DateSelection >= 0 && _InfoData.DateSelection <= 15)
                DateSelectionTyp = _InfoData.DateSelection;
            else
                DateSelectionTyp = 5;

            loadParameter(null);


            // Ten entity slots are read: blank names are skipped in entityList, but
            // entityDefaultVal always gets all ten values in slot order; with only slots 1 and 3
            // set, entityList has 2 items and entityDefaultVal has 10.
            for (int j = 1; j <= 10; j++)
            {
                if (_InfoData.Entity[j - 1].ToString().Trim() != "")
                {
                    entityList.Add(_InfoData.Entity[j - 1].ToString().Trim());
                }

                entityDefaultVal.Add(_InfoData.EntityDefaultValues[j - 1].ToString().Trim());

            }

            // While entities load, the status panel shows a loading message with its cancel link
            // hidden and Execute disabled.
            panel_status.Visible = true;
            link_cancelstatus.Visible = false;
            panel_status.Tag = "entity";
            lbl_panelstatus.Text = "Loading Entities...";
            BtnExecute.Enabled = false;
            // The callback is assigned before GenerateFilters so it is in place when entity
            // loading finishes.
            objHelper.AfterEntityLoaded = afterentityloaded;
            objHelper.GenerateFilters(sql_id, _InfoData, entityList, entityDefaultVal, ref UnitDropDown);
        }

        /// <summary>
        /// Runs when objHelper finishes loading entities; the report is executed automatically only
        /// when isExecute is set and loading succeeded.
        /// </summary>
        private void afterentityloaded(bool success)
        {
            if (_InfoData != null)
            {
                ReportData oReportData = GetReportDefn(_InfoData.Id);
                if (oReportData != null)
                    _InfoData.listOpenViewParam = oReportData.listOpenViewParam;
                LoadPref();
            }

            if (isExecute && success)
                BtnExecute.PerformClick();
        }

        /// <summary>
        /// Builds a grid ReportData for _InfoData.Id whose drill-down list comes from the JSON in
        /// _InfoData.ListOpenView.
        /// </summary>
        public ReportData GetReportDefn(string ReportId)
        {
            ReportData oReportData = null;
            try
            {
                oReportData = new ReportData(GridType.Grid, _InfoData.Id, "");
               #region
                OpenViewParameter lstOpenVief = new OpenViewParameter();

              
                if (_InfoData.ListOpenView != null)
                {
                    // Each key that is missing or empty in the JSON becomes "" on the parameter
                    // object.
                    JObject outXml = JObject.Parse(_InfoData.ListOpenView);


                    lstOpenVief.viewOF = string.IsNullOrEmpty(Convert.ToString(outXml["ViewOf"])) ? "" : Convert.ToString(outXml["ViewOf"]);
                    lstOpenVief.columnname = string.IsNullOrEmpty(Convert.ToString(outXml["OnColumn"])) ? "" : Convert.ToString(outXml["OnColumn"]);
                    lstOpenVief.viewid = string.IsNullOrEmpty(Convert.ToString(outXml["ViewId"])) ? "" : Convert.ToString(outXml["ViewId"]);
                    lstOpenVief.windowName = string.IsNullOrEmpty(Convert.ToString(outXml["WindowName"])) ? "" : Convert.ToString(outXml["WindowName"]);
                    lstOpenVief.unitid_colname = string.IsNullOrEmpty(Convert.ToString(outXml["UnitIdCol"])) ? "" : Convert.ToString(outXml["UnitIdCol"]);
                    lstOpenVief.doctype_colname = string.IsNullOrEmpty(Convert.ToString(outXml["DocTypCol"])) ? "" : Convert.ToString(outXml["DocTypCol"]);

                    lstOpenVief.docSlno_colname = string.IsNullOrEmpty(Convert.ToString(outXml["DocSlCol"])) ? "" : Convert.ToString(outXml["DocSlCol"]);

                    lstOpenVief.Query = string.IsNullOrEmpty(Convert.ToString(outXml["Query"])) ? "" : Convert.ToString(outXml["Query"]);

                    lstOpenVief.report_entity1 = string.IsNullOrEmpty(Convert.ToString(outXml["report_entity1"])) ? "" : Convert.ToString(outXml["report_entity1"]);
                    lstOpenVief.report_entity2 = string.IsNullOrEmpty(Convert.ToString(outXml["report_entity2"])) ? "" : Convert.ToString(outXml["report_entity2"]);
                    lstOpenVief.report_entity3 = string.IsNullOrEmpty(Convert.ToString(outXml["report_entity3"])) ? "" : Convert.ToString(outXml["report_entity3"]);
                    lstOpenVief.report_entity4 = string.IsNullOrEmpty(Convert.ToString(outXml["report_entity4"])) ? "" : Convert.ToString(outXml["report_entity4"]);
                    lstOpenVief.report_entity5 = string.IsNullOrEmpty(Convert.ToString(outXml["report_entity5"])) ? "" : Convert.ToString(outXml["report_entity5"]);

                    // The single entry is keyed by the OnColumn value, so the returned definition
                    // holds at most one drill-down entry.
                    oReportData.listOpenViewParam.Add(string.IsNullOrEmpty(Convert.ToString(outXml["OnColumn"])) ? "" : Convert.ToString(outXml["OnColumn"]),lstOpenVief);
                }

              #endregion

                return oReportData;
            }
            catch (Exception)
            {
                // Any exception, such as invalid JSON, returns the object as built so far, which
                // may have no drill-down entry, or null if the constructor itself failed.
                return oReportData;
            }
        }
    }
}
