namespace iReckoner.Masters.Group.AccountGroup
{
    /// <summary>
    /// Accounts by group as the menu (1_4_1, 1_4_20) opens them: the account master screen, whose
    /// entry control picks the account group.
    /// </summary>
    public class AccountGroup : iReckoner.Masters.Account_Master.AccountMasterFrm
    {
        public AccountGroup() : base("Account Group", "1_4_1") { }
    }
}
