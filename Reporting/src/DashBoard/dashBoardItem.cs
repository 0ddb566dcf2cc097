/*
 * Builds one dashboard tile from a query. The constructor runs the SQL through BISCoreFunc and
 * keeps the first result table in Data, so Data is never null. It shows the table as a chart when
 * the display mode is "G" and there are at least two columns, and as a read-only grid otherwise.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace Reporting.DashBoard
{
    /// <summary>
    /// One dashboard object: its caption and the rows of its query, as a grid, or as a chart of
    /// the given type (display mode "G"; the first column gives the arguments, the others the values).
    /// </summary>
    public class dashBoardItem : UserControl
    {
        public dashBoardItem(string rptid, string qry, string name, string disp_mode, string Chart_Typ)
        {
            Name = rptid;
            Size = new System.Drawing.Size(450, 300);
            Label caption = new Label();
            caption.Text = name;
            caption.Dock = DockStyle.Top;
            DataSet ds = BISCoreFunc.Exec_Select_query(qry);
            Data = (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : new DataTable();
            if (disp_mode == "G" && Data.Columns.Count > 1)
            {
                ChartControl chart = new ChartControl();
                chart.Dock = DockStyle.Fill;
                ViewType type = ViewType.Bar;
                // A blank or null chart type keeps Bar.
                if (Chart_Typ != null && Chart_Typ.Trim() != "")
                    Enum.TryParse(Chart_Typ.Trim(), true, out type);
                // Column 0 supplies the argument labels, so columns Month, Sales and Cost give two
                // series, Sales and Cost.
                for (int i = 1; i < Data.Columns.Count; i++)
                {
                    Series series = new Series(Data.Columns[i].ColumnName, type);
                    foreach (DataRow row in Data.Rows)
                        series.Points.Add(new SeriesPoint(Convert.ToString(row[0]), Convert.ToDouble(row[i] == DBNull.Value ? 0 : row[i])));
                    chart.Series.Add(series);
                }
                Controls.Add(chart);
            }
            else
            {
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.DataSource = Data;
                Controls.Add(grid);
            }
            // Adding the caption after the fill control lets it take the top strip.
            Controls.Add(caption);
        }

        public DataTable Data { get; private set; }
    }
}
