using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Company_Master
{
    /// <summary>
    /// Entry control of the Company master (t_company_master, key CompanyId).
    /// </summary>
    public class ireckUSC_CompanyMaster : iReckUscMasterEntry
    {
        public ireckUSC_CompanyMaster() : base("Company", "t_company_master", "CompanyId") { }

        internal void SaveCompanyMasterUsc()
        {
            SaveMaster();
        }
    }
}
