using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Designation_Master
{
    /// <summary>
    /// Entry control of the Designation master (t_designation_master, key DesignationId).
    /// </summary>
    public class iReckUscDesignationMaster : iReckUscMasterEntry
    {
        public iReckUscDesignationMaster() : base("Designation", "t_designation_master", "DesignationId") { }

        internal void SaveDesignationMaster()
        {
            SaveMaster();
        }
    }
}
