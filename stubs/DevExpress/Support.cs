// Stand-in support (not a DevExpress type): what the stand-in's areas share with each other.
using System.Data;

namespace DevExpress.StandInSupport
{
    /// <summary>A control whose shown rows can be printed or exported as a table (grid, pivot, tree).</summary>
    public interface ITableSource
    {
        DataTable GetVisibleTable();
    }
}
