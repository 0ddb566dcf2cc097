/*
 * Builds a scrolling card for one unit. It finds the row in Current.DtGridData whose first column
 * equals UnitId, then stacks a caption label and a value label for each column. With no data, no
 * columns or no matching row, the control stays empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iReckoner.EntityView
{
    /// <summary>
    /// Read-only card of one unit: each field of the unit's row in the browser's data
    /// (Current.DtGridData) as caption and value.
    /// </summary>
    public class UnitView : XtraUserControl
    {
        public UnitView(string UnitId)
        {
            AutoScroll = true;
            if (Current.DtGridData == null || Current.DtGridData.Columns.Count == 0)
                return;
            // Single quotes are doubled for the filter literal, so A'B is matched as 'A''B'.
            DataRow[] Rows = Current.DtGridData.Select(Current.DtGridData.Columns[0].ColumnName + " = '" + Convert.ToString(UnitId).Replace("'", "''") + "'");
            if (Rows.Length == 0)
                return;
            int Top = 12;
            foreach (DataColumn Col in Current.DtGridData.Columns)
            {
                LabelControl Caption = new LabelControl { Text = Col.ColumnName, Left = 12, Top = Top, Width = 160 };
                LabelControl Value = new LabelControl { Text = Convert.ToString(Rows[0][Col]), Left = 180, Top = Top, Width = 300 };
                Controls.Add(Caption);
                Controls.Add(Value);
                // Rows sit at 12, 36, 60 and so on.
                Top += 24;
            }
        }
    }
}
