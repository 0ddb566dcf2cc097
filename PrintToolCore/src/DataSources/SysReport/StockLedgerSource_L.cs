/*
 * Holds one stock ledger row: document identifiers, dates and serial numbers as strings, with
 * receipt, issue and balance quantities as decimals.
 */
namespace PrintToolCore.DataSources.SysReport {
    public class StockLedgerSource_L  {
        public int X {             get; set; }
        public long ItemId {             get; set; }
        public string DocId {             get; set; }
        public string DocDesc {             get; set; }
        public string DocDate {             get; set; }
        public string DocSlNo {             get; set; }
        public string DocNo {             get; set; }
        public string ItemName {             get; set; }
        public string UOM {             get; set; }
        public decimal RecptQty {             get; set; }
        public decimal IssueQty {             get; set; }
        /// <summary>
        /// BalanceQty is stored as given; nothing in this class derives it from RecptQty and
        /// IssueQty.
        /// </summary>
        public decimal BalanceQty {             get; set; }
    }
}
