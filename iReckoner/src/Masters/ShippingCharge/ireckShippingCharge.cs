using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.ShippingCharge
{
    /// <summary>
    /// ShippingCharge master on the master host: the browse grid or ireckShippingChargeUsc.
    /// </summary>
    public class ireckShippingCharge : iReckMasterHostFrm
    {
        public ireckShippingCharge(string Caption) : this(Caption, "1_4_16") { }

        public ireckShippingCharge(string FormHeader, string MenuId)
            : base(FormHeader, MenuId, "ShippingCharge", new ireckShippingChargeUsc()) { }
    }

    /// <summary>
    /// Entry control of the ShippingCharge master (t_shipping_charge_master, key ShippingChargeId).
    /// </summary>
    public class ireckShippingChargeUsc : iReckUscMasterEntry
    {
        public ireckShippingChargeUsc() : base("ShippingCharge", "t_shipping_charge_master", "ShippingChargeId") { }
    }
}
