/*
 * Shows a small dialog for picking a grid column, a comparison operator, a value and a back
 * colour, then adds a rule to the grid view that paints matching cells. The Apply button hands the
 * current choices to Apply, which attaches a RowCellStyle handler to the shared view. That handler
 * calls Meets for every cell drawn in the chosen column.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// Conditional formatting of the report grid: the cells of a column whose value meets the
    /// condition (=, &lt;&gt;, &gt;, &gt;=, &lt;, &lt;=, Contains) get the chosen back colour.
    /// </summary>
    public class ConditionControlFrm : XtraForm
    {
        private readonly GridView view;
        private readonly ComboBoxEdit cmbColumn = new ComboBoxEdit();
        private readonly ComboBoxEdit cmbCondition = new ComboBoxEdit();
        private readonly TextEdit txtValue = new TextEdit();
        /// <summary>
        /// Starts as LightSalmon, and the Colour button can replace it. Its value is read only when
        /// Apply is clicked, so colours picked after that do not affect rules already added.
        /// </summary>
        private Color backColor = Color.LightSalmon;

        public ConditionControlFrm(GridView gridView)
        {
            view = gridView;
            Text = "Format Condition";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 80);
            foreach (GridColumn c in view.Columns)
                cmbColumn.Properties.Items.Add(c.FieldName);
            foreach (string op in new[] { "=", "<>", ">", ">=", "<", "<=", "Contains" })
                cmbCondition.Properties.Items.Add(op);
            // Preselects "=", so a condition is always set even if the user never opens this list.
            cmbCondition.SelectedIndex = 0;
            cmbColumn.SetBounds(10, 10, 150, 20);
            cmbCondition.SetBounds(166, 10, 80, 20);
            txtValue.SetBounds(252, 10, 158, 20);
            var btnColor = new SimpleButton { Text = "Colour..." };
            btnColor.SetBounds(10, 46, 80, 24);
            btnColor.Click += (s, e) =>
            {
                using (var dlg = new ColorDialog { Color = backColor })
                    if (dlg.ShowDialog() == DialogResult.OK)
                        backColor = dlg.Color;
            };
            var ok = new SimpleButton { Text = "Apply", DialogResult = DialogResult.OK };
            ok.SetBounds(254, 46, 75, 24);
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(335, 46, 75, 24);
            Controls.AddRange(new Control[] { cmbColumn, cmbCondition, txtValue, btnColor, ok, cancel });
            // Convert.ToString turns a null EditValue into an empty string, which Apply reads as
            // "no column chosen".
            ok.Click += (s, e) => Apply(Convert.ToString(cmbColumn.EditValue), Convert.ToString(cmbCondition.EditValue), Convert.ToString(txtValue.EditValue), backColor);
        }

        private void Apply(string field, string op, string value, Color color)
        {
            if (field == "")
                return;
            // The lambda keeps its own copies of field, op, value and color. Each Apply adds one
            // more handler, and earlier rules stay active alongside it.
            view.RowCellStyle += (s, e) =>
            {
                if (e.Column.FieldName == field && Meets(e.CellValue, op, value))
                    e.Appearance.BackColor = color;
            };
            // Forces the grid to redraw, so the new handler styles the rows already shown.
            view.RefreshData();
        }

        internal static bool Meets(object cell, string op, string value)
        {
            // Empty cells never match, not even for "<>".
            if (cell == null || cell is DBNull)
                return false;
            string text = Convert.ToString(cell, CultureInfo.CurrentCulture);
            if (op == "Contains")
                return text.IndexOf(value, StringComparison.CurrentCultureIgnoreCase) >= 0;
            decimal a, b;
            // Compares as numbers only when both sides parse in the current culture; otherwise it
            // compares text, ignoring case. For example, "10" > "9" is true as numbers but false
            // as text.
            int cmp = decimal.TryParse(text, out a) && decimal.TryParse(value, out b) ? a.CompareTo(b) : string.Compare(text, value, StringComparison.CurrentCultureIgnoreCase);
            switch (op)
            {
                case "=": return cmp == 0;
                case "<>": return cmp != 0;
                case ">": return cmp > 0;
                case ">=": return cmp >= 0;
                case "<": return cmp < 0;
                // Handles "<=" and any other operator.
                default: return cmp <= 0;
            }
        }
    }
}
