/*
 * Holds one line of a document's detail as plain settable properties. Most are strings; a few are
 * doubles for tax figures. There is no logic, so whatever fills the object decides every value,
 * and no property is derived from another.
 */
namespace PrintToolCore.DataSources
{
    /// <summary>
    /// Each property is an auto-property with no checks, so a null, empty or non-numeric string is
    /// stored exactly as given.
    /// </summary>
    public class DocumentDetail
    {

        public string SeqNo { get; set; }
        public string DocSlNo { get; set; }//Transaction SlNo
        public string AccountName { get; set; }
        public string EntityName { get; set; }
        public string HsnCode { get; set; }
        public string PackQty { get; set; }
        public string PackWeight { get; set; }
        public string PartyName { get; set; }
        public string DrCr { get; set; }
        /// <summary>
        /// Amounts, rates, quantities and dates in this class are strings, so parsing and number or
        /// date formatting are left to the code that fills or reads them.
        /// </summary>
        public string Amount { get; set; }
        public string EntityDesc { get; set; }
        public string Quantity { get; set; }
        public string Quantity2 { get; set; }
        public string UOM { get; set; }
        public string AlternateUOM { get; set; }
        public string AlternateUOMQty { get; set; }
        public string AlternateUOMConvFactor { get; set; }
        public string AlternateQtyWithSecUOM { get; set; }
        public string UOMSymbol { get; set; }
        public string LotNo { get; set; }
        public string PurUom { get; set; }//Purchase
        public string SalesUom { get; set; }//Sales UOM
        public string RequiredDate { get; set; }//Item Required Date
        public string DeliveryDate { get; set; }//Item delivery Date
        public string OtherDate { get; set; }
        public string EntityRate { get; set; }
        public string BasePrice { get; set; }
        public string ProdCharge1 { get; set; }
        public string ProdCharge2 { get; set; }
        public string RefDocSlNo1 { get; set; }
        public string ProdCharge3 { get; set; }
        public string ProdCharge4 { get; set; }
        public string OtherCharge { get; set; }
        public string NetRate { get; set; }
        public string Taxable { get; set; }
        public string TaxPerValue { get; set; }
        /// <summary>
        /// Taxable1 is a double stored apart from the string Taxable; setting one never changes the
        /// other.
        /// </summary>
        public double Taxable1 { get; set; }
        public string TaxGroupName { get; set; }
        public string TaxAmount { get; set; }
        public string DiscountPercentage { get; set; }
        public string TotalAmount { get; set; }
        public string GrandTotalAmount { get; set; }
        public string color { get; set; }
        public string brand { get; set; }
        public string size { get; set; }
        public string Remarks { get; set; }
        public string CostCenter { get; set; }
        public string RefDocName1 { get; set; }
        public string HsnWise { get; set; }
        /// <summary>
        /// These doubles default to 0 when never set, while the string properties default to null,
        /// so a 0 here cannot be told apart from a missing value.
        /// </summary>
        public double igst { get; set; }
        public double cgst { get; set; }
        public double sgst { get; set; }
        public double dTAxamount { get; set; }
        public double TaxValue { get; set; }
        /// <summary>
        /// The ten DetAttr slots are untyped strings whose meaning is not fixed anywhere in this
        /// class.
        /// </summary>
        public string DetAttr1 { get; set; }
        public string DetAttr2 { get; set; }
        public string DetAttr3 { get; set; }
        public string DetAttr4 { get; set; }
        public string DetAttr5 { get; set; }
        public string DetAttr6 { get; set; }
        public string DetAttr7 { get; set; }
        public string DetAttr8 { get; set; }
        public string DetAttr9 { get; set; }
        public string DetAttr10 { get; set; }
        public string DetEntRemarks { get; set; }
    }
}
