namespace Report
{
    using DevExpress.XtraPrintingLinks;
    using ProcReports.ProcTaxTableAdapters;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
}
