namespace PrintToolCore.DataSources
{
    /// <summary>
    /// One HSN line of a document's tax summary: taxable amount, rates and tax amounts.
    /// </summary>
    public class TaxList
    {
        public string HsnCode { get; set; }
        public string Amount { get; set; }
        public string TaxValue { get; set; }
        public string TaxValuecgst { get; set; }
        public string TaxValueSgst { get; set; }
        public string CGST { get; set; }
        public string SGST { get; set; }
        public string IGST { get; set; }
        public string TaxAmount { get; set; }
    }
}
