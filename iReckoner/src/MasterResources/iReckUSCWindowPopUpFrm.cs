namespace iReckoner.MasterResources
{
    /// <summary>
    /// The master screens' pick-list for a lookup editor: the entity list of the control's master
    /// pre-query (see Sales.ireckBusinessPartnerFrm), handing back Customer and CustomerId.
    /// </summary>
    public class iReckUSCWindowPopUpFrm : Sales.ireckBusinessPartnerFrm
    {
        public iReckUSCWindowPopUpFrm(string CompId, string UnitId, string DocId, string DocType, string ControlName, string Condition, string DisplayText, string SearchText)
            : base(CompId, UnitId, DocId, DocType, ControlName, Condition, DisplayText, SearchText, "", Current.TYPE.MASTER)
        {
        }
    }
}
