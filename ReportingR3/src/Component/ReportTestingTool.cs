using System.Windows.Forms;

namespace Reporting.R3.Component
{
    /// <summary>
    /// The report testing tool: its filter panel holds the report's entity dropdowns, which the
    /// custom dropdowns (Cust_DrpDwn) depend upon.
    /// </summary>
    public class ReportTestingTool
    {
        public static Control FilterPanel;
    }
}
