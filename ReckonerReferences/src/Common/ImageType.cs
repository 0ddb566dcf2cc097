namespace Reckoner.References.Common
{
    /// <summary>
    /// The icon a report filter shows for the kind of entity it lists.
    /// </summary>
    public enum ImageType
    {
        A_Group,
        Account,
        CC_Group,
        CostCentre,
        Currency,
        Customer,
        Emp_Group,
        Employee,
        EntIcon,
        Godown,
        InvItem,
        PG_Group,
        PG_Product,
        SG_Group,
        Supplier,
        TemplateLayout,
        Territory,
        Unit
    }
}
