using System.Data;

namespace Reporting.DashBoard
{
    /// <summary>
    /// The chat's query helper: SQL to the BIS web service through BISCoreFunc.
    /// </summary>
    internal static class ZENTAVIOCoreFunc
    {
        internal static DataSet Exec_Select_query(string query)
        {
            return BISCoreFunc.Exec_Select_query(query);
        }

        internal static string ExecDMLQuery(string query)
        {
            return BISCoreFunc.ExecDMLQuery(query);
        }
    }
}

namespace Reporting.DashBoard.Common
{
    /// <summary>
    /// The signed-in user as the chat reads it (Reporting.Current, set at login).
    /// </summary>
    internal static class Current
    {
        internal static string UserId { get { return Reporting.Current.UserId; } }
    }
}
