/*
 * Holds the data that print layouts read: an employee record, a document source that bundles
 * header objects with line details and tax rows, an executive contact record, and one tax summary
 * row. Every class here is a plain container. Each property reads and writes a private field with
 * no checks, conversion or side effects. A caller fills an object by setting properties and then
 * hands it on, since nothing here computes, parses or validates a value. All fields start as null,
 * and the two list properties stay null until a list is assigned, so readers must allow for null
 * everywhere.
 */
using System;
using System.Collections.Generic;
#region Appname Specific
using System.Data.Common;
#endregion
namespace PrintToolCore.DataSources
{
    /// <summary>
    /// Flat employee record with one text field per item: document header values, attendance
    /// counts, organisation placement, personal details, statutory and bank numbers, and a
    /// permanent address. No property depends on another, so a caller may set any subset in any
    /// order.
    /// </summary>
    public class Employee
    {
        #region Private vars
        /// <summary>
        /// Header values for the printed document are stored exactly as given and never formatted
        /// here.
        /// </summary>
        private string _docSlNo;
        private string _nameOnHeader;
        private string _docDate;
        /// <summary>
        /// Rates and day counts are kept as strings, so a caller must parse them before doing any
        /// arithmetic. Nothing here checks that present, absent and holiday days match the month's
        /// day count.
        /// </summary>
        private string _currencyRate;
        private string _salaryPeriod;
        private string _salaryDays;
        private string _salaryMonthDays;
        private string _presentDays;
        private string _absentDays;
        private string _holiDays;
        /// <summary>
        /// _costCenter and _costCentre are separate fields behind separate properties. Setting one
        /// leaves the other unchanged, so a layout that reads the other spelling gets null or an
        /// older value.
        /// </summary>
        private string _costCenter;
        private string _division;
        private string _location;
        private string _project;
        private string _department;
        private string _jobNumber;
        private string _employeeId;
        private string _employeeRefId;
        /// <summary>
        /// The name parts are kept apart and never joined here. A layout that wants a full name
        /// must concatenate them and handle a null middle name.
        /// </summary>
        private string _employeeFirstName;
        private string _employeeMidName;
        private string _employeeLastName;
        private string _fatherName;
        private string _motherName;
        private string _bloodGroup;
        private string _gender;
        private string _nationality;
        private string _category;
        private string _employeeType;
        /// <summary>
        /// Dates are plain text in whatever format the caller supplied. Nothing puts the birth,
        /// joining, confirmation and leaving dates in order or checks that they parse.
        /// </summary>
        private string _birthDate;
        private string _joiningDate;
        private string _confDate;
        private string _leavingDate;
        private string _designation;
        private string _grade;
        private string _shift;
        private string _costCentre;
        private string _panNo;
        private string _pfAccNo;
        private string _esiNo;
        private string _esiDespName;
        private string _bankAccNo;
        private string _bankName;
        private string _leavegroup;
        /// <summary>
        /// Fields prefixed Per form one address block, with two address lines, unlike the three
        /// lines in Executive.
        /// </summary>
        private string _perAdd1;
        private string _perAdd2;
        private string _perCity;
        private string _perEmail;
        private string _perState;
        private string _perTelephone;
        private string _perFax;
        private string _perZip;
        private string _perCountry;
        #endregion

