using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace iReckoner.Common
{
    /// <summary>
    /// Column chooser of the master upload grid: lists the columns (FildName, ColumnName) with a
    /// tick each. Apply shows only the ticked columns (key columns always stay) and sets
    /// ApplyToGrid; Reset sets flag, so the caller restores the grid with all template columns.
    /// </summary>
    public class ColumnChoice : XtraForm
    {
        public bool ApplyToGrid;
        public bool flag;
        CheckedListBox lstColumns = new CheckedListBox();

        public ColumnChoice(DataTable dtSummary, GridControl Grid, GridView View, string EntityType)
        {
            Text = "Columns" + (EntityType == "" ? "" : " - " + EntityType);
            DataTable Dt = dtSummary.DefaultView.ToTable(true, "FildName", "ColumnName");
            foreach (DataRow Dr in Dt.Rows)
                lstColumns.Items.Add(new Option(Convert.ToString(Dr["ColumnName"]), Convert.ToString(Dr["FildName"])), true);
            lstColumns.Dock = DockStyle.Fill;
            lstColumns.CheckOnClick = true;
            SimpleButton btnApply = new SimpleButton { Text = "Apply" };
            SimpleButton btnReset = new SimpleButton { Text = "Reset" };
            Panel Buttons = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            btnApply.SetBounds(8, 5, 80, 24);
            btnReset.SetBounds(96, 5, 80, 24);
            Buttons.Controls.AddRange(new Control[] { btnApply, btnReset });
            Controls.Add(lstColumns);
            Controls.Add(Buttons);
            btnApply.Click += (s, e) =>
            {
                var Chosen = lstColumns.CheckedItems.Cast<Option>().Select(o => o.SelectedValue).ToList();
                foreach (DevExpress.XtraGrid.Columns.GridColumn Col in View.Columns)
                    if (Col.FieldName != "CheckMarkSelection" && Col.FieldName != "ItemId" && Col.FieldName != "PartyId" && Col.FieldName != "AccountId")
                        Col.Visible = Chosen.Contains(Col.FieldName);
                ApplyToGrid = true;
                Close();
            };
            btnReset.Click += (s, e) => { flag = true; Close(); };
            ClientSize = new System.Drawing.Size(320, 420);
        }
    }
}
