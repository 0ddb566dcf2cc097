/*
 * Shows a report's result in a pivot grid added to the report grid panel, and passes both
 * constructor forms straight to FilteredReportForm.
 */
using System.Data;
using System.Windows.Forms;

namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// A report whose configuration's Type is PIVOT: the filtered result in a pivot grid.
    /// </summary>
    public class SqlPivotForm : FilteredReportForm
    {
        private uscPivotGrid objPivotGrid;

        public SqlPivotForm(ReportData InfoData, bool Execute) : base(InfoData, Execute)
        {
        }

        public SqlPivotForm(ReportData InfoData, DataSet datasource, bool isCustom, bool isViewMode) : base(InfoData, datasource, isCustom, isViewMode)
        {
        }

        protected override void ShowData(DataTable dt)
        {
            var ds = new DataSet();
            // The table is copied because a DataTable can belong to only one DataSet.
            ds.Tables.Add(dt.Copy());
            // The pivot grid is created and loaded with the report's settings once, on the first
            // result; later results only refresh its data.
            if (objPivotGrid == null)
            {
                objPivotGrid = new uscPivotGrid { Dock = DockStyle.Fill, OnColumn = _InfoData.OnColumns };
                panel_ReportGrid.Controls.Add(objPivotGrid);
                objPivotGrid.LoadGrid(ds, _InfoData);
            }
            objPivotGrid.RefreshData(ds);
        }
    }
}
