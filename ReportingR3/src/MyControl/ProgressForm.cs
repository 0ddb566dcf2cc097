using System.Drawing;
using System.Windows.Forms;

namespace Reporting.R3.MyControl
{
    /// <summary>
    /// A small "Please wait..." window with a running bar, shown over the busy form while a long
    /// task (an export, a report) runs.
    /// </summary>
    public class ProgressForm : Form
    {
        public ProgressForm(Form ParentForm)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            Text = "";
            ClientSize = new Size(260, 60);
            Controls.Add(new Label { Text = "Please wait...", Bounds = new Rectangle(10, 8, 240, 18) });
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Bounds = new Rectangle(10, 30, 240, 18) });
            StartPosition = FormStartPosition.Manual;
            if (ParentForm != null)
                Location = new Point(ParentForm.Left + (ParentForm.Width - Width) / 2, ParentForm.Top + (ParentForm.Height - Height) / 2);
            else
                StartPosition = FormStartPosition.CenterScreen;
        }
    }

    /// <summary>
    /// The same wait window shown while a grid or pivot is exported.
    /// </summary>
    public class ExportForm : ProgressForm
    {
        public ExportForm(Form ParentForm) : base(ParentForm)
        {
        }
    }
}
