/*
 * Stock ledger report sources: both the single-record and list variants take a Warehouse filter,
 * and only the single-record row adds an Item entity.
 */
using System.Xml.Serialization;

namespace PrintToolCore.DataSources.SysReport
{
    public class StockLedgerReportSource : BaseSysReportSource<StockLedgerSource>
    {
        //filters criteria
        public Entity.WarehouseSource Warehouse { get; set; }
    }

    public class StockLedgerListReportSource : BaseSysReportListSource<StockLedgerSource_L>
    {
        //filters criteria
        public Entity.WarehouseSource Warehouse { get; set; }
    }

    public class StockLedgerSource : StockLedgerSource_L
    {
        //joined column
        [FieldMap("ItemId", AppEntityType.Item)]
        public Entity.ItemSource Item { get; set; }
    }
}
