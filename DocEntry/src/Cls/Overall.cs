namespace Cls
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTab;
    using System.Data.SqlClient;
    using System.Drawing.Printing;
    using System.Net.Mail;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
}
#pragma warning restore 1591
