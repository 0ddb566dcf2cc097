using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.ProcessType
{
    /// <summary>
    /// Entry control of the process types (t_process_type_defn, key ProcessTypeId).
    /// </summary>
    public class ProcessType : iReckUscMasterEntry
    {
        public ProcessType() : base("Process", "t_process_type_defn", "ProcessTypeId") { }

        internal void SaveStageMasterUSC()
        {
            SaveMaster();
        }
    }
}
