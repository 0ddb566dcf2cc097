using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.User_Group
{
    /// <summary>
    /// Entry control of the UserGroup master (t_user_group_master, key UserGroupId).
    /// </summary>
    public class ireckUSC_UserGroup : iReckUscMasterEntry
    {
        public ireckUSC_UserGroup() : base("UserGroup", "t_user_group_master", "UserGroupId") { }

        internal void SaveUserGroupMasterUsc()
        {
            SaveMaster();
        }
    }
}
