/*
 * Edits the display format of a grid column or a pivot field in a small dialog. Both public
 * constructors pass the target's FormatInfo and caption to one private constructor, which fills a
 * combo with every FormatType name and a text box with the format string. OK writes the chosen
 * kind and string into that FormatInfo, and Cancel leaves it unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Reporting.R3.ReportViewer.UserControls
{
    /// <summary>
    /// The "Format Column" dialog of the report grid and pivot: the column's display format
    /// (kind and format string, e.g. Numeric "#,##0.00" or DateTime "dd/MM/yyyy").
    /// </summary>
    public class FormatEditors : XtraForm
    {
        private readonly FormatInfo format;
        private readonly ComboBoxEdit cmbType = new ComboBoxEdit();
        private readonly TextEdit txtFormat = new TextEdit();

        public FormatEditors(DevExpress.XtraGrid.Columns.GridColumn column) : this(column.DisplayFormat, column.GetCaption())
        {
        }

        public FormatEditors(DevExpress.XtraPivotGrid.PivotGridField field) : this(field.CellFormat, field.Caption)
        {
        }

        private FormatEditors(FormatInfo info, string caption)
        {
            format = info;
            Text = "Format " + caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 100);
            // The combo offers every FormatType name, so any listed choice parses back to an enum
            // value on OK.
            foreach (string t in Enum.GetNames(typeof(FormatType)))
                cmbType.Properties.Items.Add(t);
            cmbType.SetBounds(10, 10, 280, 20);
            cmbType.EditValue = info.FormatType.ToString();
            txtFormat.SetBounds(10, 38, 280, 20);
            txtFormat.EditValue = info.FormatString;
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            // The buttons' DialogResult values close the dialog and report which button was
            // pressed.
            ok.SetBounds(134, 68, 75, 24);
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(215, 68, 75, 24);
            Controls.AddRange(new Control[] { cmbType, txtFormat, ok, cancel });
            // Enter presses OK and Esc presses Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
            ok.Click += (s, e) =>
            {
                // Runs before the dialog closes with OK; for example, Numeric with "#,##0.00"
                // shows 1234.5 as 1,234.50.
                format.FormatType = (FormatType)Enum.Parse(typeof(FormatType), Convert.ToString(cmbType.EditValue));
                format.FormatString = Convert.ToString(txtFormat.EditValue);
            };
        }
    }
}
