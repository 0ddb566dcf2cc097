using System;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace Reporting.R3.ReportViewer.Chart
{
    public enum ChartExportType { Pdf, Rtf, Exel, Image }

    /// <summary>
    /// The report chart: one series per value column of DtSource against its first (argument)
    /// column, drawn as Viewtype (Bar, Line, Pie ...); the small view is the chart alone, shown
    /// beside the report's grid.
    /// </summary>
    public class ChartControl : UserControl
    {
        public DevExpress.XtraCharts.ChartControl chartControl1 = new DevExpress.XtraCharts.ChartControl();
        public string Id { get; set; } = "";
        public string Title { get; set; } = "";
        public string Viewtype { get; set; } = "Bar";
        public DataTable DtSource { get; set; }
        public int TopN { get; set; } = 7;

        public ChartControl()
        {
            chartControl1.Dock = DockStyle.Fill;
            Controls.Add(chartControl1);
        }

        /// <summary>
        /// Draws DtSource; in the small view only its first TopN rows.
        /// </summary>
        public void LoadChart()
        {
            chartControl1.Series.Clear();
            chartControl1.Titles.Clear();
            if (DtSource == null || DtSource.Columns.Count < 2)
                return;
            chartControl1.Titles.Add(new ChartTitle { Text = Title });
            ViewType view;
            if (!Enum.TryParse(Viewtype, true, out view))
                view = ViewType.Bar;
            DataTable data = small && DtSource.Rows.Count > TopN ? DtSource.AsEnumerable().Take(TopN).CopyToDataTable() : DtSource;
            foreach (DataColumn c in DtSource.Columns.Cast<DataColumn>().Skip(1))
                chartControl1.Series.Add(new Series(c.Caption, view) { DataSource = data, ArgumentDataMember = DtSource.Columns[0].ColumnName, ValueDataMembersSerializable = new[] { c.ColumnName } });
        }

        private bool small = false;

        public void SmallView()
        {
            small = true;
            LoadChart();
        }

        public void NormalView()
        {
            small = false;
            LoadChart();
        }

        /// <summary>
        /// Saves the chart to a file the user names, in the chosen format.
        /// </summary>
        public void SaveFile(ChartExportType type)
        {
            string filter = type == ChartExportType.Pdf ? "PDF Files|*.pdf" : type == ChartExportType.Rtf ? "RTF Files|*.rtf" : type == ChartExportType.Exel ? "Microsoft Excel|*.xlsx" : "PNG Image|*.png";
            using (SaveFileDialog sfd = new SaveFileDialog { Filter = filter, FileName = Id })
                if (sfd.ShowDialog() == DialogResult.OK)
                    SaveFile(type, sfd.FileName);
        }

        public void SaveFile(ChartExportType type, string FileName)
        {
            if (type == ChartExportType.Pdf) chartControl1.ExportToPdf(FileName);
            else if (type == ChartExportType.Rtf) chartControl1.ExportToRtf(FileName);
            else if (type == ChartExportType.Exel) chartControl1.ExportToXlsx(FileName);
            else chartControl1.ExportToImage(FileName, ImageFormat.Png);
        }
    }
}