        #region Public Property
        /// <summary>
        /// Each property below directly gets and sets the matching field above, so a null or empty
        /// string is stored as is and read back unchanged.
        /// </summary>
        public string DocSlNo { get { return _docSlNo; } set { _docSlNo = value; } }
        public string NameOnHeader { get { return _nameOnHeader; } set { _nameOnHeader = value; } }
        public string DocDate { get { return _docDate; } set { _docDate = value; } }
        public string CurrencyRate { get { return _currencyRate; } set { _currencyRate = value; } }
        public string SalaryPeriod { get { return _salaryPeriod; } set { _salaryPeriod = value; } }
        public string SalaryDays { get { return _salaryDays; } set { _salaryDays = value; } }
        public string SalaryMonthDays { get { return _salaryMonthDays; } set { _salaryMonthDays = value; } }
        public string PresentDays { get { return _presentDays; } set { _presentDays = value; } }
        public string AbsentDays { get { return _absentDays; } set { _absentDays = value; } }
        public string HoliDays { get { return _holiDays; } set { _holiDays = value; } }
        public string CostCenter { get { return _costCenter; } set { _costCenter = value; } }
        public string Division { get { return _division; } set { _division = value; } }
        public string Location { get { return _location; } set { _location = value; } }
        public string Project { get { return _project; } set { _project = value; } }
        public string Department { get { return _department; } set { _department = value; } }
        public string JobNumber { get { return _jobNumber; } set { _jobNumber = value; } }
        public string EmployeeId { get { return _employeeId; } set { _employeeId = value; } }
        public string EmployeeRefId { get { return _employeeRefId; } set { _employeeRefId = value; } }
        public string EmployeeFirstName { get { return _employeeFirstName; } set { _employeeFirstName = value; } }
        public string EmployeeMidName { get { return _employeeMidName; } set { _employeeMidName = value; } }
        public string EmployeeLastName { get { return _employeeLastName; } set { _employeeLastName = value; } }
        public string FatherName { get { return _fatherName; } set { _fatherName = value; } }
        public string MotherName { get { return _motherName; } set { _motherName = value; } }
        public string BloodGroup { get { return _bloodGroup; } set { _bloodGroup = value; } }
        public string Gender { get { return _gender; } set { _gender = value; } }
        public string Nationality { get { return _nationality; } set { _nationality = value; } }
        public string Category { get { return _category; } set { _category = value; } }
        public string EmployeeType { get { return _employeeType; } set { _employeeType = value; } }
        public string BirthDate { get { return _birthDate; } set { _birthDate = value; } }
        public string JoiningDate { get { return _joiningDate; } set { _joiningDate = value; } }
        public string ConfDate { get { return _confDate; } set { _confDate = value; } }
        public string LeavingDate { get { return _leavingDate; } set { _leavingDate = value; } }
        public string Designation { get { return _designation; } set { _designation = value; } }
        public string Grade { get { return _grade; } set { _grade = value; } }
        public string Shift { get { return _shift; } set { _shift = value; } }
        public string CostCentre { get { return _costCentre; } set { _costCentre = value; } }
        public string PanNo { get { return _panNo; } set { _panNo = value; } }
        public string PFAccNo { get { return _pfAccNo; } set { _pfAccNo = value; } }
        public string EsiNo { get { return _esiNo; } set { _esiNo = value; } }
        public string EsiDespName { get { return _esiDespName; } set { _esiDespName = value; } }
        public string BankAccNo { get { return _bankAccNo; } set { _bankAccNo = value; } }
        public string BankName { get { return _bankName; } set { _bankName = value; } }
        public string Leavegroup { get { return _leavegroup; } set { _leavegroup = value; } }
        public string PerAdd1 { get { return _perAdd1; } set { _perAdd1 = value; } }
        public string PerAdd2 { get { return _perAdd2; } set { _perAdd2 = value; } }
        public string PerCity { get { return _perCity; } set { _perCity = value; } }
        public string PerEmail { get { return _perEmail; } set { _perEmail = value; } }
        public string PerState { get { return _perState; } set { _perState = value; } }
        public string PerTelephone { get { return _perTelephone; } set { _perTelephone = value; } }
        public string PerFax { get { return _perFax; } set { _perFax = value; } }
        public string PerZip { get { return _perZip; } set { _perZip = value; } }
        public string PerCountry { get { return _perCountry; } set { _perCountry = value; } }

        #endregion
    }

    /// <summary>
    /// Root object for a custom document that gathers header-level objects such as CompanyInfo,
    /// Party and Warehouse together with the line details and tax rows. It only holds references
    /// and never creates the child objects, so each stays null until assigned. Because the setters
    /// keep the reference they are given, one child instance can be shared by several sources.
    /// </summary>
    public class CustomDocumentDataSource
    {
        #region Private Vars
        private CompanyInfo _companyInfo;
        private UnitInfo _unitInfo;
        private Party _party;
        private Executive _executive;
        private Agent _agent;
        private SecondaryUOMCon _secondaryUOMCon;
        private Warehouse _warehouse;
        private Consignee _consignee;
        private Attribute _attribute;
        private Transporter _transporter;
        private Note _note;
        private Terms _terms;
        /// <summary>
        /// The two lists hold the caller's list objects themselves, so items added to a list after
        /// assignment are visible through the property.
        /// </summary>
        private List<CustomTaxList> _customTaxLists;
        private List<CustomDocDetail> _customDocDetails;
        private DocumentInfo _documentInfo;
        #endregion

        #region Public Property
       public CompanyInfo CompanyInfo { get { return _companyInfo; } set { _companyInfo = value; } }
        public UnitInfo UnitInfo { get { return _unitInfo; } set { _unitInfo = value; } }
        public Party Party { get { return _party; } set { _party = value; } }
        public Executive Executive { get { return _executive; } set { _executive = value; } }
        public Agent Agent { get { return _agent; } set { _agent = value; } }
        /// <summary>
        /// SecondaryUOMCons, Attributes, Transporters and Notes have plural names, but each holds
        /// one object of the named type, not a collection. These names also differ from their field
        /// names, and code that binds by property name must use the plural spelling.
        /// </summary>
        public SecondaryUOMCon SecondaryUOMCons { get { return _secondaryUOMCon; } set { _secondaryUOMCon = value; } }
        public Warehouse Warehouse { get { return _warehouse; } set { _warehouse = value; } }
        public Consignee Consignee { get { return _consignee; } set { _consignee = value; } }
        public Attribute Attributes { get { return _attribute; } set { _attribute = value; } }
        public Transporter Transporters { get { return _transporter; } set { _transporter = value; } }
        public Note Notes { get { return _note; } set { _note = value; } }
        public Terms Terms { get { return _terms; } set { _terms = value; } }

