using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Machine
{
    /// <summary>
    /// Entry control of the Machine master (t_machine_master, key MachineId).
    /// </summary>
    public class iReckUscMachineMaster : iReckUscMasterEntry
    {
        public iReckUscMachineMaster() : base("Machine", "t_machine_master", "MachineId") { }

        internal void SaveMachineMaster()
        {
            SaveMaster();
        }
    }
}
