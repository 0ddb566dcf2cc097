/*
 * Defines three data holders made only of public string auto-properties, with no constructors,
 * methods or validation. The classes do not reference one another, and no property has an
 * initializer, so each value stays null until set. Callers must therefore handle null as well as
 * empty text when reading any field.
 */
namespace PrintToolCore.DataSources
{
    /// <summary>
    /// Party keeps address, contact and tax identifiers as text. statecd and statecd1 are separate
    /// properties, and setting one leaves the other unchanged.
    /// </summary>
    public class Party
    {
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string ZipCode { get; set; }
        public string Email { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Telephone3 { get; set; }
        public string FaxNo { get; set; }
        public string RefNo { get; set; }
        public string statecd { get; set; }
        public string statecd1 { get; set; }
        public string TaxNo { get; set; }
        public string TinNo { get; set; }
        public string VatNo { get; set; }
        public string PlaceOfSupply { get; set; }
        public string contactPerson { get; set; }
        public string AccountNo { get; set; }
    }
    /// <summary>
    /// Warehouse has the same address and phone layout as Party, adds Mobile, and has no tax or
    /// reference fields. The two types share no base class, so copying between them means mapping
    /// each property by hand.
    /// </summary>
    public class Warehouse
    {
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string ZipCode { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Telephone3 { get; set; }
        public string FaxNo { get; set; }
    }
    /// <summary>
    /// Amounts, quantities and dates here are all strings. Any arithmetic or date comparison needs
    /// parsing first, and the text format depends on whatever code sets them.
    /// </summary>
    public class DocumentInfo
    {

        public string PRINTNAME { get; set; }
        public string DocName { get; set; }
        public string DocId { get; set; }
        public string DocType { get; set; }
        public string DocTypeName { get; set; }
        public string DocSlNo { get; set; }
        public string UserId { get; set; }
        public string TotalDebitWordsMillion { get; set; }
        public string TotalCreditWordsMillion { get; set; }
        public string DocDate { get; set; }
        public string EntryDate { get; set; }
        public string RequiredDate { get; set; }
        public string OtherDate { get; set; }
        public string Status { get; set; }
        public string CustRefNo { get; set; }
        public string CustRefDate { get; set; }
        public string RefDocDate1 { get; set; }
        public string DocRemarks { get; set; }
        public string VoucherNo { get; set; }
        /// <summary>
        /// TotalAmount and total_amt are distinct properties, and nothing here keeps them in step.
        /// </summary>
        public string TotalAmount { get; set; }
        public string total_amt { get; set; }
        public string CustomerRefNo { get; set; }
        public string TotalTaxAmount { get; set; }
        public string AmountWithoutDocLvlCharges { get; set; }
        public string Currency { get; set; }
        public string CurrencyFracDesc { get; set; }
        public string CurrencyLongDesc { get; set; }
        /// <summary>
        /// The two amount-in-words strings are stored separately and are not derived from
        /// TotalAmount in this class.
        /// </summary>
        public string AmountInWordsMillion { get; set; }
        public string AmountInWordsLakh { get; set; }
        public string NetTotalQty { get; set; }
        public string FreightName { get; set; }
        public string FreightAmount { get; set; }
        /// <summary>
        /// RoundOfValue, TotalRoundOf and TotalRoundOfValue are independent values that are never
        /// computed from each other.
        /// </summary>
        public string RoundOfValue { get; set; }
        public string TotalRoundOf { get; set; }
        public string TotalRoundOfValue { get; set; }
        public string TotalValuewithoutFreight { get; set; }
        public string TotalValuewithFreight { get; set; }
        public string TotalAmountHEader { get; set; }
        /// <summary>
        /// PartyState and PartyState1 are separate fields, each set on its own.
        /// </summary>
        public string PartyState { get; set; }
        public string PartyState1 { get; set; }
        public string UnitState { get; set; }
        public string Activity { get; set; }

    }

}
