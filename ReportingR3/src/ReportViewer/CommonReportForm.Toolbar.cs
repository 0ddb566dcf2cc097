/*
 * Drives the report viewer's toolbar, printing, exporting, layout handling and form loading,
 * mostly on gridView1 inside gridControl1. Most toolbar handlers first test whether objPivotGrid
 * exists and is visible: if so they forward to the pivot grid or do nothing, and otherwise they
 * act on gridView1. Printing and exporting build a list of caption lines from the date range and
 * the non-empty filter texts, then hand it with the grid to PrintDlg. Layout save and reset go
 * through BISCoreFunc templates named by template_file, which cmbReportFormat_SelectedIndexChanged
 * rewrites together with mdxstr for each report format. LoadViewer either fills the grid from
 * DtSource or loads filters and then LoadForm, and LoadForm runs only once because of
 * isFormLoaded.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Reckoner.References;
using Reporting.R3.MyControl;
using Reporting.R3.ReportViewer.Chart;
using Reporting.R3.ReportViewer.UserControls;
using Print.R3.TemplatePrint;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Reckoner.References.Common;
using DevExpress.XtraPrinting;
using Print.R3;

namespace Reporting.R3.ReportViewer
{
    public partial class CommonReportForm : ParentReferenceXtraFrom
    {

        #region Toolbar Button Events

        /// <summary>
        /// Prints the active main view. For gridView1 it opens PrintDlg with caption lines, as a
        /// preview or as a modal dialog. For cardView1 it uses the view's own print preview.
        /// </summary>
        public void PrintReport(bool withPreview)
        {
            // Only gridView1 and cardView1 are handled. With any other main view the method
            // returns without doing anything.
            if (gridControl1.MainView == gridView1)
            {
                // The size check multiplies rows by visible columns. For example, 10,000 rows × 25
                // columns = 250,000, which is above 200,000, so the user is asked to confirm.
                // Answering No leaves before the wait cursor is set.
                if (gridView1.RowCount * gridView1.VisibleColumns.Count > 200000)
                {
                    if (XtraMessageBox.Show("Too much data to Print. This will take some time. Do you Want to continue?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }
                Cursor oldcur = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    BISCoreFunc objCore = new BISCoreFunc();
                    // The unit is the selected dropdown item with its single quotes stripped. With
                    // no unit dropdown, the literal two-quote string is passed instead.
                    string unit = UnitDropDown != null ? UnitDropDown.GetSelectedItem().Replace("'", "") : "''";
                    

                    // Turning AutoWidth off makes columns print at their grid widths instead of
                    // being stretched or squeezed to the page width.
                    gridView1.OptionsPrint.AutoWidth = false;

                    string fromDT = "";
                    if (panelFilterDate.Visible)
                        fromDT = "From:" + usc_fin_year_dropdwnlst1.From_dateP.ToString("dd-MMM-yyyy") + " To:" + usc_fin_year_dropdwnlst1.To_dateP.ToString("dd-MMM-yyyy");

                    Dictionary<string, string> filters = objHelper.GetFiltersText();
                    List<string> filterstr = new List<string>();
                    filterstr.Add(fromDT);
                    // Each filter with non-empty text becomes one "key : value" caption line.
                    // Empty filters are dropped.
                    foreach (string key in filters.Keys)
                    {
                        if(filters[key]!="")
                            filterstr.Add(key + " : " + filters[key]);
                    }

                    // PrintDlg gets the grid control, the form title, the caption lines, a fixed
                    // code string, the unit, RevisionNo and SavingDate.
                    PrintDlg dlg = new PrintDlg(gridControl1, this.Text, filterstr,
                        "00000001", unit, RevisionNo, SavingDate);

                    // Both branches attach the dialog to this form's MDI parent. The preview goes
                    // through printPriview, and the other branch shows the dialog modally.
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
                catch(Exception e)
                {
                    // Any failure while building or showing the print dialog restores the cursor
                    // and shows one generic message. The exception text is not shown.
                    Cursor.Current = oldcur;
                    XtraMessageBox.Show("Error in Generating Print Preview.");
                }
                Cursor.Current = oldcur;
            }
            else if (gridControl1.MainView == cardView1)
            {
                // Card view uses a lower limit: 100,000 row × column cells instead of 200,000.
                if (cardView1.RowCount * cardView1.VisibleColumns.Count > 100000)
                {
                    if (XtraMessageBox.Show("Too much data to Print. This will take some time. Do you Want to continue?",
                        Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }
                Cursor oldcur = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // The card view path passes no caption, unit or filter lines. It uses the
                    // view's own preview only.
                    cardView1.ShowPrintPreview();
                }
                catch (Exception e)
                {
                    Cursor.Current = oldcur;
                    XtraMessageBox.Show("Error in Generating Print Preview.");
                }
                Cursor.Current = oldcur;
            }
        }

        /// <summary>
        /// Toggles sorting and filtering on gridView1, or does nothing while the pivot grid is
        /// showing. The current state is read from column 0's AllowSort alone, so the grid needs at
        /// least one column.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (objPivotGrid != null && objPivotGrid.Visible)
            {

            }
            else
            {
                if (gridView1.Columns[0].OptionsColumn.AllowSort == DevExpress.Utils.DefaultBoolean.False)
                {
                    // falseSort is a semicolon-separated list of column indexes that must stay
                    // unsortable. For example, "0;3" keeps columns 0 and 3 unsortable and makes
                    // every other column sortable. Every column becomes filterable either way.
                    string[] ss = falseSort.Split(';');
                    for (int i = 0; i < gridView1.Columns.Count; i++)
                    {
                        if (ss.Contains(Convert.ToString(i)))
                            gridView1.Columns[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        else
                            gridView1.Columns[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;

                        gridView1.Columns[i].OptionsFilter.AllowFilter = true;
                    }
                    // The auto filter row is shown together with enabling, so filter cells appear
                    // only while filtering is allowed.
                    gridView1.OptionsView.ShowAutoFilterRow = true;

                    btnPlay.ToolTip = "Disable Sorting/Filtering";
                }
                else
                {
                    // Disabling ignores falseSort and turns sorting and filtering off on every
                    // column.
                    for (int i = 0; i < gridView1.Columns.Count; i++)
                    {
                        gridView1.Columns[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        gridView1.Columns[i].OptionsFilter.AllowFilter = false;
                    }
                    gridView1.OptionsView.ShowAutoFilterRow = false;

                    btnPlay.ToolTip = "Enable Sorting/Filtering";
                }
            }
        }


        /// <summary>
        /// In pivot mode, format conditions open at a screen point horizontally centred on the form
        /// and just below the button. Otherwise a modal ConditionControlFrm edits gridView1's
        /// conditions.
        /// </summary>
        private void btnCondFormat_Click(object sender, EventArgs e)
        {
            if (objPivotGrid != null && objPivotGrid.Visible)
            {
                objPivotGrid.OpenFormatConditions(PointToScreen(new Point(Width/2, btnCondFormat.Top + btnCondFormat.Height)));
            }
            else
            {
                ConditionControlFrm p = new ConditionControlFrm(gridView1);
                p.ShowDialog();
            }
        }

        /// <summary>
        /// Restores the default layout. The pivot grid uses its own handler. For the grid, the
        /// stored layout template is deleted and the template kept under "Default\\Report" is
        /// reapplied.
        /// </summary>
        private void btnDelLayout_Click(object sender, EventArgs e)
        {
            if (objPivotGrid != null && objPivotGrid.Visible)
            {
                if (objPivotGrid != null)
                    objPivotGrid.btnDelLayout_Click(sender, e);
            }
            else
            {
                //// Start: Delete Layout Template file
                BISCoreFunc core = new BISCoreFunc();
                string msg = "";
                // Deleting the saved template first means a later load of this template_file finds
                // only the default one.
                core.DeleteLayoutTemplate(template_file, ref msg);
                //// End: Delete Layout Template file

                //// Start: Load Layout Template file
                string filepath = core.LoadLayoutTemplate("Default\\Report", template_file, ref msg);
                // An empty path means no default template was returned, so the grid keeps its
                // current layout. A returned file is applied in full and then removed.
                if (filepath != "")
                {
                    gridView1.RestoreLayoutFromXml(filepath, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                    File.Delete(filepath);
                }
                //// End: Load Layout Template file
            }
            // The message and the reset of isLayoutChanged run in both branches, whatever msg
            // holds.
            XtraMessageBox.Show("Default Layout Restored Successfully.");
            isLayoutChanged = false;
        }
        #region "Chart"
        /// <summary>
        /// Builds the chart form once. A non-null frmchart means it already exists. The report
        /// format index is 0 while the format combo is hidden. The small chart is added to
        /// panelChart only when a chart is defined for this report.
        /// </summary>
        private void LoadChartSmallView()
        {
            if (frmchart != null)
                return;
            frmchart = new ChartForm(gridView1, _InfoData.Id, _InfoData.Type, cmbReportFormat.Visible == false ? 0 : cmbReportFormat.SelectedIndex);
            frmchart.LoadForm();
            if (frmchart.IsChartAvaliable)
            {
                panelChart.Controls.Add(frmchart.ChartSmallView());
            }
        }
        /// <summary>
        /// This function is used to call chart/graph screen and set column color and heights.
        /// </summary>
        private void btnRowColor_Click(object sender, EventArgs e)
        {
            // Every click builds a fresh ChartForm as GridType.Grid and replaces any instance
            // built by LoadChartSmallView.
            try
            {
                if (gridView1.RowCount == 0)
                {
                    MessageBox.Show("There is no data to display on chart.");
                    return;
                }
                frmchart = new ChartForm(gridView1, _InfoData.Id, GridType.Grid, cmbReportFormat.Visible == false ? 0 : cmbReportFormat.SelectedIndex);
                frmchart.LoadForm();
                if (frmchart.IsChartAvaliable)
                {
                    // The small chart panel is hidden before the full chart dialog opens.
                    panelChart.Visible = false;
                    frmchart.ShowDialog();
                }
                else
                {
                    // Only a user whose lower-cased id is "sa" may define a missing chart.
                    // Everyone else gets a message and the method returns.
                    if (Current.UserId.ToLower() != "sa")
                    {
                        MessageBox.Show("Chart/Graph is not available for this report. Please contact to System Admin.");
                        return;
                    }

                    // ChartDefn lets that user define the chart. A non-empty Argument afterwards
                    // is taken to mean a definition exists. A new ChartForm is then loaded, put
                    // into edit mode, saved and shown.
                    ChartDefn frm = new ChartDefn(_InfoData.Id,
                        GridType.Grid, cmbReportFormat.Visible == false ? 0 : cmbReportFormat.SelectedIndex, gridControl1);
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                    if (frm.Argument != "")
                    {
                        frmchart = new ChartForm(gridView1, _InfoData.Id,
                            GridType.Grid, cmbReportFormat.Visible == false ? 0 : cmbReportFormat.SelectedIndex);
                        frmchart.LoadForm();
                        frmchart.EditLayout();
                        frmchart.SaveLayout();
                        frmchart.ShowDialog();
                    }
                }
            }
            catch (Exception ex) 
            {
            }
        }

        private void btnChartMin_Click(object sender, EventArgs e)
        {
            panelChart.Visible = false;
        }

        /// <summary>
        /// Keeps the chart button and the chart panel 20 px inside the grid panel's right edge. For
        /// example, with Right = 900 and a 300 px wide panel, panelChart.Left = 900 − 300 − 20 =
        /// 580.
        /// </summary>
        private void panel_ReportGrid_Resize(object sender, EventArgs e)
        {
            panelChartButton.Left = panel_ReportGrid.Right - panelChartButton.Width - 20;
            panelChart.Left = panel_ReportGrid.Right - panelChart.Width - 20;
        }

        #endregion
        /// <summary>
        /// Toggles merging of equal adjacent cells in gridView1. Nothing happens while the pivot
        /// grid is showing.
        /// </summary>
        private void btnCellMerge_Click(object sender, EventArgs e)
        {
            if (objPivotGrid != null && objPivotGrid.Visible)
            {

            }
            else
            {
                gridView1.OptionsView.AllowCellMerge = !gridView1.OptionsView.AllowCellMerge;
            }
        }

        /// <summary>
        /// Toggles the row indicator column on gridView1 even when the pivot grid is showing.
        /// </summary>
        private void btnRowNo_Click(object sender, EventArgs e)
        {
            gridView1.OptionsView.ShowIndicator = !gridView1.OptionsView.ShowIndicator;
        }

        private void btnHideFilter_Click(object sender, EventArgs e)
        {
            if (objPivotGrid != null && objPivotGrid.Visible)
            {

            }
            else
            {
                gridView1.OptionsView.ShowAutoFilterRow = !gridView1.OptionsView.ShowAutoFilterRow;
            }
        }

        /// <summary>
        /// The pivot control has no expanded flag here, so isExpanded holds the state and flips on
        /// each click. For the grid, AutoExpandAllGroups itself is the state.
        /// </summary>
        private void btnExpand_Click(object sender, EventArgs e)
        {
            if (objPivotGrid != null && objPivotGrid.Visible)
            {
                isExpanded = !isExpanded;
                if (isExpanded)
                    objPivotGrid.pivotGridControl1.ExpandAll();
                else
                    objPivotGrid.pivotGridControl1.CollapseAll();
            }
            else
            {
                if (gridView1.OptionsBehavior.AutoExpandAllGroups)
                {
                    // Clearing AutoExpandAllGroups alone does not close groups that are already
                    // open, so CollapseAllGroups is called as well.
                    gridView1.OptionsBehavior.AutoExpandAllGroups = false;
                    gridView1.CollapseAllGroups();
                }
                else
                    gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            }
        }

        private void btnFitAll_Click(object sender, EventArgs e)
        {
            if (objPivotGrid != null && objPivotGrid.Visible)
            {
                objPivotGrid.pivotGridControl1.BestFit();
            }
            else
            {
                // Auto width is turned off first. Otherwise the best-fit widths would be squeezed
                // back to the view width.
                gridView1.OptionsView.ColumnAutoWidth = false;
                gridView1.BestFitColumns();
            }
        }

        private void btnPrintExp_Click(object sender, EventArgs e)
        {
            // Routes to PrintReportPivotGrid(false) in pivot mode and to PrintDialog otherwise.
            if (objPivotGrid != null && objPivotGrid.Visible)
                PrintReportPivotGrid(false);
            else 
                PrintDialog();
        }

        /// <summary>
        /// Saves the current layout as the client template named by template_file. The pivot grid
        /// uses its own handler.
        /// </summary>
        private void btnSaveLayout_Click(object sender, EventArgs e)
        {
            if (objPivotGrid != null && objPivotGrid.Visible)
            {
                if (objPivotGrid != null)
                    objPivotGrid.btnSaveLayout_Click(sender, e);
            }
            else
            {
                string xmltemplate = "";
                xmltemplate = template_file;

                //// Start: Save Layout Template
                BISCoreFunc core = new BISCoreFunc();
                string msgL = "";
                // The full grid layout is written to temp_1.xml in the Internet cache folder. It
                // is then read back into an XmlDocument for SaveLayoutTemplate under
                // "Client\\Report".
                string path1 = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache) + "\\temp_1.xml";
                gridView1.SaveLayoutToXml(path1, DevExpress.Utils.OptionsLayoutBase.FullLayout);

                System.Xml.XmlDocument xmlDoc1 = new System.Xml.XmlDocument();
                xmlDoc1.Load(path1);
                core.SaveLayoutTemplate(xmlDoc1, "Client\\Report", xmltemplate, ref msgL);

                // An empty msgL means the save worked: the temporary file is deleted and
                // isLayoutChanged is cleared. Otherwise msgL is shown and the temporary file stays
                // in place.
                if (msgL == "")
                {
                    System.IO.File.Delete(path1);
                    isLayoutChanged = false;

                    XtraMessageBox.Show("Layout has been saved Successfully.");
                }
                else
                    XtraMessageBox.Show(msgL);
                //// End: Save Layout Template
            }
        }

        private void btnHiddTotals_Click(object sender, EventArgs e)
        {
            if (objPivotGrid != null && objPivotGrid.Visible)
            {

            }
            else
            {
                // The footer and the group footers are toggled separately. Any group footer mode
                // other than Hidden becomes Hidden, and Hidden becomes VisibleIfExpanded.
                gridView1.OptionsView.ShowFooter = !gridView1.OptionsView.ShowFooter;
                gridView1.GroupFooterShowMode = gridView1.GroupFooterShowMode == DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden ?
                    DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded : DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            }
        }
        private void ExportTo(Reckoner.References.Common.ExportType exp_typ)
        {
            // Maps the export type, in either spelling the toolbars hand on, to a file extension. Unlisted types only show a message.
            switch (exp_typ)
            {
                case Reckoner.References.Common.ExportType.PDF: case Reckoner.References.Common.ExportType.Pdf:
                    export_to("pdf"); break;
                case Reckoner.References.Common.ExportType.EXCEL: case Reckoner.References.Common.ExportType.Excel07:
                    export_to("xlsx"); break;
                case Reckoner.References.Common.ExportType.EXCEL97: case Reckoner.References.Common.ExportType.Excel:
                    export_to("xls"); break;
                case Reckoner.References.Common.ExportType.MHTML: case Reckoner.References.Common.ExportType.Mht:
                    export_to("mht"); break;
                case Reckoner.References.Common.ExportType.RTF: case Reckoner.References.Common.ExportType.ExcelRtf:
                    export_to("rtf"); break;
                case Reckoner.References.Common.ExportType.XML: case Reckoner.References.Common.ExportType.Xml:
                    export_to("xml"); break;
                default:
                    MessageBox.Show("Not Available");break;
            }
        }
        #endregion

        /// <summary>
        /// Waits 400 ms so that a short export can end before any progress form appears. If stop is
        /// already true by then, nothing is shown. Otherwise ExportForm stays open until stop
        /// becomes true.
        /// </summary>
        private void StartExport()
        {
            Thread.Sleep(400);
            if(stop)
                return;
           ExportForm frm = new ExportForm(this.ParentForm);
           frm.Show();
            try
            {
                // DoEvents keeps the progress form painting. The loop checks stop every 100 ms.
                while (!stop)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            catch
            {

            }
            frm.Dispose();
        }
        /// <summary>
        /// stop is set before joining thread so that a loop polling stop can end and Join can
        /// return.
        /// </summary>
        private void EndExport()
        {
            stop = true;
            thread.Join();
        }
        private void SenMail()
        {

        }


        /// <summary>
        /// This function is for export in ESB 
        /// </summary>
        public string ExportData(Print.R3.TemplatePrint.ExportType type, ReportData info = null, DataSet ds=null, string SchProfile=null,
            bool Schedule = false, string Startdate=null, string Enddate=null)
        {
            // Two export modes share this method. The scheduled mode builds captions from the
            // DtPara table of the supplied DataSet, exports into a folder and zips it. The
            // interactive mode uses the on-screen filters and writes a single file.
            try
            {
                BISCoreFunc objCore = new BISCoreFunc();
                BIS_SQLDB objsql = new BIS_SQLDB(Current.Sql_ConStr);
                ArrayList fk = new ArrayList();
                ArrayList fv = new ArrayList();
                Image GraphicNormalLogo = null;
                string unit = null;

                List<string> Props = new List<string>(); //// Caption Props
                string Filter_Value_str = "";

                // A supplied schedule profile replaces the global Current.Profile before any
                // lookup query runs.
                if (SchProfile != null)
                    Current.Profile = SchProfile;

                if (Schedule)
                {
                    // The date caption needs both dates. If either is missing, an empty caption
                    // line is still added first.
                    if (Startdate != null && Enddate != null)
                        Filter_Value_str = "From:" + Startdate + " To:" + Enddate;

                    Props.Add(Filter_Value_str);
                    if (info != null && ds != null)
                    {
                        groupControl1.Text = info.Name + (info.SubName == "" ? "" : "-" + info.SubName);
                        // Parameter captions are built only when both info and ds are supplied and
                        // DtPara has rows. Otherwise only the date line is used.
                        if (ds.Tables["DtPara"] != null && ds.Tables["DtPara"].Rows.Count > 0)
                        {
                            DataTable dpara = ds.Tables["DtPara"].Copy();
                            Dictionary<string, string[]> prs = new Dictionary<string, string[]>();
                            string[] prvalue = null;
                            string[] split = new string[] { "','" };
                            int i = 0;
                            foreach (DataRow dr in dpara.Rows)
                            {
                                // pr is the text after "entity" up to the first ';', and prVale is
                                // the quoted list after it. For example, "entityUnit;'U1','U2'"
                                // gives pr = "Unit" and prVale = ["U1","U2"], because the list
                                // starts two characters after ';', drops the last character and
                                // splits on "','".
                                string pr = Convert.ToString(dr[0]).Substring(Convert.ToString(dr[0]).IndexOf("entity") + 6, Convert.ToString(dr[0]).IndexOf(";") - Convert.ToString(dr[0]).IndexOf("entity") - 6);
                                string[] prVale = Convert.ToString(dr[0]).Substring(Convert.ToString(dr[0]).IndexOf(';') + 2, Convert.ToString(dr[0]).Length - Convert.ToString(dr[0]).IndexOf(';') - 3).Split(split, StringSplitOptions.None);
                                // Dictionary.Add throws on a repeated parameter name. That
                                // exception ends up in the outer catch as "Error in Exporting
                                // data".
                                prs.Add(pr, prVale);
                                string str = "";
                                bool haschild = false, hastempld = false;
                                Reckoner.References.Common.ImageType maptype;

                                // GetFilterDropDownQuery returns the parameter's display name and
                                // fills str with its lookup query. An empty str leaves alldt as an
                                // empty table.
                                string parametername = objCore.GetFilterDropDownQuery(pr, ref str, ref haschild, out hastempld, out maptype);

                                DataTable alldt = new DataTable();
                                if (str != "")
                                    alldt = objsql.ExecuteQuery(str, Current.isDirectConnection);

                                // An unnamed parameter starting with "Custom" takes its name from
                                // info.CustomDropDowns, indexed by the single digit after
                                // "Custom". For example, "Custom2" uses index 2.
                                if (parametername == "" && pr.Length >= 6 && pr.Substring(0, 6) == "Custom")
                                {
                                    int pav = Convert.ToInt32(pr.Substring(6, 1));
                                    if (info.CustomDropDowns[pav] != null)
                                    {
                                        parametername = info.CustomDropDowns[pav].Name;
                                    }
                                }

                                string value = "";
                                // A single value is looked up in the [val] column, with quotes
                                // doubled for the filter expression. Its "name" is used only when
                                // exactly one row matches, otherwise the value stays empty. With
                                // no lookup rows the raw code is shown, and several values show as
                                // "Multiple".
                                if (prVale.Length == 1)
                                {
                                    string code = Convert.ToString(prVale[0]);
                                    DataRow[] contrd = null;
                                    if (alldt.Rows.Count > 0)
                                    {
                                        contrd = alldt.Select(string.Format("[val] = '{0}'", code.Replace("'", "''")));
                                        if (contrd.Length == 1)
                                            value = Convert.ToString(contrd[0]["name"]);
                                    }
                                    else value = code;
                                }
                                else value = "Multiple";

                                // The parameter named "Unit" supplies the unit passed to PrintDlg.
                                // With no such parameter, unit stays null.
                                if (parametername == "Unit") unit = value;

                                // Parameters that end up with no name are left out of the
                                // captions.
                                if (parametername != "")
                                    Props.Add(parametername + " : " + value);
                                i++;
                            }
                        }
                    }

                    gridView1.OptionsPrint.AutoWidth = false;

                    this.Text = groupControl1.Text;

                    // Backslashes in the report name become '-' so the name stays a single path
                    // segment. For example, "Sales\Daily" becomes "Sales-Daily" under the Internet
                    // cache folder.
                    string exportpath = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache) + "\\" + _InfoData.Name.Replace("\\", "-");
                string folder_path = exportpath;
                string zip_folderpath = folder_path;

                // ZipFile.CreateFromDirectory throws if the archive already exists, so an old zip
                // is removed first.
                if (File.Exists(folder_path + ".zip")) File.Delete(folder_path + ".zip");
                if (!Directory.Exists(folder_path))
                    Directory.CreateDirectory(folder_path);

                // The export file sits inside the folder and carries the same report name.
                exportpath = folder_path + "\\" + _InfoData.Name.Replace("\\", "-");

                PrintDlg dlg = new PrintDlg(gridControl1, this.Text, Props, "00000001", unit);
                dlg.LoadPrint("");
                // Only EXCEL97, EXCEL and PDF get an extension. Any other type is exported to a
                // path with no extension.
                if (type == Print.R3.TemplatePrint.ExportType.EXCEL97)
                    exportpath = exportpath + ".xls";
                else if (type == Print.R3.TemplatePrint.ExportType.EXCEL)
                    exportpath = exportpath + ".xlsx";
                else if (type == Print.R3.TemplatePrint.ExportType.PDF)
                    exportpath = exportpath + ".pdf";
                dlg.ExportDocument(exportpath, type);

                // includeBaseDirectory is false, so the archive holds the file at its root. The
                // folder is removed once it is zipped.
                ZipFile.CreateFromDirectory(folder_path, zip_folderpath + ".zip", CompressionLevel.Optimal, false);
                if (Directory.Exists(folder_path))
                    Directory.Delete(folder_path, true);

                // The folder path is returned, and the archive lies at that path plus ".zip".
                return zip_folderpath;

                }
                else
                {
                    // The interactive mode builds its captions the same way PrintReport does: unit
                    // from the dropdown, optional date line, then the non-empty filters.
                    unit = UnitDropDown != null ? UnitDropDown.GetSelectedItem().Replace("'", "") : "''";

                    gridView1.OptionsPrint.AutoWidth = false;
                    string fromDT = "";
                    if (panelFilterDate.Visible)
                        fromDT = "From:" + usc_fin_year_dropdwnlst1.From_dateP.ToString("dd-MMM-yyyy") + " To:" + usc_fin_year_dropdwnlst1.To_dateP.ToString("dd-MMM-yyyy");

                    Dictionary<string, string> filters = objHelper.GetFiltersText();
                    Props.Add(fromDT);
                    foreach (string key in filters.Keys)
                    {
                        if (filters[key] != "")
                            Props.Add(key + " : " + filters[key]);
                    }

                    this.Text = groupControl1.Text;

                    PrintDlg dlg = new PrintDlg(gridControl1, this.Text, Props, "00000001", unit);
                    dlg.LoadPrint("");

                    // Here the file goes directly into the Internet cache folder without zipping,
                    // and its full path is returned.
                    string exportpath = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache) + "\\" + _InfoData.Name.Replace("\\", "-");
                    if (type == Print.R3.TemplatePrint.ExportType.EXCEL97)
                        exportpath = exportpath + ".xls";
                    else if (type == Print.R3.TemplatePrint.ExportType.EXCEL)
                        exportpath = exportpath + ".xlsx";
                    else if (type == Print.R3.TemplatePrint.ExportType.PDF)
                        exportpath = exportpath + ".pdf";
                    dlg.ExportDocument(exportpath, type);
                    return exportpath;}
            }
            catch (Exception e)
            {
                // Any failure is replaced by one generic exception, so the original message and
                // type are not passed on.
                throw new Exception("Error in Exporting data");
            }
        }

       
        #region :- ShortCut Keys Function
        /// <summary>
        /// This function is Called By Short Cut Key Of Save Layout = Ctrl + L
        /// </summary>
        public void SaveLayout()
        {
            // Enables the button and then calls its handler directly rather than through a click.
            btnSaveLayout.Enabled = true;
            btnSaveLayout_Click(btnSaveLayout, new EventArgs());
        }
        /// <summary>
        /// This Function is Called By Short Cut Key of Reset Layout = Ctrl + R
        /// </summary>
        public void ResetLayout()
        {
            // Enables the button and then raises its click through PerformClick.
            btnDelLayout.Enabled = true;
            btnDelLayout.PerformClick();
        }
        /// <summary>
        /// This Function is Called By Short Cut Key of Copy Row = Ctrl + C
        /// </summary>
        public void CopySelectedData()
        {
            // Always copies from gridView1, even when the card view or the pivot grid is in front.
            gridView1.CopyToClipboard();
        }
        /// <summary>
        /// This Function is Called By Short Cut Key of Find = Ctrl + F
        /// </summary>
        public void ShowFindPanel()
        {
            // Any main view other than gridView1 is treated as cardView1 when toggling the find
            // panel.
            if (gridControl1.MainView == gridView1)
                gridView1.OptionsFind.AlwaysVisible = !gridView1.OptionsFind.AlwaysVisible;
            else
                cardView1.OptionsFind.AlwaysVisible = !cardView1.OptionsFind.AlwaysVisible;
        }
        #endregion

        private void ReportViewerForm_Activated(object sender, EventArgs e)
        {
            SetMdiStatus();
        }

        private void SetMdiStatus()
        {
        }

        private void ReportViewerForm_Load(object sender, EventArgs e)
        {
            // Every Load goes through LoadViewer, which in turn reaches LoadForm only when
            // noexecution is false.
            LoadViewer();
        }

        public void LoadViewer()
        {
            // With noexecution, the data is already in DtSource, so the grid is filled without
            // running a query. Filters are loaded unless the form is in view mode.
            if (noexecution)
            {
                FillData(DtSource);
                if(!_isViewMode)
                    LoadFilters("");
                
            }
            else
            {
                LoadFilters("");
                LoadForm();
            }

            
        }

        public void LoadForm()
        {
            // isFormLoaded makes repeated calls do nothing after the first one.
            if (isFormLoaded)
                return;
            isFormLoaded = true;
            // Without an MDI parent, the report runs at once when isExecute is set, and the method
            // returns. With an MDI parent, isExecute is not acted on here.
            if (MdiParent == null)
            {
                if(isExecute)
                    BtnExecute.PerformClick();
                return;
            }   

            // Reflection looks up SetTransferRateText on the parent form's type. Mtdinfo is null
            // when that type has no public method of that name.
            Mtdinfo = MdiParent.GetType().GetMethod("SetTransferRateText");
        }


        public void LoadReport(DataSet dsource)
        {
            // The parameter tables are copied because a DataTable that belongs to another DataSet
            // cannot be added to DSPARA.
            DSPARA = new DataSet();
            if (dsource.Tables.Contains("DtPara"))
                DSPARA.Tables.Add(dsource.Tables["DtPara"].Copy());
            if (dsource.Tables.Contains("Table2"))
                DSPARA.Tables.Add(dsource.Tables["Table2"].Copy());
            if (dsource.Tables.Contains("DtEPara"))
                DSPARA.Tables.Add(dsource.Tables["DtEPara"].Copy());

            // DSPARA is never null at this point, so the filter panels are loaded only when at
            // least one of the three tables was present.
            if (DSPARA != null && DSPARA.Tables.Count > 0)
                objsv.LoadFilterData(flowLayoutPanel1, panelFilterParam, usc_fin_year_dropdwnlst1, cmbReportFormat, objHelper,
                    DSPARA, false, _InfoData.DateFilterType);

            // The first table of the DataSet is taken as the report data. isReportTypeChange is
            // set before FillData.
            DtSource=dsource.Tables[0];
            isReportTypeChange = true;
            FillData(DtSource);
        }

        private void LoadFormatList()
        {
            // The format list is built only when the report has sub-queries. Item 0 is SubName or
            // "Default", and each later item is a SubQuery key, so item n > 0 maps to the key with
            // that text.
            if (_InfoData != null && _InfoData.SubQuery.Count > 0)
            {
                labelControl2.Visible = true;
                cmbReportFormat.Visible = true;
                panel_rpt_format.Visible = true;
                cmbReportFormat.Properties.Items.BeginUpdate();
                cmbReportFormat.Properties.Items.Add(_InfoData.SubName != "" ? _InfoData.SubName : "Default");
                foreach (string subQ in _InfoData.SubQuery.Keys)
                {
                    cmbReportFormat.Properties.Items.Add(subQ);
                }
                cmbReportFormat.Properties.Items.EndUpdate();

                // When IsDefaultSelection is false, the index is set before the handler is
                // attached, so the first selection does not run
                // cmbReportFormat_SelectedIndexChanged. When it is true, the handler is attached
                // first and runs for index 0.
                if (!_InfoData.IsDefaultSelection)
                {
                    cmbReportFormat.SelectedIndex = 0;
                    cmbReportFormat.SelectedIndexChanged += new System.EventHandler(this.cmbReportFormat_SelectedIndexChanged);

                }
                else
                {
                    cmbReportFormat.SelectedIndexChanged += new System.EventHandler(this.cmbReportFormat_SelectedIndexChanged);
                    cmbReportFormat.SelectedIndex = 0;
                }
            }
        }

        private void cmbReportFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both the pivot grid and this form are flagged so the next run treats the format as
            // changed.
            if (objPivotGrid != null)
            {
                objPivotGrid.isReportTypeChange = true;
            }
            isReportTypeChange = true;

            if (cmbReportFormat.SelectedIndex == 0)
            {
                template_file = old_template_file;
                mdxstr = _InfoData.Query;
            }
            else
            {
                // Each non-default format has its own layout file. For example, "Sales.xml" with
                // index 2 becomes "Sales_Q2.xml". The query is looked up by item text, and an
                // empty sub-query falls back to the main query.
                template_file = old_template_file.Replace(".xml", "") + "_Q" + cmbReportFormat.SelectedIndex.ToString() + ".xml";
                mdxstr = _InfoData.SubQuery[cmbReportFormat.SelectedItem.ToString()];
                if(mdxstr=="")
            mdxstr= _InfoData.Query;
            }
        }


        private void ReportViewerForm_SizeChanged(object sender, EventArgs e)
        {
            // Right-aligns the execute button with groupControl1 and places the options panel just
            // to its left. The styles panel is kept 40 px from the right edge.
            BtnExecute.Left = groupControl1.Right - BtnExecute.Width;
            panel_options.Left = BtnExecute.Left - panel_options.Width;

            panelStyles.Left = groupControl1.Right - panelStyles.Width - 40;
        }
        private void linkLabel_refinesearch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void linkLabel_getall_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Both paging values are reset to 0 before ExecuteReport runs again. Any error is
                // shown as a message.
                Take = 0;
                skip = 0;
                ExecuteReport();
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message);
            }
        }

        private void btnClearFilter_Click(object sender, EventArgs e)
        {
        }

        public void ExecuteReport(int report_format, DateTime start_dt, DateTime end_dt)
        {
            // report_format is 1-based. For example, 1 selects index 0. It is ignored while the
            // format combo is hidden. The dates and isExecute are set before the execute button is
            // clicked.
            if(cmbReportFormat.Visible)
                cmbReportFormat.SelectedIndex = report_format - 1;
            usc_fin_year_dropdwnlst1.From_dateP = start_dt;
            usc_fin_year_dropdwnlst1.To_dateP = end_dt;
            isExecute = true;
            BtnExecute.PerformClick();
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            Cursor oldcur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Only double-clicks open a linked view.
                if (e.Clicks == 2)
                {
                    DataRow dr = gridView1.GetFocusedDataRow();
                    
                    if(_InfoData.listOpenViewParam.Count>0)
                    {
                        // Every configured key is compared with the clicked column's field name,
                        // so only the entry for that column is used.
                        foreach (string key in _InfoData.listOpenViewParam.Keys)
                        {
                            if (key == e.Column.FieldName)
                            {
                                OpenViewParameter op = _InfoData.listOpenViewParam[key];
                                if (op.viewOF == "Document")
                                {
                                    // A document view opens only when the document serial column
                                    // of the focused row is not blank.
                                    if (Convert.ToString(dr[op.docSlno_colname]).Trim() != "") 
                                        objHelper.OpenDocView(MdiParent, dr[op.unitid_colname].ToString(), dr[op.viewid].ToString(), dr[op.doctype_colname].ToString(), dr[op.docSlno_colname].ToString(),false,op.windowName);
                                }
                                else if (op.viewOF == "Query")
                                {
                                    // A query view receives the clicked row, the current date
                                    // range and the sub-views.
                                    objHelper.OpenQueryView(_InfoData.Id, op.Query, op.windowName,
                                        gridView1.GetDataRow(e.RowHandle),
                                        usc_fin_year_dropdwnlst1.From_dateP,
                                        usc_fin_year_dropdwnlst1.To_dateP,op.SubViews);
                                }
                                else if (op.viewOF == "Report")
                                {
                                    // A report view gets the 1-based format number, matching
                                    // ExecuteReport(int, DateTime, DateTime). It is 1 while the
                                    // format combo is hidden.
                                    objHelper.OpenReportView(op,op.reportInfo,
                                        cmbReportFormat.Visible? cmbReportFormat.SelectedIndex + 1 : 1,
                                        gridView1.GetDataRow(e.RowHandle),
                                        usc_fin_year_dropdwnlst1.From_dateP,
                                        usc_fin_year_dropdwnlst1.To_dateP);
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                XtraMessageBox.Show("Error in Opening View. " + ex.Message);
            }
            finally
            {
                Cursor.Current = oldcur;
            }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative row handles, such as group rows, are skipped. Rows whose Narration text is
            // "Opening Balance" are drawn blue and bold.
            if (e.RowHandle >= 0)
            {
                if (gridView1.Columns["Narration"] != null)
                {
                    string fieldname = gridView1.GetRowCellDisplayText(e.RowHandle, gridView1.Columns["Narration"]);
                    if (fieldname == "Opening Balance")
                    {
                        e.Appearance.ForeColor = Color.Blue;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                }
            }
        }

        private void linkLabel_addTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void btnPrintAction_Click(object sender, EventArgs e)
        {
            // The print action menu opens at the current mouse position on screen.
            contextMenuStrip2.Show(Control.MousePosition);
        }
    }
}
