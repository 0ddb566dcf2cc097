using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Stage_Master
{
    /// <summary>
    /// Entry control of the Stage master (t_stage_defn, key StageId).
    /// </summary>
    public class iReckUSCStageMaster : iReckUscMasterEntry
    {
        public iReckUSCStageMaster() : base("Stage", "t_stage_defn", "StageId") { }

        internal void SaveStageMasterUSC()
        {
            SaveMaster();
        }
    }
}
