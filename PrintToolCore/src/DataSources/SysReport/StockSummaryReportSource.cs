/*
 * Stock summary report sources, laid out like the ledger ones: both variants take a Warehouse
 * filter, the list variant uses the plain column row, and the single-record variant uses a row
 * that adds the joined Item.
 */
using System.Xml.Serialization;

namespace PrintToolCore.DataSources.SysReport
{
    public class StockSummaryReportSource : BaseSysReportSource<StockSummarySource>
    {
        //filters criteria
        public Entity.WarehouseSource Warehouse { get; set; }
    }
    public class StockSummaryListReportSource : BaseSysReportListSource<StockSummarySource_L>
    {
        //filters criteria
        public Entity.WarehouseSource Warehouse { get; set; }
    }


    /// <summary>
    /// Only the list source uses this row; StockSummarySource extends it with Item.
    /// </summary>
    public class StockSummarySource_L
    {
        //report columns
        public long ItemId { get; set; }
        public string ItemName { get; set; }
        public string UOM { get; set; }
        public string CatalogNo { get; set; }
        public string Brand { get; set; }
        public decimal Opening { get; set; }
        public decimal RecptQty { get; set; }
        public decimal IssueQty { get; set; }
        public decimal BalanceQty { get; set; }
    }
    public class StockSummarySource : StockSummarySource_L
    {
        //joined column
        [FieldMap("ItemId",AppEntityType.Item)]
        public Entity.ItemSource Item { get; set; }
    }
}
