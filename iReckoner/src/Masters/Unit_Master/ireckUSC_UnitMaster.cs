using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Unit_Master
{
    /// <summary>
    /// Entry control of the Unit master (t_unit_master, key UnitId).
    /// </summary>
    public class ireckUSC_UnitMaster : iReckUscMasterEntry
    {
        public ireckUSC_UnitMaster() : base("Unit", "t_unit_master", "UnitId") { }

        internal void SaveItemMasterUsc()
        {
            SaveMaster();
        }
    }
}
