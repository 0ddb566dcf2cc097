using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace iReckoner.Masters.PriceList
{
    /// <summary>
    /// "Add Products" of the price-list grid (UserControls.ireckUscMasterGrid): a tick list of the
    /// items; Add appends a row to the grid's table for each ticked one, filling the columns the
    /// two share by name.
    /// </summary>
    public class ireckProductList : XtraForm
    {
        protected GridControl gridControl1 = new GridControl();
        protected GridView gridView1 = new GridView();
        DocEntry.GridChekMarkSelection selection;

        public ireckProductList(ref DataTable DtGrid) : this(DtGrid, "select ItemId, ItemName from t_item_master", "Products") { }

        protected ireckProductList(DataTable DtGrid, string Query, string Caption)
        {
            Text = Caption;
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridControl1.Dock = DockStyle.Fill;
            DataTable Dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, Query).Tables[0];
            gridControl1.DataSource = Dt;
            gridView1.PopulateColumns();
            foreach (DevExpress.XtraGrid.Columns.GridColumn Col in gridView1.Columns) Col.OptionsColumn.AllowEdit = false;
            selection = new DocEntry.GridChekMarkSelection(gridView1, "");
            SimpleButton btnAdd = new SimpleButton { Text = "Add", Dock = DockStyle.Bottom };
            Controls.Add(gridControl1);
            Controls.Add(btnAdd);
            btnAdd.Click += (s, e) =>
            {
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (!selection.IsRowSelected(i)) continue;
                    DataRow Picked = gridView1.GetDataRow(i);
                    DataRow Row = DtGrid.NewRow();
                    foreach (DataColumn Col in Dt.Columns)
                        if (DtGrid.Columns.Contains(Col.ColumnName)) Row[Col.ColumnName] = Picked[Col];
                    FillRow(Row);
                    DtGrid.Rows.Add(Row);
                }
                Close();
            };
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(520, 420);
        }

        protected virtual void FillRow(DataRow Row) { }
    }
}

namespace iReckoner.Masters.PriceListEntityLink
{
    /// <summary>
    /// "Add Entity" of the price-list entity link grid: a tick list of the parties, added as
    /// EntityId/EntityName rows of the chosen price list.
    /// </summary>
    public class ireckEntityList : PriceList.ireckProductList
    {
        string PriceListId;

        public ireckEntityList(ref DataTable DtGrid, string PriceListId)
            : base(DtGrid, "select PartyId EntityId, PartyName EntityName from t_party_master", "Entities")
        {
            this.PriceListId = PriceListId;
        }

        protected override void FillRow(DataRow Row)
        {
            if (Row.Table.Columns.Contains("PriceListId")) Row["PriceListId"] = PriceListId;
        }
    }
}
