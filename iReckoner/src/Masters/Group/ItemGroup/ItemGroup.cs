using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Group.ItemGroup
{
    /// <summary>
    /// ItemGroup master on the master host: the browse grid or ireckUSC_ItemGroupMaster.
    /// </summary>
    public class ItemGroup : iReckMasterHostFrm
    {
        /// <summary>
        /// Opened by the menu (1_7_3) and as a dialog by ItemGroupMasterFrm's AddNew.
        /// </summary>
        public ItemGroup() : this("Item Group", "1_7_3") { }

        public ItemGroup(string FormHeader, string MenuId)
            : base(FormHeader, MenuId, "ItemGroup", new iReckoner.Masters.ItemGroupMaster.ireckUSC_ItemGroupMaster()) { }
    }
}
