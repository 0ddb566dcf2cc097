using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Company_Master
{
    /// <summary>
    /// Company master on the master host: the browse grid or ireckUSC_CompanyMaster.
    /// </summary>
    public class CompanyMasterFrm : iReckMasterHostFrm
    {
        public CompanyMasterFrm(string FormHeader, string MenuId)
            : base(FormHeader, MenuId, "Company", new ireckUSC_CompanyMaster()) { }
    }
}
