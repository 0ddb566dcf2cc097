using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iReckoner.UserControls
{
    /// <summary>
    /// A grid whose rows are edited in place (new rows at the bottom). SetGridData shows a table,
    /// GetGridData gives back the rows added or changed since then or since its last call, and
    /// SaveGridTemplate keeps the column layout under EntityName.
    /// </summary>
    public class iRckUscModifyGrid : XtraUserControl
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        DataTable GridData;

        public string EntityName { get; set; }

        public iRckUscModifyGrid()
        {
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gridView1.OptionsView.ShowGroupPanel = false;
            Controls.Add(gridControl1);
        }

        public void SetGridData(DataTable dt)
        {
            GridData = dt;
            gridControl1.DataSource = GridData;
            string Layout = Current.GetRestoreLayoutFilePath(Current.CompId, Current.UnitId, EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
            if (File.Exists(Layout))
                gridView1.RestoreLayoutFromXml(Layout);
        }

        public DataTable GetGridData()
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataTable Changes = GridData.GetChanges() ?? GridData.Clone();
            GridData.AcceptChanges();
            return Changes;
        }

        public void SaveGridTemplate()
        {
            if (Current.SaveGridLayoutToXml(gridView1, Current.CompId, Current.UnitId, EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal))
                XtraMessageBox.Show("Layout saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
