/*
 * Holds one company's details as a plain mutable bag of properties: a logo image, name and address
 * lines, contact numbers, currency texts, registration and tax numbers, bank details, website and
 * notes. Every property is a getter and setter over its own private field, with no validation,
 * conversion or links between fields. Each value therefore starts as null and reads back exactly
 * as it was last assigned.
 */
using System.Drawing;

namespace PrintToolCore.DataSources
{
    public class CompanyInfo
    {
        /// <summary>
        /// Only a reference is kept: the setter stores the Image object it is given and never
        /// disposes it, so the code that creates the image owns its lifetime and must keep it alive
        /// while this object is in use.
        /// </summary>
        private Image logo;
        public Image Logo
        {
            get { return logo; }
            // Assigning a new image drops the old reference without calling Dispose on it.
            set { logo = value; }
        }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// The three address lines are independent strings; nothing joins them or skips empty ones,
        /// so any handling of blank lines is left to the code that reads them.
        /// </summary>
        private string address1;
        public string Address1
        {
            get { return address1; }
            set { address1 = value; }
        }
        private string address2;
        public string Address2
        {
            get { return address2; }
            set { address2 = value; }
        }
        private string address3;
        public string Address3
        {
            get { return address3; }
            set { address3 = value; }
        }
        private string fax;
        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }
        private string telephone;
        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; }
        }
        private string city;
        public string City
        {
            get { return city; }
            set { city = value; }
        }
        private string state;
        public string State
        {
            get { return state; }
            set { state = value; }
        }
        private string country;
        public string Country
        {
            get { return country; }
            set { country = value; }
        }
        private string zipCode;
        public string ZipCode
        {
            get { return zipCode; }
            set { zipCode = value; }
        }
        private string email;
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        /// <summary>
        /// The five currency properties are stored separately and nothing keeps them consistent, so
        /// changing BaseCurrency leaves the symbol and the descriptions as they were.
        /// </summary>
        private string baseCurrency;
        public string BaseCurrency
        {
            get { return baseCurrency; }
            set { baseCurrency = value; }
        }
        private string currencySymbol;
        public string CurrencySymbol
        {
            get { return currencySymbol; }
            set { currencySymbol = value; }
        }
        private string currencyLongDesc;
        public string CurrencyLongDesc
        {
            get { return currencyLongDesc; }
            set { currencyLongDesc = value; }
        }
        private string currencyShortDesc;
        public string CurrencyShortDesc
        {
            get { return currencyShortDesc; }
            set { currencyShortDesc = value; }
        }
        private string currencyFracDesc;
        public string CurrencyFracDesc
        {
            get { return currencyFracDesc; }
            set { currencyFracDesc = value; }
        }
        /// <summary>
        /// The registration numbers from TDSCircle through TaxNo are plain strings: no length,
        /// format or character check is made, and null and empty strings are both kept as given.
        /// </summary>
        private string tDSCircle;
        public string TDSCircle
        {
            get { return tDSCircle; }
            set { tDSCircle = value; }
        }
        private string eSINo;
        public string ESINo
        {
            get { return eSINo; }
            set { eSINo = value; }
        }
        private string iSONo;
        public string ISONo
        {
            get { return iSONo; }
            set { iSONo = value; }
        }
        private string gstNo;
        public string GstNo
        {
            get { return gstNo; }
            set { gstNo = value; }
        }
        private string tinNo;
        public string TinNo
        {
            get { return tinNo; }
            set { tinNo = value; }
        }
        private string taxNo;
        public string TaxNo
        {
            get { return taxNo; }
            set { taxNo = value; }
        }
        /// <summary>
        /// The account number is a string rather than a number, so leading zeros survive.
        /// </summary>
        private string bankAccountNo;
        public string BankAccountNo
        {
            get { return bankAccountNo; }
            set { bankAccountNo = value; }
        }
        private string ifscCode;
        public string IfscCode
        {
            get { return ifscCode; }
            set { ifscCode = value; }
        }
        private string bankName;
        public string BankName
        {
            get { return bankName; }
            set { bankName = value; }
        }
        /// <summary>
        /// StateCd is held apart from State, so setting one neither fills in nor checks the other.
        /// </summary>
        private string stateCd;
        public string StateCd
        {
            get { return stateCd; }
            set { stateCd = value; }
        }
        private string website;
        public string Website
        {
            get { return website; }
            set { website = value; }
        }
        /// <summary>
        /// Notes is free text with no length limit in this class.
        /// </summary>
        private string notes;
        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }
    }
}
