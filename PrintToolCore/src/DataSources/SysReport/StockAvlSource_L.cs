/*
 * Holds one stock availability row as settable properties; AvailableStock is a decimal, so
 * fractional quantities fit.
 */
namespace PrintToolCore.DataSources.SysReport {
    public class StockAvlSource_L {
        public long ItemCode {             get; set; }
        public string ItemName {             get; set; }
        public string Category {             get; set; }
        public string ItemGroupName {             get; set; }
        public string UOM {             get; set; }
        public decimal AvailableStock {             get; set; }
    }
}
