namespace Reporting.R3.DashBoards
{
    /// <summary>
    /// An item a dashboard shows (Chart).
    /// </summary>
    public interface IDashBoardItem
    {
    }

    /// <summary>
    /// How a dashboard item shows its data (ItemInfo.DispType).
    /// </summary>
    public enum DisplayType
    {
    }
}
