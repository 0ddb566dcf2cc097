using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Logistics.PortMaster
{
    /// <summary>
    /// Entry control of the Port master (t_port_master, key PortId).
    /// </summary>
    public class iReckUSCPortMaster : iReckUscMasterEntry
    {
        public iReckUSCPortMaster() : base("Port", "t_port_master", "PortId") { }
    }
}
