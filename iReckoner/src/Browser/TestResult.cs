/*
 * Shows a table read-only in a 640 by 400 grid centred on its parent, with the row count in the
 * title.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace iReckoner.Browser
{
    /// <summary>
    /// Shows the rows a condition selects (ConditionForm's test button).
    /// </summary>
    public class TestResult : XtraForm
    {
        public TestResult(DataTable Dt)
        {
            GridControl Grid = new GridControl { Dock = DockStyle.Fill };
            GridView View = new GridView();
            Grid.MainView = View;
            View.GridControl = Grid;
            View.OptionsBehavior.Editable = false;
            Grid.DataSource = Dt;
            // Columns come from the table's schema; a null table gives a title of 0 rows.
            View.PopulateColumns();
            Controls.Add(Grid);
            Text = "Test Result : " + (Dt == null ? 0 : Dt.Rows.Count) + " rows";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(640, 400);
        }
    }
}
