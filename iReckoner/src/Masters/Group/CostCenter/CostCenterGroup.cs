namespace iReckoner.Masters.Group.CostCenter
{
    /// <summary>
    /// Cost centres as the menu (1_4_12) opens them: the cost centre master screen.
    /// </summary>
    public class CostCenterGroup : iReckoner.Masters.Cost_Centre_Definition.iReckCostCentreMasterFrm
    {
        public CostCenterGroup() : base("Cost Centre", "1_4_12") { }
    }
}
