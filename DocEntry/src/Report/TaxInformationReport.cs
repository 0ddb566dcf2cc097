namespace Report
{
    using DevExpress.XtraPrintingLinks;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
}
