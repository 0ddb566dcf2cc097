using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.EntityValueMaster
{
    /// <summary>
    /// EntityValue master on the master host: the browse grid or ireck_EntityValue_MasterUsc.
    /// </summary>
    public class ireck_EntityValue_Master : iReckMasterHostFrm
    {
        public ireck_EntityValue_Master(string Caption) : this(Caption, "1_3_9") { }

        public ireck_EntityValue_Master(string FormHeader, string MenuId)
            : base(FormHeader, MenuId, "EntityValue", new ireck_EntityValue_MasterUsc()) { }
    }

    /// <summary>
    /// Entry control of the EntityValue master (t_optentities_value_defn, key EntityValueId).
    /// </summary>
    public class ireck_EntityValue_MasterUsc : iReckUscMasterEntry
    {
        public ireck_EntityValue_MasterUsc() : base("EntityValue", "t_optentities_value_defn", "EntityValueId") { }
    }
}
