/*
 * Holds one unit's name, three address lines, city, state, country, zip code, email and
 * registration number as plain mutable string properties. Each getter and setter passes straight
 * through to a private field, so values start as null and are stored unchanged, with no checks.
 */
namespace PrintToolCore.DataSources
{
    public class UnitInfo
    {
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
        /// <summary>
        /// RegistrationNo is a plain string, and no format or length is enforced on it.
        /// </summary>
        private string registrationNo;
        public string RegistrationNo
        {
            get { return registrationNo; }
            set { registrationNo = value; }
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
        /// <summary>
        /// Unlike CompanyInfo, this class has no telephone, fax or website properties, so email is
        /// the only contact value it holds.
        /// </summary>
        private string email;
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
    }
}