        /// <summary>
        /// TaxList exposes _customTaxLists under a different name. It returns the same list
        /// instance that was assigned, not a copy, so changes made through it affect every holder
        /// of that list.
        /// </summary>
        public List<CustomTaxList> TaxList { get { return _customTaxLists; } set { _customTaxLists = value; } }
        public List<CustomDocDetail> CustomDocDetails { get { return _customDocDetails; } set { _customDocDetails = value; } }
        /// <summary>
        /// DocumentInfo is assigned on its own, and no code ties it to the contents of the two
        /// lists.
        /// </summary>
        public DocumentInfo DocumentInfo { get { return _documentInfo; } set { _documentInfo = value; } }
        #endregion
    }

    /// <summary>
    /// Contact and registration record for an executive, with address lines, phones, email, and tax
    /// or account numbers, all held as text with plain get and set access.
    /// </summary>
    public class Executive
    {
        private string _name;
        private string _address1;
        private string _address2;
        private string _address3;
        private string _city;
        private string _state;
        private string _country;
        private string _zipCode;
        private string _email;
        private string _mobile;
        private string _telephone1;
        private string _telephone2;
        private string _telephone3;
        private string _faxNo;
        private string _refNo;
        private string _statecd;
        private string _taxNo;
        private string _tinNo;
        private string _vatNo;
        private string _accountNo;
        public string Name { get { return _name; } set { _name = value; } }
        public string Address1 { get { return _address1; } set { _address1 = value; } }
        public string Address2 { get { return _address2; } set { _address2 = value; } }
        public string Address3 { get { return _address3; } set { _address3 = value; } }
        public string City { get { return _city; } set { _city = value; } }
        public string State { get { return _state; } set { _state = value; } }
        public string Country { get { return _country; } set { _country = value; } }
        public string ZipCode { get { return _zipCode; } set { _zipCode = value; } }
        public string Email { get { return _email; } set { _email = value; } }
        public string Mobile { get { return _mobile; } set { _mobile = value; } }
        public string Telephone1 { get { return _telephone1; } set { _telephone1 = value; } }
        public string Telephone2 { get { return _telephone2; } set { _telephone2 = value; } }
        public string Telephone3 { get { return _telephone3; } set { _telephone3 = value; } }
        public string FaxNo { get { return _faxNo; } set { _faxNo = value; } }
        public string RefNo { get { return _refNo; } set { _refNo = value; } }
        /// <summary>
        /// This property is spelled in lower case, unlike the rest. C# names are case-sensitive, so
        /// references must write statecd exactly.
        /// </summary>
        public string statecd { get { return _statecd; } set { _statecd = value; } }
        /// <summary>
        /// The tax, TinNo and VAT numbers each have their own field, and none is derived from
        /// another.
        /// </summary>
        public string TaxNo { get { return _taxNo; } set { _taxNo = value; } }
        public string TinNo { get { return _tinNo; } set { _tinNo = value; } }
        public string VatNo { get { return _vatNo; } set { _vatNo = value; } }
        public string AccountNo { get { return _accountNo; } set { _accountNo = value; } }
    }
    /// <summary>
    /// One tax summary row keyed by HsnCode, with every value kept as a string. The class does no
    /// arithmetic, so TotalAmount holds whatever the caller stored rather than Amount plus
    /// TaxAmount. For example, a caller that sets Amount to "100" and TaxAmount to "18" must also
    /// set TotalAmount to "118" itself.
    /// </summary>
    public class CustomTaxList
    {
        private string _hsnCode;
        private string _taxName;
        /// <summary>
        /// TaxValueIgst, TaxValueSgst and TaxValuecgst are stored apart from IGST, SGST, CGST and
        /// TaxValue. Setting one never updates another, so a caller must fill each field that a
        /// layout reads.
        /// </summary>
        private string _taxValueIgst;
        private string _taxValueSgst;
        private string _taxValuecgst;
        private string _taxAmount;
        private string _amount;
        private string _cgst;
        private string _sgst;
        private string _igst;
        private string _totalAmount;
        private string _taxValue;
        public string HsnCode { get { return _hsnCode; } set { _hsnCode = value; } }
        public string TaxName { get { return _taxName; } set { _taxName = value; } }
        public string TaxValueIgst { get { return _taxValueIgst; } set { _taxValueIgst = value; } }
        public string TaxValueSgst { get { return _taxValueSgst; } set { _taxValueSgst = value; } }
        /// <summary>
        /// TaxValuecgst ends in a lower-case cgst, unlike its two neighbours, and must be written
        /// exactly as declared.
        /// </summary>
        public string TaxValuecgst { get { return _taxValuecgst; } set { _taxValuecgst = value; } }
        public string TaxAmount { get { return _taxAmount; } set { _taxAmount = value; } }
        public string Amount { get { return _amount; } set { _amount = value; } }
        public string CGST { get { return _cgst; } set { _cgst = value; } }
        public string SGST { get { return _sgst; } set { _sgst = value; } }
        public string IGST { get { return _igst; } set { _igst = value; } }
        public string TotalAmount { get { return _totalAmount; } set { _totalAmount = value; } }
        public string TaxValue { get { return _taxValue; } set { _taxValue = value; } }
    }
}
