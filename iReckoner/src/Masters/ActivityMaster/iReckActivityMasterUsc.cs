using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.ActivityMaster
{
    /// <summary>
    /// Entry control of the Activity master (t_activity_master, key ActivityId).
    /// </summary>
    public class iReckActivityMasterUsc : iReckUscMasterEntry
    {
        public iReckActivityMasterUsc() : base("Activity", "t_activity_master", "ActivityId") { }

        internal void SaveActivityMasterUSC()
        {
            SaveMaster();
        }
    }
}
