/*
 * Carries the header and totals of one voucher document for printing: identity, party and account,
 * dates, cheque and reference details, currency descriptions, and debit and credit totals in
 * figures and words. Every member is a private string field behind a get/set property that stores
 * and returns its value as given, with no parsing, formatting or validation. With no constructor,
 * each property reads null until a caller sets it, so whoever fills this object decides what each
 * text holds. The using directive lets the BillNo backing field use the String type name, which is
 * the same type as string.
 */
using System;

namespace PrintToolCore.DataSources {
    public class VoucherDocumentInfo {

        /// <summary>
        /// This is free text for the name, while DocType and DocTypeName carry the type separately,
        /// and nothing here keeps the three consistent.
        /// </summary>
        private string docName;


        /// <summary>
        /// Gets the Document Name. Note: This does not specify the type of the 
        /// Document 
        /// </summary>
        public string DocName {
            get {
                return docName;
            }
            set {
                docName = value;
            }
        }


        private string docType;


        /// <summary>
        /// Gets the type of the document. Ex: Receipt
        /// </summary>
        public string DocType {
            get {
                return docType;
            }
            set {
                docType = value;
            }
        }


        private string docTypeName;


        /// <summary>
        /// Gets the name of the document. Ex: CR for a customer
        /// </summary>
        public string DocTypeName {
            get {
                return docTypeName;
            }
            set {
                docTypeName = value;
            }
        }


        /// <summary>
        /// The serial number is kept as text, so leading letters and zeros like those in V00128
        /// survive unchanged.
        /// </summary>
        private string docSlNo;


        /// <summary>
        /// Get's the Serial Number of the voucher Ex: V00128
        /// </summary>
        public string DocSlNo {
            get {
                return docSlNo;
            }
            set {
                docSlNo = value;
            }
        }

        /// <summary>
        /// Party and account names at document level; each VoucherDetail line has its own PartyName
        /// and AccountName, and nothing links these header values to the lines.
        /// </summary>
        private string headerPartyName;

        public string HeaderPartyName {
            get {
                return headerPartyName;
            }
            set {
                headerPartyName = value;
            }
        }

        private string headerAccountName;

        public string HeaderAccountName {
            get {
                return headerAccountName;
            }
            set {
                headerAccountName = value;
            }
        }

        /// <summary>
        /// Dates in this class are strings, not DateTime, so no culture conversion happens here and
        /// a reader gets exactly the format the caller supplied.
        /// </summary>
        private string billDate;

        public string BillDate {
            get {
                return billDate;
            }
            set {
                billDate = value;
            }
        }

        /// <summary>
        /// Declared as String, the System type that the string keyword names, so this field behaves
        /// exactly like the others.
        /// </summary>
        private String billNo;

        public string BillNo {
            get {
                return billNo;
            }
            set {
                billNo = value;
            }
        }

        /// <summary>
        /// The cheque number and ChequeDate are independent strings, so either may be set without
        /// the other.
        /// </summary>
        private string chequeNo;

        public string ChequeNo {
            get {
                return chequeNo;
            }
            set {
                chequeNo = value;
            }
        }

        private string chequeDate;

        public string ChequeDate {
            get {
                return chequeDate;
            }
            set {
                chequeDate = value;
            }
        }

        private string docDate;

        public string DocDate {
            get {
                return docDate;
            }
            set {
                docDate = value;
            }
        }

        private string entryDate;

        public string EntryDate {
            get {
                return entryDate;
            }
            set {
                entryDate = value;
            }
        }

        private string requiredDate;

        public string RequiredDate {
            get {
                return requiredDate;
            }
            set {
                requiredDate = value;
            }
        }

        private string otherDate;

        public string OtherDate {
            get {
                return otherDate;
            }
            set {
                otherDate = value;
            }
        }

        private string status;

        public string Status {
            get {
                return status;
            }
            set {
                status = value;
            }
        }

        /// <summary>
        /// This is the first reference document slot; its name, serial number and date are three
        /// separate properties with no check that they describe the same document.
        /// </summary>
        private string refDocName1;

        public string RefDocName1 {
            get {
                return refDocName1;
            }
            set {
                refDocName1 = value;
            }
        }

        private string refDocSlNo1;

        public string RefDocSlNo1 {
            get {
                return refDocSlNo1;
            }
            set {
                refDocSlNo1 = value;
            }
        }

        private string refDocDate1;

        public string RefDocDate1 {
            get {
                return refDocDate1;
            }
            set {
                refDocDate1 = value;
            }
        }

        /// <summary>
        /// Document-level remarks, separate from the per-line Remarks on VoucherDetail.
        /// </summary>
        private string docRemarks;

        public string DocRemarks {
            get {
                return docRemarks;
            }
            set {
                docRemarks = value;
            }
        }

        /// <summary>
        /// The currency plus its fraction and long descriptions are all stored as text, and this
        /// class derives none of them from another.
        /// </summary>
        private string currency;

        public string Currency {
            get {
                return currency;
            }
            set {
                currency = value;
            }
        }

        private string currencyFracDesc;

        public string CurrencyFracDesc {
            get {
                return currencyFracDesc;
            }
            set {
                currencyFracDesc = value;
            }
        }

        private string currencyLongDesc;

        public string CurrencyLongDesc {
            get {
                return currencyLongDesc;
            }
            set {
                currencyLongDesc = value;
            }
        }


        /// <summary>
        /// Totals are held as text, so this class neither sums the detail line amounts nor checks
        /// that debit equals credit.
        /// </summary>
        private string totalDebit;

        public string TotalDebit {
            get {
                return totalDebit;
            }
            set {
                totalDebit = value;
            }
        }

        private string totalCredit;

        public string TotalCredit {
            get {
                return totalCredit;
            }
            set {
                totalCredit = value;
            }
        }

        /// <summary>
        /// The setter stores the words unchanged, so any cents wording must already be in the value
        /// when it is set; the same holds for the credit version.
        /// </summary>
        private string totalDebitWordsMillion;

        public string TotalDebitWordsMillion {
            get {
                return totalDebitWordsMillion;
            }
            set {
                totalDebitWordsMillion = value;
            }
        }

        private string totalCreditWordsMillion;


        /// <summary>
        /// Gest the total credit in english words. Ex:
        /// "THIRTY FIVE THOUSAND RIYALS ONLY" The cents amount will be appended to this string.
        /// Ex: THIRTY FIVE THOUSAND RIYALS AND 35 AGORAS ONLY
        /// </summary>
        public string TotalCreditWordsMillion {
            get {
                return totalCreditWordsMillion;
            }
            set {
                totalCreditWordsMillion = value;
            }
        }

        /// <summary>
        /// Organization currency, naming the currency of TotalDebitBase when that figure is filled.
        /// </summary>
        private string baseCurrency;

        public string BaseCurrency {
            get {
                return baseCurrency;
            }
            set {
                baseCurrency = value;
            }
        }

        /// <summary>
        /// Stays null when the caller does not set it, so a layout reading it gets null rather than
        /// an empty string or zero.
        /// </summary>
        private string totalDebitBase;


        /// <summary>
        /// This will be total debit amount in the organization currencey. If the organization
        /// is chosen by the user to print in their organization currency
        /// </summary>
        public string TotalDebitBase {
            get {
                return totalDebitBase;
            }
            set {
                totalDebitBase = value;
            }
        }
    }
}
