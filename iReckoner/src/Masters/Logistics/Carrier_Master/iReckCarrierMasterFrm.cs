using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Logistics.Carrier_Master
{
    /// <summary>
    /// Carrier master on the master host: the browse grid or iReckCarrierMasterFrmUsc.
    /// </summary>
    public class iReckCarrierMasterFrm : iReckMasterHostFrm
    {
        public iReckCarrierMasterFrm(string FormHeader, string MenuId)
            : base(FormHeader, MenuId, "Carrier", new iReckCarrierMasterFrmUsc()) { }
    }

    /// <summary>
    /// Entry control of the Carrier master (t_carrier_master, key CarrierId).
    /// </summary>
    public class iReckCarrierMasterFrmUsc : iReckUscMasterEntry
    {
        public iReckCarrierMasterFrmUsc() : base("Carrier", "t_carrier_master", "CarrierId") { }
    }
}
