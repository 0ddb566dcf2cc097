/*
 * A small tool window, placed at a given screen point, that styles one pivot field's cells. The
 * colour button applies a back colour as soon as a colour is picked, and OK applies bold only when
 * the box is checked. With a null field the title is just "Format " and both actions do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;

namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// The style of a pivot data field's cells: back colour and bold, shown below the viewer's
    /// Format button.
    /// </summary>
    public class frmStyleCondition : XtraForm
    {
        public frmStyleCondition(Point location, PivotGridField field)
        {
            Text = "Format " + (field == null ? "" : field.Caption);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // A manual start position is needed for the location passed in to take effect.
            StartPosition = FormStartPosition.Manual;
            Location = location;
            ClientSize = new Size(260, 70);
            var chkBold = new CheckEdit { Text = "Bold" };
            chkBold.SetBounds(10, 10, 80, 20);
            var btnColor = new SimpleButton { Text = "Back colour..." };
            btnColor.SetBounds(100, 8, 150, 24);
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            ok.SetBounds(175, 40, 75, 24);
            Controls.AddRange(new Control[] { chkBold, btnColor, ok });
            btnColor.Click += (s, e) =>
            {
                // Cancelling the colour dialog leaves the field's back colour unchanged.
                using (var dlg = new ColorDialog())
                    if (dlg.ShowDialog() == DialogResult.OK && field != null)
                        field.Appearance.BackColor = dlg.Color;
            };
            ok.Click += (s, e) =>
            {
                // Only a checked box changes the font, which is built from this form's own font
                // with Bold style.
                if (field != null && chkBold.Checked)
                    field.Appearance.Font = new Font(Font, FontStyle.Bold);
            };
        }
    }
}
