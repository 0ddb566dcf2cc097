using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.TestDefn
{
    /// <summary>
    /// Entry control of the Test master (t_test_defn, key TestId).
    /// </summary>
    public class iReckUscTestDefn : iReckUscMasterEntry
    {
        public iReckUscTestDefn() : base("Test", "t_test_defn", "TestId") { }

        internal void SaveDesignationMaster()
        {
            SaveMaster();
        }
    }
}
