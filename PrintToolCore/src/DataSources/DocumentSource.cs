/*
 * Plain data holders that a report reads when printing. DocumentSource gathers the header, party,
 * line, charge and tax parts of a trading document. VoucherDocumentSource does the same for a
 * voucher and carries three VoucherDetail lists. DocumentSalSource pairs an employee and a
 * DocHeader with a list of DocumentSalDetail rows. None of these classes computes, validates or
 * loads anything: a caller builds the entity objects, assigns them through the setters and passes
 * the filled object on. Every field starts as null, so any part the caller skips reaches the
 * report as null.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;

using PrintToolCore.DataSources.Entity;

namespace PrintToolCore.DataSources
{
	/// <summary>
	/// Each property is a direct get/set over its own field. The setter stores the reference it is
	/// given, so later changes to a passed-in list or entity also show through this object.
	/// </summary>
	public class DocumentSource
	{
		private CompanyInfo _companyInfo;
		private UnitInfo _unitInfo;
		private Party _party;
		private Agent _agent;
		private Warehouse _warehouse;
		private DocumentInfo _documentInfo;
		/// <summary>
		/// The line rows for the document. The list is never created here, so it stays null rather
		/// than empty until a caller assigns one.
		/// </summary>
		private List<DocumentDetail> _documentDetails;
		private List<HsnWiseTaxes> _hsnWiseTaxes;

		private Consignee _consignee;
		private Executive _executive;
		private Attribute _attributes;
		private Transporter _transporters;
		private DocumentLevelCharge _documentLevelCharges;
		private DetailLevelChargesInfo _detailLevelChargesInfo;
		private Note _notes;
		private Terms _terms;
		/// <summary>
		/// Tax rates 0, 5, 12 and 18 each get their own typed field. No other rate has a dedicated
		/// slot in this class.
		/// </summary>
		private TaxRate0 _taxRate0;
		private SecondaryUOMCon _secondaryUOMCons;
		private TaxRate5 _taxRate5;
		private TaxRate12 _taxRate12;
		private TaxRate18 _taxRate18;
        /// <summary>
        /// TaxList and TaxList1 share the element type but are separate fields, so assigning one
        /// never changes the other.
        /// </summary>
        private List<TaxList> _taxList;
        private List<TaxList> _taxList1;

		public CompanyInfo CompanyInfo
		{
			get { return _companyInfo; }
			set { _companyInfo = value; }
		}

		public UnitInfo UnitInfo
		{
			get { return _unitInfo; }
			set { _unitInfo = value; }
		}

		public Party Party
		{
			get { return _party; }
			set { _party = value; }
		}

		public Agent Agent
		{
			get { return _agent; }
			set { _agent = value; }
		}

		public Warehouse Warehouse
		{
			get { return _warehouse; }
			set { _warehouse = value; }
		}

		public DocumentInfo DocumentInfo
		{
			get { return _documentInfo; }
			set { _documentInfo = value; }
		}

		public List<DocumentDetail> DocumentDetails
		{
			get { return _documentDetails; }
			set { _documentDetails = value; }
		}

		public List<HsnWiseTaxes> HsnWiseTaxes
		{
			get { return _hsnWiseTaxes; }
			set { _hsnWiseTaxes = value; }
		}

		public Consignee Consignee
		{
			get { return _consignee; }
			set { _consignee = value; }
		}

		public Executive Executive
		{
			get { return _executive; }
			set { _executive = value; }
		}

		public Attribute Attributes
		{
			get { return _attributes; }
			set { _attributes = value; }
		}

		public Transporter Transporters
		{
			get { return _transporters; }
			set { _transporters = value; }
		}

		public DocumentLevelCharge DocumentLevelCharges
		{
			get { return _documentLevelCharges; }
			set { _documentLevelCharges = value; }
		}

		public DetailLevelChargesInfo DetailLevelChargesInfo
		{
			get { return _detailLevelChargesInfo; }
			set { _detailLevelChargesInfo = value; }
		}

		public Note Notes
		{
			get { return _notes; }
			set { _notes = value; }
		}

		public Terms Terms
		{
			get { return _terms; }
			set { _terms = value; }
		}

		public TaxRate0 TaxRate0
		{
			get { return _taxRate0; }
			set { _taxRate0 = value; }
		}

		public SecondaryUOMCon SecondaryUOMCons
		{
			get { return _secondaryUOMCons; }
			set { _secondaryUOMCons = value; }
		}

		public TaxRate5 TaxRate5
		{
			get { return _taxRate5; }
			set { _taxRate5 = value; }
		}

		public TaxRate12 TaxRate12
		{
			get { return _taxRate12; }
			set { _taxRate12 = value; }
		}

		public TaxRate18 TaxRate18
		{
			get { return _taxRate18; }
			set { _taxRate18 = value; }
		}

        public List<TaxList> TaxList
        {
            get { return _taxList; }
            set { _taxList = value; }
        }

        public List<TaxList> TaxList1
        {
            get { return _taxList1; }
            set { _taxList1 = value; }
        }

    }

    /// <summary>
    /// The voucher counterpart of DocumentSource, limited to company, unit, header info,
    /// attributes, notes and three detail lists. Its DocumentInfo is a VoucherDocumentInfo, not the
    /// DocumentInfo type used above.
    /// </summary>
    public class VoucherDocumentSource
	{
		private CompanyInfo _companyInfo;
		private UnitInfo _unitInfo;
        private VoucherDocumentInfo _documentInfo;
		private List<VoucherDetail> _documentDetails;
        private List<VoucherDetail> _documentDetailsdR;
        private List<VoucherDetail> _documentDetailscR;
		private Attribute _attributes;
		private Note _notes;

		public CompanyInfo CompanyInfo
		{
			get { return _companyInfo; }
			set { _companyInfo = value; }
		}

		public UnitInfo UnitInfo
		{
			get { return _unitInfo; }
			set { _unitInfo = value; }
		}

        public VoucherDocumentInfo DocumentInfo
		{
			get { return _documentInfo; }
			set { _documentInfo = value; }
		}

        /// <summary>
        /// VoucherDetails is backed by the field _documentDetails. VoucherDetailsdR and
        /// VoucherDetailscR each hold their own list, so a detail object appears in more than one
        /// list only if the caller adds it to each.
        /// </summary>
        public List<VoucherDetail> VoucherDetails
		{
			get { return _documentDetails; }
			set { _documentDetails = value; }
		}

        public List<VoucherDetail> VoucherDetailsdR
        {
            get { return _documentDetailsdR; }
            set { _documentDetailsdR = value; }
        }

        public List<VoucherDetail> VoucherDetailscR
        {
            get { return _documentDetailscR; }
            set { _documentDetailscR = value; }
        }

		public Attribute Attributes
		{
			get { return _attributes; }
			set { _attributes = value; }
		}

		public Note Notes
		{
			get { return _notes; }
			set { _notes = value; }
		}
	}

    /// <summary>
    /// Holds one printout's worth of data: company, employee, notes, the header values and the
    /// detail rows.
    /// </summary>
    public class DocumentSalSource
	{
        private CompanyInfo _companyInfo;
        private List<DocumentSalDetail> _documentSalDetails;
        private Employee _employee;
		private Note _notes;
        private DocHeader _docHeader;
		public CompanyInfo CompanyInfo
		{
			get { return _companyInfo; }
			set { _companyInfo = value; }
		}

        /// <summary>
        /// Despite its singular name, this property gets and sets the whole list of
        /// DocumentSalDetail rows.
        /// </summary>
        public List<DocumentSalDetail> DocumentSalDetail
        {
            get { return _documentSalDetails; }
            set { _documentSalDetails = value; }
        }
        public Employee Employee
		{
			get { return _employee; }
			set { _employee = value; }
        }

        public Note Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }
        public DocHeader DocHeader
        {
            get { return _docHeader; }
            set { _docHeader = value; }
        }
    }

    /// <summary>
    /// One row holds an earning name and value and a deduction name and value side by side, so a
    /// single row can show one of each. Either pair can be left null.
    /// </summary>
    public class DocumentSalDetail
    {
        private string _EarningName;
        private string _EarningValue;
        private string _DeductionName;
        private string _DeductionValue;

        public string EarningName
        {
            get { return _EarningName; }
            set { _EarningName = value; }
        }
        public string EarningValue
        {
            get { return _EarningValue; }
            set { _EarningValue = value; }
        }
        public string DeductionName
        {
            get { return _DeductionName; }
            set { _DeductionName = value; }
        }
        public string DeductionValue
        {
            get { return _DeductionValue; }
            set { _DeductionValue = value; }
        }
    }
    /// <summary>
    /// Every header value is a string, including the day counts and the net pay amount. Any
    /// arithmetic, rounding or currency formatting must be done before the values are set, because
    /// the class passes text through unchanged.
    /// </summary>
    public class DocHeader
    {
        private string _DocSlNo;
        private string _NameonHeader;
        private string _CurrencySym;
        private string _SalaryPeriod;
        private string _SalaryDays;
        private string _SalaryMonthDays;
        private string _PresentDays;
        private string _NetPayAmount;
        private string _NetPayAmountText;
        private string _AmountInWordsMillion;
        /// <summary>
        /// The two amount-in-words strings are set independently; nothing here derives one from the
        /// other or from NetPayAmount.
        /// </summary>
        private string _AmountInWordsLakh;
        private string _CurrencyLongDesc;

        public string DocSlNo
        {
            get { return _DocSlNo; }
            set { _DocSlNo = value; }
        }
        /// <summary>
        /// NameOnHeader reads and writes the field _NameonHeader; only the field name's casing
        /// differs.
        /// </summary>
        public string NameOnHeader
        {
            get { return _NameonHeader; }
            set { _NameonHeader = value; }
        }
        public string CurrencySym
        {
            get { return _CurrencySym; }
            set { _CurrencySym = value; }
        }
        public string SalaryPeriod
        {
            get { return _SalaryPeriod; }
            set { _SalaryPeriod = value; }
        }
        public string SalaryDays
        {
            get { return _SalaryDays; }
            set { _SalaryDays = value; }
        }
        public string SalaryMonthDays
        {
            get { return _SalaryMonthDays; }
            set { _SalaryMonthDays = value; }
        }
        public string PresentDays
        {
            get { return _PresentDays; }
            set { _PresentDays = value; }
        }
        public string NetPayAmount
        {
            get { return _NetPayAmount; }
            set { _NetPayAmount = value; }
        }
        public string NetPayAmountText
        {
            get { return _NetPayAmountText; }
            set { _NetPayAmountText = value; }
        }
        public string AmountInWordsMillion
        {
            get { return _AmountInWordsMillion; }
            set { _AmountInWordsMillion = value; }
        }
        public string AmountInWordsLakh
        {
            get { return _AmountInWordsLakh; }
            set { _AmountInWordsLakh = value; }
        }
        public string CurrencyLongDesc
        {
            get { return _CurrencyLongDesc; }
            set { _CurrencyLongDesc = value; }
        }
    }
}
