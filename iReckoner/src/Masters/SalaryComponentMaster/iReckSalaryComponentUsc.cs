using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.SalaryComponentMaster
{
    /// <summary>
    /// Entry control of the Compnt master (t_sal_compnt_master, key CompntId).
    /// </summary>
    public class iReckSalaryComponentUsc : iReckUscMasterEntry
    {
        public iReckSalaryComponentUsc() : base("Compnt", "t_sal_compnt_master", "CompntId") { }

        internal void SaveSalComponentMaster()
        {
            SaveMaster();
        }
    }
}
