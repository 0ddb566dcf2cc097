namespace Report
{
    using DevExpress.XtraPrinting.Control;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
}
