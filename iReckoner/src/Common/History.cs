using System.Data;

namespace iReckoner.Common
{
    /// <summary>
    /// History tab of the entity views: the document history grid of 001 (Common.History). The
    /// views pass the kind of display ("Grid") where 001's grid takes a row filter.
    /// </summary>
    public class History : global::Common.History
    {
        public new void LoadGrid(DataTable dt, string ViewType)
        {
            base.LoadGrid(dt, "");
        }
    }
}
