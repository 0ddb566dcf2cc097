using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.PriceListEntityLink
{
    /// <summary>
    /// PriceListEntity master on the master host: the browse grid or ireckPriceListEntityLinkUsc.
    /// </summary>
    public class ireckPriceListEntityLink : iReckMasterHostFrm
    {
        public ireckPriceListEntityLink(string Caption) : this(Caption, "1_5_7") { }

        public ireckPriceListEntityLink(string FormHeader, string MenuId)
            : base(FormHeader, MenuId, "PriceListEntity", new ireckPriceListEntityLinkUsc()) { }
    }

    /// <summary>
    /// Entry control of the PriceListEntity master (t_price_list_entity_link, key LinkId).
    /// </summary>
    public class ireckPriceListEntityLinkUsc : iReckUscMasterEntry
    {
        public ireckPriceListEntityLinkUsc() : base("PriceListEntity", "t_price_list_entity_link", "LinkId") { }
    }
}
