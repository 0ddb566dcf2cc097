using System.Windows.Forms;

namespace Reporting.MyControl
{
    /// <summary>
    /// The "Please wait..." window shown over a busy BIS screen (the same window as R3's).
    /// </summary>
    public class ProgressForm : Reporting.R3.MyControl.ProgressForm
    {
        public ProgressForm(Form ParentForm) : base(ParentForm)
        {
        }
    }
}
