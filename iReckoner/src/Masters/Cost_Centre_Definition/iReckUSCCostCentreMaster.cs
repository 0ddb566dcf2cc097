using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Cost_Centre_Definition
{
    /// <summary>
    /// Entry control of the CostCentre master (t_cost_centre_master, key CostCentreId).
    /// </summary>
    public class iReckUSCCostCentreMaster : iReckUscMasterEntry
    {
        public iReckUSCCostCentreMaster() : base("CostCentre", "t_cost_centre_master", "CostCentreId") { }

        internal void SaveCostCentreMasterUSC()
        {
            SaveMaster();
        }
    }
}
