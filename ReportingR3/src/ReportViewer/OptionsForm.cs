using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// The report viewer's options, opened below its toolbar: the filter lists kept on this
    /// machine (ReckonerCache) can be cleared so that the next report reads them anew.
    /// </summary>
    public class OptionsForm : XtraForm
    {
        public OptionsForm(Point location)
        {
            Text = "Options";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            Location = location;
            ClientSize = new Size(260, 70);
            var btnClear = new SimpleButton { Text = "Clear cached filter lists" };
            btnClear.SetBounds(10, 8, 240, 24);
            var ok = new SimpleButton { Text = "Close", DialogResult = DialogResult.OK };
            ok.SetBounds(175, 40, 75, 24);
            Controls.AddRange(new Control[] { btnClear, ok });
            btnClear.Click += (s, e) =>
            {
                new ReportViewerHelper().DeleteAllEntityFilterCache();
                XtraMessageBox.Show("The cached filter lists have been cleared.");
            };
        }
    }
}
