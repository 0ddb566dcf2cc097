/*
 * Lets the user split an item line's quantity across lots. The constructor loads the item's stock,
 * keeps the rows of the line's warehouse, and makes only Qty editable. It also puts the line's
 * quantity on the first lot. When the popup accepts, every lot with a positive quantity becomes
 * one t_doc_stock_detail row in dtStock and one copy of the item's master row in ItemList, with
 * that lot's Qty and Rate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DocEntry
{
    /// <summary>
    /// Lot choice of an item line: the item's stock by warehouse and lot (GetStock), with the
    /// quantity to take from each. dtStock holds the chosen lots for t_doc_stock_detail, ItemList
    /// one item row per lot (Qty, Rate) for the product grid.
    /// </summary>
    public class FrmSelectLot : GridPopup
    {
        public DataTable dtStock, ItemList;
        string DocNo;
        int SeqNo, ItemId, WarehouseId;
        DataTable dtLots;

        public FrmSelectLot(string pDocNo, int pRowHandle, int pItemId, int pWarehouseId, decimal pQty)
        {
            // Grid row handles start at 0, so row handle 0 gives SeqNo 1.
            DocNo = pDocNo; SeqNo = pRowHandle + 1; ItemId = pItemId; WarehouseId = pWarehouseId;
            Text = "Select Lot";
            dtLots = Reckoner.References.Current.NodeService.GetStock(new List<string> { pItemId.ToString() }, true, "").Copy();
            if (dtLots.Columns.Contains("WarehouseId"))
            {
                // Keeps only this warehouse's lots when the stock carries a WarehouseId column;
                // otherwise every lot is listed.
                dtLots.DefaultView.RowFilter = "Convert(WarehouseId, System.String) = '" + pWarehouseId + "'";
                dtLots = dtLots.DefaultView.ToTable();
            }
            if (!dtLots.Columns.Contains("Qty")) dtLots.Columns.Add("Qty", typeof(decimal));
            Bind(dtLots);
            gridView1.OptionsBehavior.Editable = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns) col.OptionsColumn.AllowEdit = col.FieldName == "Qty";
            // The line's quantity is put on the first lot; the user moves it to other lots as
            // needed.
            if (dtLots.Rows.Count > 0 && pQty > 0) dtLots.Rows[0]["Qty"] = pQty;
        }

        protected override bool Accept(DataRow dr)
        {
            gridView1.PostEditor();
            // The item's master row is read from the local item file; an ID missing there aborts
            // the choice.
            DataRow[] item = new FrmEntity().getEntityData("Item", "Convert(ID, System.String) = '" + ItemId + "'").Select();
            if (item.Length == 0) throw new Exception("Item not found...");
            dtStock = new DataTable("t_doc_stock_detail");
            foreach (string c in new[] { "SeqNo", "ItemId", "WarehouseId", "LotNo", "Qty", "Rate" }) dtStock.Columns.Add(c);
            ItemList = item[0].Table.Clone();
            if (!ItemList.Columns.Contains("Qty")) ItemList.Columns.Add("Qty");
            if (!ItemList.Columns.Contains("Rate")) ItemList.Columns.Add("Rate");
            foreach (DataRow lot in dtLots.Rows)
            {
                decimal qty;
                // Lots left blank, non-numeric, zero or negative are skipped.
                if (!decimal.TryParse(Convert.ToString(lot["Qty"]), out qty) || qty <= 0) continue;
                string rate = dtLots.Columns.Contains("Rate") ? Convert.ToString(lot["Rate"]) : "0";
                // LotNo is empty and Rate is "0" when the stock has no such column.
                dtStock.Rows.Add(SeqNo, ItemId, WarehouseId, dtLots.Columns.Contains("LotNo") ? lot["LotNo"] : "", qty, rate);
                DataRow r = ItemList.NewRow();
                // Each lot gets a full copy of the item's values, then its own Qty and Rate. Two
                // lots give two item rows.
                r.ItemArray = item[0].ItemArray;
                r["Qty"] = qty; r["Rate"] = rate;
                ItemList.Rows.Add(r);
            }
            // At least one lot needs a quantity, or the popup stays open with this message.
            if (ItemList.Rows.Count == 0) throw new Exception("Please Enter Quantity...");
            return true;
        }
    }
}
