using System.Data;
using System.Windows.Forms;

namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// A report whose configuration's Type is TREE: the filtered result as a tree over its
    /// KeyField and ParentField.
    /// </summary>
    public class TreeReportForm : FilteredReportForm
    {
        private uscTreeReport objTreeReport;

        public TreeReportForm(ReportData InfoData, bool Execute) : base(InfoData, Execute)
        {
        }

        public TreeReportForm(ReportData InfoData, DataSet datasource, bool isCustom, bool isViewMode) : base(InfoData, datasource, isCustom, isViewMode)
        {
        }

        protected override void ShowData(DataTable dt)
        {
            if (objTreeReport == null)
            {
                objTreeReport = new uscTreeReport(_InfoData) { Dock = DockStyle.Fill, objHelper = objHelper };
                panel_ReportGrid.Controls.Add(objTreeReport);
            }
            objTreeReport.FillData(dt);
        }
    }
}
