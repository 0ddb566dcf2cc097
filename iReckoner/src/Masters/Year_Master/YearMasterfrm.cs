using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Year_Master
{
    /// <summary>
    /// Year master on the master host: the browse grid or USC_Year_Master.
    /// </summary>
    public class YearMasterfrm : iReckMasterHostFrm
    {
        public YearMasterfrm(string FormHeader, string MenuId) : this(FormHeader, MenuId, new USC_Year_Master()) { }

        YearMasterfrm(string FormHeader, string MenuId, USC_Year_Master Entry)
            : base(FormHeader, MenuId, "Year", Entry, Entry.AddValidations, Entry.SetPosition, Entry.AddNewValue, Entry.SaveYearMaster, Entry.CancelThis)
        {
            Entry.menuid = MenuId;
        }
    }
}
