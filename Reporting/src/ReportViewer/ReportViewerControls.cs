using DevExpress.XtraGrid.Views.Grid;

namespace Reporting.ReportViewer
{
    /// <summary>
    /// The column-header menu of a report grid (the document grid's menu).
    /// </summary>
    public class GridViewColumnButtonMenu : DocEntry.GridViewColumnButtonMenu
    {
        public GridViewColumnButtonMenu(ref GridView view) : base(ref view)
        {
        }
    }

    /// <summary>
    /// An item of the layout-style list: its text and the template file it stands for.
    /// </summary>
    public class options : Reporting.R3.MyControl.options
    {
        public options(string Desc, string Value) : base(Desc, Value)
        {
        }
    }
}
