using System.Drawing;
using System.Windows.Forms;

namespace Reckoner.References.Forms
{
    /// <summary>
    /// Small borderless "Please wait..." window with a running bar, shown by WaitCursor over the
    /// form that is busy. It is created on WaitCursor's own thread, so it only reads the parent's
    /// position and never becomes its child.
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
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Bounds = new Rectangle(10, 32, 240, 16) });
            Controls.Add(new Label { Text = "Please wait...", Bounds = new Rectangle(10, 8, 240, 18) });
            if (ParentForm != null)
            {
                Rectangle Area = ParentForm.Bounds;
                StartPosition = FormStartPosition.Manual;
                Location = new Point(Area.Left + (Area.Width - Width) / 2, Area.Top + (Area.Height - Height) / 2);
            }
            else
                StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
