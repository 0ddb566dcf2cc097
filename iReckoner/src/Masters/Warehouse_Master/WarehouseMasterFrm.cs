using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Warehouse_Master
{
    /// <summary>
    /// Warehouse master on the master host: the browse grid or ireckUSC_WarehouseMaster.
    /// </summary>
    public class WarehouseMasterFrm : iReckMasterHostFrm
    {
        public WarehouseMasterFrm(string FormHeader, string MenuId)
            : base(FormHeader, MenuId, "Warehouse", new ireckUSC_WarehouseMaster()) { }
    }
}
