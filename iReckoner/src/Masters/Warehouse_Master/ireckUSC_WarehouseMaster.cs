using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Warehouse_Master
{
    /// <summary>
    /// Entry control of the Warehouse master (t_warehouse_master, key WarehouseId).
    /// </summary>
    public class ireckUSC_WarehouseMaster : iReckUscMasterEntry
    {
        public ireckUSC_WarehouseMaster() : base("Warehouse", "t_warehouse_master", "WarehouseId") { }

        internal void SaveWarehouseMasterUsc()
        {
            SaveMaster();
        }
    }
}
