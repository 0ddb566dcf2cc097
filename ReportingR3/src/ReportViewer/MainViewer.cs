/*
 * Holds plain settings objects for the report viewer. MailSenderReport keeps the name of the
 * column holding mail IDs. OpenViewParameter describes a view to open: its type and target,
 * several column-name strings, report entity and parameter strings, a format map, report data and
 * nested sub-views.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Reporting.R3.ReportViewer.ProcessReport;
using DevExpress.XtraRichEdit;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraScheduler;

namespace Reporting.R3.ReportViewer
{
    public class MailSenderReport
    {
        public string MailIdColumn = "";
        public MailSenderReport(string MailIdCol)
        {
            MailIdColumn = MailIdCol;
        }
    }

    public class OpenViewParameter
    {
        public string type = "Form";
        public string viewOF = "Document";
        public string viewid = "";
        public string windowName = "";
        public string columnname = "";
        public string ExeLocation = "";
        public string LinkLocation = "";
        public string Query = "";
        public string unitid_colname = "";
        public string doctype_colname = "";
        public string docSlno_colname = "";
        public string entityvalue_colname = "";
        public string report_entity1 = "";
        public string report_entity2 = "";
        public string report_entity3 = "";
        public string report_entity4 = "";
        public string report_entity5 = "";
        public string report_param1 = "";
        public string report_param2 = "";
        public string report_param3 = "";
        /// <summary>
        /// Starts empty and is filled by callers; its int keys and values are not interpreted
        /// anywhere in this code.
        /// </summary>
        public Dictionary<int, int> report_format = new Dictionary<int, int>();
        public ReportData reportInfo = null;
        /// <summary>
        /// Each sub-view is itself an OpenViewParameter, so views can nest to any depth.
        /// </summary>
        public List<OpenViewParameter> SubViews = new List<OpenViewParameter>();
    }
}
