/*
 * Builds a small dialog in code that lists the field names of the grid's main GridView in a combo
 * box. OK copies the chosen name into Argument as the dialog closes. Cancel closes it with
 * Argument left empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Reporting.R3.ReportViewer.Chart
{
    /// <summary>
    /// Defines a report's chart: the column the values are grouped by (Argument). Empty when
    /// the dialog is cancelled.
    /// </summary>
    public class ChartDefn : XtraForm
    {
        public string Argument = "";

        public ChartDefn(string reportId, GridType reportType, int reportFormat, GridControl grid)
        {
            Text = "Chart of report " + reportId;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(300, 76);
            var lbl = new LabelControl { Text = "Group by:" };
            lbl.Location = new Point(10, 13);
            var cmbArgument = new ComboBoxEdit();
            cmbArgument.SetBounds(80, 10, 210, 20);
            // With no grid, or with a main view that is not a GridView, the list stays empty.
            GridView view = grid == null ? null : grid.MainView as GridView;
            if (view != null)
                foreach (GridColumn c in view.Columns)
                    cmbArgument.Properties.Items.Add(c.FieldName);
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            ok.SetBounds(134, 44, 75, 24);
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(215, 44, 75, 24);
            Controls.AddRange(new Control[] { lbl, cmbArgument, ok, cancel });
            // Convert.ToString turns a null EditValue into an empty string, so pressing OK with
            // nothing chosen still leaves Argument empty.
            ok.Click += (s, e) => Argument = Convert.ToString(cmbArgument.EditValue);
        }
    }
}
