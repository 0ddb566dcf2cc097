/*
 * Builds a chart from report data: the rows come either from a given DataTable or from the data
 * rows of a grid view, are grouped on the argument column named by the report's chart definition,
 * and up to ten decimal columns are summed per group before the result goes to the chart control.
 * LoadForm runs on form load and must finish before RefreshData, because it fills argumentcol,
 * charttype and valueColumns. Failures are not thrown; they clear IsChartAvaliable. Layout buttons
 * open a definition dialog or the chart wizard, and SaveLayout uploads the chart's layout file to
 * the service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Reckoner;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Wizard;
using System.IO;
using System.Xml;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
namespace Reporting.R3.ReportViewer.Chart
{
    public partial class ChartForm : Form
    {
        private GridType _grdType;
        /// <summary>
        /// False when no chart definition matches the report, when there is no data, or when
        /// LoadForm throws.
        /// </summary>
        public bool IsChartAvaliable { set { _isChartAvaliable = value; } get { return _isChartAvaliable; } }
        DataTable _Dtsource = null;
        string _reportid = "";
        int _rptFormat = 0;
        DevExpress.XtraGrid.Views.Grid.GridView _gridView = null;
        bool _isChartAvaliable = true;
        string argumentcol = "DocId";
        /// <summary>
        /// Ten slots for the names of the summed columns; an empty string marks a slot as unused,
        /// and RefreshData drops that slot's column.
        /// </summary>
        string[] valueColumns = new string[] { "", "", "", "", "", "", "", "", "", "" };
        string charttype = "";
        /// <summary>
        /// Uses the table as given; LoadForm only reads it.
        /// </summary>
        public ChartForm(DataTable DTSource, string reportID, GridType reportType, int reportFormat)
        {
            InitializeComponent();
            _Dtsource = DTSource;
            _reportid = reportID;
            _grdType = reportType;
            _rptFormat = reportFormat;
        }
        /// <summary>
        /// The grid's data rows are copied into a new table later, in LoadForm, so the chart
        /// reflects the view at load time.
        /// </summary>
        public ChartForm(DevExpress.XtraGrid.Views.Grid.GridView gridView, string reportID, GridType reportType, int reportFormat)
        {
            InitializeComponent();
            _gridView = gridView;
            _reportid = reportID;
            _grdType = reportType;
            _rptFormat = reportFormat;
        }
        private void ChartForm_Load(object sender, EventArgs e)
        {
            LoadForm();
        }
        public void LoadForm()
        {
            try
            {
                // Only the user id "sa", in any letter case, keeps the layout buttons enabled.
                if (Reckoner.References.Current.UserId.ToLower() != "sa")
                {
                    this.btnEditLayout.Enabled = this.btnSaveLayout.Enabled = false;
                }
                // For example, report "R10" with format 2 gives the id "R10_2".
                chartControl1.Id = _reportid + "_" + _rptFormat.ToString();
                // The argument column of the report's chart comes from its chart definition.
                getChartInfo(_reportid, _rptFormat);
                // Stops before reading any data when no definition row matched.
                if (!this._isChartAvaliable)
                    return;
                if (_gridView != null)
                {

                    DataTable dtx = new DataTable();
                    for (int i = 0; i < _gridView.RowCount; i++)
                    {
                        //==Avoid grouping rows
                        if (!_gridView.IsDataRow(i))
                            continue;
                        // Columns are created at the first data row, so a view with no data rows
                        // leaves dtx empty, and the check below marks the chart unavailable.
                        if (dtx.Columns.Count == 0)
                        {
                            foreach (GridColumn cx in _gridView.Columns)
                            {
                                DataColumn dc = new DataColumn(cx.FieldName, cx.ColumnType);
                                dtx.Columns.Add(dc);
                            }
                        }
                        DataRow dr = dtx.NewRow();
                        bool isnull = false;
                        foreach (GridColumn cx in _gridView.Columns)
                        {
                            // A row whose argument cell is null or DBNull is dropped, because it
                            // has no group to go in. The break leaves the rest of its cells unset,
                            // but the row is never added.
                            if (cx.FieldName == argumentcol)
                            {
                                if (_gridView.GetRowCellValue(i, cx) == null || _gridView.GetRowCellValue(i, cx) == System.DBNull.Value)
                                {
                                    isnull = true;
                                    break;
                                }
                            }
                            dr[cx.FieldName] = _gridView.GetRowCellValue(i, cx) == null ? System.DBNull.Value : _gridView.GetRowCellValue(i, cx);
                        }
                        if (!isnull)
                            dtx.Rows.Add(dr);
                    }
                    _Dtsource = dtx.Copy();
                }
                if (_Dtsource != null && _Dtsource.Rows.Count > 0)
                {
                    int i = 0;
                    // Takes decimal columns in table order and keeps the first ten. For example,
                    // columns DocId, Qty (int), Amount and Tax (decimal) give Amount and Tax in
                    // slots 0 and 1.
                    foreach (DataColumn c in _Dtsource.Columns)
                    {
                        if (c.DataType == Type.GetType("System.Decimal"))
                        {
                            if (i < 10)
                                valueColumns[i++] = c.ColumnName;
                        }
                    }
                }
                else
                {
                    _isChartAvaliable = false;
                    return;
                }
                // The chart is filled before it is placed in panelChart and switched to the normal
                // view.
                RefreshData();
                // A control has one parent, so this also takes the chart back from any other
                // container it was put in.
                panelChart.Controls.Add(chartControl1);
                chartControl1.NormalView();                
            }
            catch { this.IsChartAvaliable = false; }
        }

        public void RefreshData()
        {
            // One record per distinct argument value; for each used slot, DBNull cells count as 0
            // in the sum. Unused slots yield 0 and are removed afterwards.
            var orders = from p in _Dtsource.AsEnumerable()
                         group p by p[argumentcol] into g
                         select new
                         {
                             argument = g.Key.ToString(),
                             amount1 = g.Sum(o => Convert.ToDecimal(o[valueColumns[0]] == DBNull.Value ? 0 : o[valueColumns[0]])),
                             amount2 = (valueColumns[1] == "" ? 0 : g.Sum(o => Convert.ToDecimal(o[valueColumns[1]] == DBNull.Value ? 0 : o[valueColumns[1]]))),
                             amount3 = (valueColumns[2] == "" ? 0 : g.Sum(o => Convert.ToDecimal(o[valueColumns[2]] == DBNull.Value ? 0 : o[valueColumns[2]]))),
                             amount4 = (valueColumns[3] == "" ? 0 : g.Sum(o => Convert.ToDecimal(o[valueColumns[3]] == DBNull.Value ? 0 : o[valueColumns[3]]))),
                             amount5 = (valueColumns[4] == "" ? 0 : g.Sum(o => Convert.ToDecimal(o[valueColumns[4]] == DBNull.Value ? 0 : o[valueColumns[4]]))),
                             amount6 = (valueColumns[5] == "" ? 0 : g.Sum(o => Convert.ToDecimal(o[valueColumns[5]] == DBNull.Value ? 0 : o[valueColumns[5]]))),
                             amount7 = (valueColumns[6] == "" ? 0 : g.Sum(o => Convert.ToDecimal(o[valueColumns[6]] == DBNull.Value ? 0 : o[valueColumns[6]]))),
                             amount8 = (valueColumns[7] == "" ? 0 : g.Sum(o => Convert.ToDecimal(o[valueColumns[7]] == DBNull.Value ? 0 : o[valueColumns[7]]))),
                             amount9 = (valueColumns[8] == "" ? 0 : g.Sum(o => Convert.ToDecimal(o[valueColumns[8]] == DBNull.Value ? 0 : o[valueColumns[8]]))),
                             amount10 = (valueColumns[9] == "" ? 0 : g.Sum(o => Convert.ToDecimal(o[valueColumns[9]] == DBNull.Value ? 0 : o[valueColumns[9]])))
                         };
                // The anonymous type's properties become the columns: argument as a string, and
                // amount1 to amount10 as decimals.
                DataTable dt = ExtensionMethod.CopyinDataTable(orders.ToArray());
                dt.Columns["argument"].ColumnName = dt.Columns["argument"].Caption = argumentcol;
                int i = 1;
                // Slot k maps to column "amount" + (k+1). With Amount and Tax in slots 0 and 1,
                // the table ends with columns DocId, Amount and Tax.
                foreach (string s in valueColumns)
                {
                    if (s != "")
                        dt.Columns["amount" + i.ToString()].ColumnName = dt.Columns["amount" + i.ToString()].Caption = s;
                    else
                        dt.Columns.Remove("amount" + i.ToString());
                    i++;
                }

                chartControl1.Title = "Title";
                chartControl1.Viewtype = charttype;
                chartControl1.DtSource = dt;
                chartControl1.LoadChart();
            
        }
        /// <summary>
        /// Reads the chart definitions for the current profile from the service. If a row matches
        /// the report id and format, it sets argumentcol and the bar chart type; if none matches,
        /// it clears the availability flag.
        /// </summary>
        private void getChartInfo(string reportid, int formatno = 0, int chartNo = 0)
        {
            DataSet ds = new DataSet();
            XmlDocument docx = new XmlDocument();


            // The XML is written to the Templates folder and read back from that path into a
            // DataSet, which turns its elements into table rows.
            docx.LoadXml(Reckoner.References.Current.ObjService.GetXmlLayout("ReportsChartInfo.xml", "General", Reckoner.References.Current.Profileid).OuterXml);
            docx.Save(Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\ReportsChartInfo.xml");
            ds.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\ReportsChartInfo.xml");

            // Quotes are doubled for the filter syntax, so a report id such as O'Neil becomes
            // 'O''Neil'. Only the first matching row is used.
            DataRow[] drs = ds.Tables[0].Select("ReportId='" + (reportid ?? "").Replace("'", "''") + "' and FormatNo=" + formatno );
            if (drs.Length > 0)
            {
                argumentcol = drs[0]["ArgumentColumn"].ToString();
                charttype = "Bar";
            }
            else
            {
                _isChartAvaliable = false;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Matched against the lower-cased combo items, so "Excel(.xlsx)" becomes
            // "excel(.xlsx)". Any other text exports nothing.
            string x=this.cmbExportto.SelectedItem.ToString().ToLower();
            if( x=="pdf")
                chartControl1.SaveFile(ChartExportType.Pdf);
            else if (x == "rtf")
                chartControl1.SaveFile(ChartExportType.Rtf);
            else if (x == "excel(.xlsx)")
                chartControl1.SaveFile(ChartExportType.Exel);
            else if (x == "image")
                chartControl1.SaveFile(ChartExportType.Image);
            

        }

        /// <summary>
        /// Switches the chart to its small view and returns this form's own chart control instance.
        /// </summary>
        public ChartControl ChartSmallView()
        {
            chartControl1.SmallView();
            return chartControl1;
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            // ChartDefn needs the grid's control, so the table-based constructor leaves this
            // button inert.
            if (_gridView == null)
                return;
            ChartDefn frm = new ChartDefn(_reportid, _grdType, _rptFormat, _gridView.GridControl);
            frm.ShowDialog();
        }

        internal void SaveLayout()
        {
            try
            {
                // The file name repeats the report id and format used for the chart's Id, and the
                // upload uses the same name.
                string tmpfile = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\R2_Chart_Report_" + _reportid + "_" + _rptFormat.ToString() + ".xml";
                this.chartControl1.chartControl1.SaveToFile(tmpfile);

                // The whole saved file is read into memory and sent as one byte array.
                FileStream m = File.Open(tmpfile, FileMode.Open);
                byte[] tmpImage = new byte[m.Length];
                m.Read(tmpImage, 0, Convert.ToInt32(m.Length));
                m.Close();

                Reckoner.References.Current.ObjService.UploadTemplate(tmpImage, "R2_Chart_Report_" + _reportid + "_" + _rptFormat.ToString() + ".xml", "Report", Reckoner.References.Current.Profileid);

                MessageBox.Show("Layout has been saved successfully.");

            }
            catch (Exception)
            {
                MessageBox.Show("Error in Saving Chart Layout.");
            }

        }

        private void btnSaveLayout_Click(object sender, EventArgs e)
        {
            if (_gridView == null)
                return;
            // The dialog is modal, so Argument is read only after it closes.
            ChartDefn frm = new ChartDefn(_reportid, _grdType, _rptFormat, _gridView.GridControl);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            // The layout is saved whatever the dialog result, and before any regrouping, so the
            // upload holds the chart as it was before the new argument column applies.
            SaveLayout();
            // An empty Argument means no column was chosen, as in CommonReportForm's chart button.
            if (frm.Argument != "" && frm.Argument != argumentcol)
            {
                argumentcol = frm.Argument;
                RefreshData();
            }
        }

        internal void EditLayout()
        {
            // The wizard edits the inner chart directly, so its changes show at once and are what
            // SaveLayout later writes.
            ChartWizard chartWizard1 = new ChartWizard(chartControl1.chartControl1);
            chartWizard1.ShowDialog();
        }
        private void btnEditLayout_Click(object sender, EventArgs e)
        {
            EditLayout();
        }

        private void page_InitializePage(object sender, InitializePageEventArgs e)
        {
            // Gives a wizard page the same inner chart that EditLayout passes to the wizard.
            e.Chart = chartControl1.chartControl1;
        }
    }
    public static class ExtensionMethod
    {
        /// <summary>
        /// Turns an array of objects into a DataTable with one column per property of the first
        /// element. An empty array returns null.
        /// </summary>
        public static DataTable CopyinDataTable(this Array source)
        {
            if (source.Length <= 0) return null;
            DataTable outputTable = new DataTable();
            for (int i = 0; i < source.GetValue(0).GetType().GetProperties().Count(); i++)
            {
                // Nullable property types are unwrapped, so an int? property becomes an int
                // column.
                outputTable.Columns.Add(source.GetValue(0).GetType().GetProperties()[i].Name, Nullable.GetUnderlyingType(source.GetValue(0).GetType().GetProperties()[i].PropertyType) ?? source.GetValue(0).GetType().GetProperties()[i].PropertyType);
            }
            foreach (object t in source)
            {
                DataRow newrow = outputTable.NewRow();
                for (int i = 0; i < t.GetType().GetProperties().Count(); i++)
                {
                    // Values are set by position, in the same property order used for the columns;
                    // null values are stored as DBNull.
                    newrow[i] = t.GetType().GetProperties()[i].GetValue(t, null) ?? DBNull.Value;
                }
                outputTable.Rows.Add(newrow);
            }
            return outputTable;
        }
    }
}
