using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Shift_Master
{
    /// <summary>
    /// Entry control of the Shift master (t_shift_master, key ShiftId).
    /// </summary>
    public class iReckUscShiftMaster : iReckUscMasterEntry
    {
        public iReckUscShiftMaster() : base("Shift", "t_shift_master", "ShiftId") { }

        internal void SaveShiftMaster()
        {
            SaveMaster();
        }
    }
}
