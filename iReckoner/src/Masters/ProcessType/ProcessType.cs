using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.ProcessType
{
    /// <summary>
    /// Entry control of the process types (t_process_type, key Id), the ones the menu offers.
    /// </summary>
    public class ProcessType : iReckUscMasterEntry
    {
        public ProcessType() : base("Process", "t_process_type", "Id") { }

        internal void SaveStageMasterUSC()
        {
            SaveMaster();
        }
    }
}
