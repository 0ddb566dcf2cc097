using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.PlanogramFrm
{
    /// <summary>
    /// Planogram master on the master host: the browse grid or PlanogramFrmUsc.
    /// </summary>
    public class PlanogramFrm : iReckMasterHostFrm
    {
        public PlanogramFrm(string FormHeader, string MenuId)
            : base(FormHeader, MenuId, "Planogram", new PlanogramFrmUsc()) { }
    }

    /// <summary>
    /// Entry control of the Planogram master (t_planogram_master, key PlanogramId).
    /// </summary>
    public class PlanogramFrmUsc : iReckUscMasterEntry
    {
        public PlanogramFrmUsc() : base("Planogram", "t_planogram_master", "PlanogramId") { }
    }
}
