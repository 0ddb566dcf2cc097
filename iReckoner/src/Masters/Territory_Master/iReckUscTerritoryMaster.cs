using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Territory_Master
{
    /// <summary>
    /// Entry control of the TerritoryGroup master (t_territory_group_defn, key TerritoryGroupId).
    /// </summary>
    public class iReckUscTerritoryMaster : iReckUscMasterEntry
    {
        public iReckUscTerritoryMaster() : base("TerritoryGroup", "t_territory_group_defn", "TerritoryGroupId") { }

        internal void SaveTerritoryMaster()
        {
            SaveMaster();
        }
    }
}
