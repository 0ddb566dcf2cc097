/*
 * Holds one consignee's record as plain mutable properties: an id and name, GStNo, a Per-prefixed
 * address group, a second address group with Name, address lines, city, state, country and zip,
 * contact numbers, a reference number and several tax and account numbers. Each property reads and
 * writes its own private field with no checks, so values start as null and come back exactly as
 * set.
 */
namespace PrintToolCore.DataSources
{
    public class Consignee
    {
        private string consigneeId;
        public string ConsigneeId
        {
            get { return consigneeId; }
            set { consigneeId = value; }
        }
        /// <summary>
        /// ConsigneeName and Name below are separate fields; assigning one leaves the other
        /// unchanged.
        /// </summary>
        private string consigneeName;
        public string ConsigneeName
        {
            get { return consigneeName; }
            set { consigneeName = value; }
        }
        private string gstNo;
        /// <summary>
        /// The property is spelled GStNo, unlike GstNo on CompanyInfo, so code that looks
        /// properties up by exact, case-sensitive name must use this casing.
        /// </summary>
        public string GStNo
        {
            get { return gstNo; }
            set { gstNo = value; }
        }
        /// <summary>
        /// The Per-prefixed fields form their own address group, stored apart from Address1, City
        /// and State below; nothing copies values between the two groups.
        /// </summary>
        private string perAdd1;
        public string PerAdd1
        {
            get { return perAdd1; }
            set { perAdd1 = value; }
        }
        private string perCity;
        public string PerCity
        {
            get { return perCity; }
            set { perCity = value; }
        }
        private string perState;
        public string PerState
        {
            get { return perState; }
            set { perState = value; }
        }
        /// <summary>
        /// StateCd here and statecd further down are two distinct properties backed by different
        /// fields, so a value set through one is not visible through the other.
        /// </summary>
        private string stateCd;
        public string StateCd
        {
            get { return stateCd; }
            set { stateCd = value; }
        }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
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
        /// The three telephone slots are kept independently, and an unused slot simply stays null.
        /// </summary>
        private string telephone1;
        public string Telephone1
        {
            get { return telephone1; }
            set { telephone1 = value; }
        }
        private string telephone2;
        public string Telephone2
        {
            get { return telephone2; }
            set { telephone2 = value; }
        }
        private string telephone3;
        public string Telephone3
        {
            get { return telephone3; }
            set { telephone3 = value; }
        }
        private string faxNo;
        public string FaxNo
        {
            get { return faxNo; }
            set { faxNo = value; }
        }
        private string refNo;
        public string RefNo
        {
            get { return refNo; }
            set { refNo = value; }
        }
        private string statecdValue;
        public string statecd
        {
            get { return statecdValue; }
            set { statecdValue = value; }
        }
        /// <summary>
        /// TaxNo, TinNo and VatNo are separate strings with no cross-checks between them.
        /// </summary>
        private string taxNo;
        public string TaxNo
        {
            get { return taxNo; }
            set { taxNo = value; }
        }
        private string tinNo;
        public string TinNo
        {
            get { return tinNo; }
            set { tinNo = value; }
        }
        private string vatNo;
        public string VatNo
        {
            get { return vatNo; }
            set { vatNo = value; }
        }
        /// <summary>
        /// AccountNo is held as a string, so leading zeros and separators are kept as given.
        /// </summary>
        private string accountNo;
        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }
    }
}
