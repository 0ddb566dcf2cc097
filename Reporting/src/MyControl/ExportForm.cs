using System.Windows.Forms;

namespace Reporting.MyControl
{
    /// <summary>
    /// The wait window shown while a BIS grid or pivot is exported (the same window as R3's).
    /// </summary>
    public class ExportForm : Reporting.R3.MyControl.ExportForm
    {
        public ExportForm(Form ParentForm) : base(ParentForm)
        {
        }
    }

    /// <summary>
    /// The file kinds the BIS pivot exports to.
    /// </summary>
    public enum ExportType { Pdf, Exel, Mht }
}
