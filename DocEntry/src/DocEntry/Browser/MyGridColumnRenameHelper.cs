using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Browser
{
    /// <summary>
    /// Lets the user rename a grid column: a double click on its header asks for the new caption.
    /// </summary>
    public class MyGridColumnRenameHelper
    {
        GridView view;

        public MyGridColumnRenameHelper(GridView view)
        {
            this.view = view;
            view.DoubleClick += view_DoubleClick;
        }

        void view_DoubleClick(object sender, System.EventArgs e)
        {
            GridHitInfo hi = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
            if (hi.HitTest != GridHitTest.Column || hi.Column == null) return;
            string caption = Microsoft.VisualBasic.Interaction.InputBox("Column Caption", "Rename Column", hi.Column.Caption);
            if (caption.Trim() != "") hi.Column.Caption = caption;
        }
    }
}
