using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.EventMaster
{
    /// <summary>
    /// Event master on the master host: the browse grid or ireckEventMasterUsc.
    /// </summary>
    public class ireckEventMaster : iReckMasterHostFrm
    {
        public ireckEventMaster(string Caption, string YearId, string YearName) : this(Caption, "")
        {
            this.Text = Caption + " " + YearName;
        }

        public ireckEventMaster(string FormHeader, string MenuId)
            : base(FormHeader, MenuId, "Event", new ireckEventMasterUsc()) { }
    }

    /// <summary>
    /// Entry control of the Event master (t_event_master, key EventId).
    /// </summary>
    public class ireckEventMasterUsc : iReckUscMasterEntry
    {
        public ireckEventMasterUsc() : base("Event", "t_event_master", "EventId") { }
    }
}
