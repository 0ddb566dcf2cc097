using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Logistics.Container_Master
{
    /// <summary>
    /// Entry control of the Container master (t_container_master, key ContainerId).
    /// </summary>
    public class iReckUSCContainerMaster : iReckUscMasterEntry
    {
        public iReckUSCContainerMaster() : base("Container", "t_container_master", "ContainerId") { }
    }
}
