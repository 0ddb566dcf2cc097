/*
 * Holds one date and time format string, static so the whole partial class and any outside code
 * share it: month and day without leading zeros, a four-digit year, a zero-padded 12-hour clock
 * and an AM/PM marker.
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using iReckoner.Masters.DesignerForm;
using iReckoner.Masters.User_Controls;
using Reckoner.References;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraScheduler;

namespace iReckoner.Masters.Customer_Master
{
    public partial class iReckUSC_CustomerMaster : UserControl 
    {
        public static string datePatt = "M/d/yyyy hh:mm:ss tt";
    }
}
