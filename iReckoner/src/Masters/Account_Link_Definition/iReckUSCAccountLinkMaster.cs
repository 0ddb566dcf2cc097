using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Account_Link_Definition
{
    /// <summary>
    /// Entry control of the account link definitions (t_account_link_defn, key LinkId).
    /// </summary>
    public class iReckUSCAccountLinkMaster : iReckUscMasterEntry
    {
        public iReckUSCAccountLinkMaster() : base("AccountLink", "t_account_link_defn", "LinkId") { }

        internal void LoadAccountLinkMaster()
        {
            AddNewValue();
        }

        internal void SetHeaderText(string HeaderText)
        {
            layoutControlGroup1.Text = HeaderText;
        }
    }
}
