/*
 * Shows a print preview of either a ReportPrint or an XtraReport in a PrintControl that fills the
 * window. Each constructor sets only one of the two sources, and LoadPrint must then be called to
 * build the pages.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace Print.R3.TemplatePrint
{
    /// <summary>
    /// "Print Viewer" window: the pages of a control print (ReportPrint) or of a report, with
    /// print and export.
    /// </summary>
    public class PrintViewer : Form
    {
        private ReportPrint _print;
        private XtraReport _report;
        private DevExpress.XtraPrinting.Control.PrintControl printControl1 = new DevExpress.XtraPrinting.Control.PrintControl();

        public PrintViewer(ReportPrint print)
        {
            InitializeComponent();
            _print = print;
        }

        public PrintViewer(string title, XtraReport report)
        {
            InitializeComponent();
            _report = report;
            // This runs after InitializeComponent has set the plain title, so the bracketed title
            // replaces it, e.g. "Print Viewer [Invoice]".
            Text = "Print Viewer [" + title + "]";
        }

        private void InitializeComponent()
        {
            printControl1.Dock = DockStyle.Fill;
            Controls.Add(printControl1);
            ClientSize = new Size(900, 1000);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Print Viewer";
        }

        /// <summary>
        /// Builds the document and shows its pages.
        /// </summary>
        public void LoadPrint()
        {
            // _print takes precedence whenever it is set; otherwise _report is used. The control
            // gets the printing system before the link builds in one branch, and after the report
            // builds in the other.
            if (_print != null)
            {
                printControl1.PrintingSystem = _print.PrintingSystem;
                _print.PrintablecomponentLink.CreateDocument();
            }
            else
            {
                _report.CreateDocument();
                printControl1.PrintingSystem = _report.PrintingSystem;
            }
        }
    }
}
