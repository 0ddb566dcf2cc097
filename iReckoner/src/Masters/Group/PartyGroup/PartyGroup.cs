namespace iReckoner.Masters.Group.PartyGroup
{
    /// <summary>
    /// Party groups as the menu opens them: "1" from 1_4_10, "2" from 1_3_4; the party group
    /// master screen with its browse grid and entry control.
    /// </summary>
    public class PartyGroup : iReckoner.Masters.Party_Group_Master.ireck_CustomerMasterFrm
    {
        public PartyGroup(string PartyType) : base("Party Group", PartyType == "1" ? "1_4_10" : "1_3_4") { }
    }
}
