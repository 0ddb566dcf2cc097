using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Leave_Master
{
    /// <summary>
    /// Entry control of the Leave master (t_leave_master, key LeaveId).
    /// </summary>
    public class iReckUscLeaveMaster : iReckUscMasterEntry
    {
        public iReckUscLeaveMaster() : base("Leave", "t_leave_master", "LeaveId") { }

        internal void SaveLeaveMaster()
        {
            SaveMaster();
        }
    }
}
