/*
 * Plain property containers for one sales summary row. The _L class carries flat document,
 * customer, amount and currency values. The derived class adds a Party object, whose FieldMap
 * attribute names the PartyId property and the Party entity type.
 */
using PrintToolCore.DataSources.Entity;

namespace PrintToolCore.DataSources.SysReport {
    public class SalesSummarySource_L {
        public long PartyId {             get; set; }
        /// <summary>
        /// Dates, document numbers and status values are kept as strings, so this class does no
        /// parsing or formatting of them.
        /// </summary>
        public string Date {             get; set; }
       
        public string Customer { get; set; }
       
        public string DocNo {             get; set; }
       
        public string RefDocNo { get; set; }
       
        public string Currency {             get; set; }
       
        public string RefDoc {             get; set; }
       
        public string DocSlNo {             get; set; }
       
        public string Status {             get; set; }
       
        public decimal BasePrice {             get; set; }
       
        public decimal Discount {             get; set; }
       
        public decimal Tax { get; set; }
       
        public decimal NetAmount {             get; set; }
       
        /// <summary>
        /// Both amounts and CurrencyRate are stored as given; no conversion between them happens
        /// here.
        /// </summary>
        public decimal NetAmountInBase {             get; set; }
       
        public string DocStatus {             get; set; }
       
        public decimal CurrencyRate {             get; set; }
    }

    public class SalesSummarySource : SalesSummarySource_L {
        [FieldMap("PartyId", AppEntityType.Party)]
        public PartySource Party {             get; set; }
    }
}
