using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Logistics.Shipping_Line_Master
{
    /// <summary>
    /// Entry control of the ShippingLine master (t_shipping_line_master, key ShippingLineId).
    /// </summary>
    public class iReckUSCShippingLineMaster : iReckUscMasterEntry
    {
        public iReckUSCShippingLineMaster() : base("ShippingLine", "t_shipping_line_master", "ShippingLineId") { }
    }
}
