using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// Schedules the report on the screen: the recurrence dialog (ReportSheduler_defn); when it
    /// is closed with OK the report's current filters are kept as a scheduled report
    /// (SaveReports.Save_Scheduled_Report_Filter).
    /// </summary>
    public class ReportSchedulingForm : Definition.ReportSheduler_defn
    {
        public ReportSchedulingForm(ReportViewerHelper objHelper, SaveReports objsv, ReportData infodata, DateTime From_dateP, DateTime To_dateP, int rpt_format, int DateIndex, string DateDescriptionFilter)
        {
            FormClosed += (s, e) =>
            {
                if (DialogResult != DialogResult.OK)
                    return;
                try
                {
                    objsv.Save_Scheduled_Report_Filter(infodata, objHelper, From_dateP, To_dateP, rpt_format, "Schedule", Guid.NewGuid().ToString("N"), DateIndex, DateDescriptionFilter);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            };
        }
    }
}
