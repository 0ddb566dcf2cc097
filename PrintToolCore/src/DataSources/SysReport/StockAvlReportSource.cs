/*
 * Stock availability report sources: the list variant uses the plain StockAvlSource_L row, and the
 * single-record variant uses a row that also carries an Item entity mapped from ItemCode.
 */
using System.Xml.Serialization;

namespace PrintToolCore.DataSources.SysReport
{
    public class StockAvlReportSource : BaseSysReportSource<StockAvlSource>
    {
    }

    public class StockAvlListReportSource : BaseSysReportListSource<StockAvlSource_L>
    {
    }

    public class StockAvlSource : StockAvlSource_L
    {
        [FieldMap("ItemCode", AppEntityType.Item)]
        public Entity.ItemSource Item { get; set; }
    }
}
