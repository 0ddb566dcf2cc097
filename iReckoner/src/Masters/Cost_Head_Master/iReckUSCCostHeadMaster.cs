using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Cost_Head_Master
{
    /// <summary>
    /// Entry control of the CostHead master (t_cost_head_master, key CostHeadId).
    /// </summary>
    public class iReckUSCCostHeadMaster : iReckUscMasterEntry
    {
        public iReckUSCCostHeadMaster() : base("CostHead", "t_cost_head_master", "CostHeadId") { }

        internal void SaveCostHeadMasterUsc()
        {
            SaveMaster();
        }
    }
}
