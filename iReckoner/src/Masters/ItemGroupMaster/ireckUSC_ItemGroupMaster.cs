using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.ItemGroupMaster
{
    /// <summary>
    /// Entry control of the ItemGroup master (t_item_group_defn, key ItemGroupId).
    /// </summary>
    public class ireckUSC_ItemGroupMaster : iReckUscMasterEntry
    {
        public ireckUSC_ItemGroupMaster() : base("ItemGroup", "t_item_group_defn", "ItemGroupId") { }

        internal void SaveItemGroupMasterUSc()
        {
            SaveMaster();
        }
    }
}
