using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Item_UOM_Master
{
    /// <summary>
    /// Entry control of the UOM master (t_uom_defn, key UomId).
    /// </summary>
    public class iReckUscItemUOM : iReckUscMasterEntry
    {
        public iReckUscItemUOM() : base("UOM", "t_uom_defn", "UomId") { }

        internal void SaveItemUOMMasterUSC()
        {
            SaveMaster();
        }
    }
}
