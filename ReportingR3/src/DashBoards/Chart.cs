/*
 * A dashboard chart control that wraps a DevExpress ChartControl and stores its layout as an XML
 * template on the application's object service. SaveLayout writes the chart to a cache file, reads
 * the bytes back and uploads them under the current profile. LoadLayout downloads the template
 * under the same name and loads it into the chart. Both build that name from layoutname and
 * _infodata.ID, so both fields must be set before either runs. SummarizeGroup totals up to ten
 * value columns per argument group, and ExtensionMethod turns an array of objects into a
 * DataTable.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using DevExpress.XtraLayout;
using DevExpress.XtraCharts;
using System.Linq.Expressions;

namespace Reporting.R3.DashBoards
{
    public class Chart : UserControl, IDashBoardItem
    {
        public int TopN { get { return _topn; } set { _topn = value; } }
        private DataTable _DtSource;
        private int _topn;
        private System.ComponentModel.IContainer components;
        internal DevExpress.XtraCharts.ChartControl chartControl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem runDesignerToolStripMenuItem;
        public Chart()
        {
            InitializeComponent();

        }
        ViewType view;
        string _viewtype;
        string layoutname;
        public void SaveLayout()
        {
            try
            {
               // The chart is first saved to a file in the user's Internet cache folder, named
               // layoutname + ID + ".xml", so it can be read back as bytes for upload.
               string file= System.Environment.GetFolderPath(System.Environment.SpecialFolder.InternetCache) + "\\" + layoutname +_infodata.ID+ ".xml"; 
                chartControl1.SaveToFile(file);
                // The file is read whole into one buffer; the Int32 conversion limits this to
                // files under 2 GB.
                System.IO.FileStream fs = System.IO.File.Open(file, System.IO.FileMode.Open);
                byte[] btFile = new byte[fs.Length];
                fs.Read(btFile, 0, Convert.ToInt32(fs.Length));
                fs.Close();
                // LoadLayout downloads under this same name, "Report" category and profile, so any
                // change here must be mirrored there.
                Reckoner.References.Current.ObjService.UploadTemplate(btFile, layoutname +_infodata.ID+ ".xml", "Report", Reckoner.References.Current.Profileid);
                MessageBox.Show("Layout has been saved successfully.");
            }
            catch (Exception e)
            {
                MessageBox.Show("Error in Saving Chart Layout.");
            }
             
        }

        public void LoadLayout()
        {
            try
            {
                // A null result means no template is stored, and the chart keeps its current
                // layout.
                byte[] btFile = Reckoner.References.Current.ObjService.DownloadTemplate(Reckoner.References.Current.Profileid, layoutname +_infodata.ID+ ".xml", "Report");
                if (btFile != null)
                {
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    ms.Write(btFile, 0, btFile.Length);
                    // The stream is rewound after writing, because LoadFromStream reads from the
                    // current position.
                    ms.Position = 0;
                    chartControl1.LoadFromStream(ms);
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("Error in Loading Chart Layout.");
            }
             
        }
        private ItemInfo _infodata;
        string argument;
        string[] valueColumns;
        object GetArgumentValue(DataRow dt)
        {
            return dt[argument];
        }

        /// <summary>
        /// Returns the group key as a string and ten totals, one per valueColumns entry, so
        /// valueColumns must hold at least ten entries.
        /// </summary>
        private (string, decimal, decimal, decimal, decimal, decimal, decimal, decimal, decimal, decimal, decimal) SummarizeGroup(IGrouping<object, DataRow> grp)
        {
            // Column 0 is always summed; columns 1 to 9 give 0 when their name is "". DBNull
            // counts as 0, so values 5, DBNull and 3 total 8.
            Func<int, decimal> total = idx => (idx > 0 && valueColumns[idx] == "")
                ? 0
                : grp.Sum(o => Convert.ToDecimal(o[valueColumns[idx]] == DBNull.Value ? 0 : o[valueColumns[idx]]));
            return (
                grp.Key.ToString(), total(0), total(1), total(2), total(3), total(4), total(5), total(6), total(7), total(8), total(9));
        }

        public void ChangeTheme(string SkinName)
        {
            chartControl1.LookAndFeel.SetSkinStyle(SkinName);
        }
        private void runDesignerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevExpress.XtraCharts.Wizard.ChartWizard wiz = new DevExpress.XtraCharts.Wizard.ChartWizard(chartControl1);
            wiz.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel3 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.runDesignerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            this.chartControl1.ContextMenuStrip = this.contextMenuStrip1;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            sideBySideBarSeriesLabel1.LineVisible = true;
            series1.Label = sideBySideBarSeriesLabel1;
            series1.Name = "Series 1";
            sideBySideBarSeriesLabel2.LineVisible = true;
            series2.Label = sideBySideBarSeriesLabel2;
            series2.Name = "Series 2";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series1,
                series2};
            sideBySideBarSeriesLabel3.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = sideBySideBarSeriesLabel3;
            this.chartControl1.Size = new System.Drawing.Size(401, 229);
            this.chartControl1.TabIndex = 3;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.runDesignerToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(145, 26);
            // 
            // runDesignerToolStripMenuItem
            // 
            this.runDesignerToolStripMenuItem.Name = "runDesignerToolStripMenuItem";
            this.runDesignerToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.runDesignerToolStripMenuItem.Text = "Run Designer";
            this.runDesignerToolStripMenuItem.Click += new System.EventHandler(this.runDesignerToolStripMenuItem_Click);
            // 
            // Chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartControl1);
            this.Name = "Chart";
            this.Size = new System.Drawing.Size(401, 229);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
    public static class ExtensionMethod
    {
        /// <summary>
        /// Returns null for an empty array rather than an empty table.
        /// </summary>
        public static DataTable CopyinDataTable(this Array source)
        {
            if (!(source.Length > 0))
                return null;
            // Columns come from the first element's type only, and values are set by property
            // position, so every element should share that type.
            var source_type = source.GetValue(0).GetType();
            DataTable ret = new DataTable();

            foreach (var prop in source_type.GetProperties())
            {
                // Nullable property types are unwrapped, so an int? property becomes an int column
                // that can still hold DBNull.
                ret.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }

            foreach (var item in source)
            {
                var row = ret.NewRow();
                var props = item.GetType().GetProperties();
                for (int i = 0; i < props.Length; i++)
                {
                    // Null property values are stored as DBNull.Value, because a DataRow cannot
                    // hold a C# null.
                    row[i] = props[i].GetValue(item, null) ?? DBNull.Value;
                }
                ret.Rows.Add(row);
            }
            return ret;
        }
    }
}
