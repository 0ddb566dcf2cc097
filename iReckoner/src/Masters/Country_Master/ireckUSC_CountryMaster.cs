using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Country_Master
{
    /// <summary>
    /// Entry control of the Country master (t_country_master, key CountryId).
    /// </summary>
    public class ireckUSC_CountryMaster : iReckUscMasterEntry
    {
        public ireckUSC_CountryMaster() : base("Country", "t_country_master", "CountryId") { }

        internal void SaveCountryMasterUsc()
        {
            SaveMaster();
        }
    }
}
