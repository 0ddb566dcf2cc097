namespace Reckoner.References
{
    /// <summary>
    /// What a layout or query belongs to. The name is sent as the Type of getXmlLayout and
    /// saveXmlLayout; the number (in this order) as the Type of getPreQuery and getPreQueryData.
    /// </summary>
    public enum DocumentNature
    {
        Common,
        Config,
        Master,
        Masters,
        Primary,
        Temporary,
        Transaction,
        Report
    }

    /// <summary>
    /// Kind of a saved layout; only its name is sent (the LayoutType of getLayoutTemplate).
    /// </summary>
    public enum LayoutType
    {
        User,
        Main,
        Grid,
        Entry,
        Tabbed_Visible,
        Group_Visible,
        none,
        RegularView,
        GroupRow,
        MasterData,
        Normal
    }

    /// <summary>
    /// Named input patterns, see Current.GetRegularExpression(ExpressionKey).
    /// </summary>
    public enum ExpressionKey
    {
        NumericAboveZeroWithoutDecimal
    }
}
