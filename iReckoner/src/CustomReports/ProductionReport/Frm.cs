/*
 * Binds a date-filtered copy of the production schedule table to a grid, using date editors and a
 * refresh button supplied by the hosting form. The six-argument constructor stores the controls
 * and calls init. Init sets the dates to the current month and loads the grid, then wires the
 * buttons. Later refresh clicks re-run the same query and filter with whatever dates the editors
 * then hold, and the save button's handler has no body.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows;
using Reporting.R3;
using System.Management;


namespace iReckoner.CustomReports.ProductionReport
{
    class Frm
    {

        #region Declarations

        private GridControl gc = null;
        private GridView gView = null;
        private DateEdit FromDate = null;
        private DateEdit ToDate = null;
        private SimpleButton BtnRefresh = null;
        private SimpleButton BtnSave = null;

        #endregion


        #region Constructor

        public Frm()
        {
        }

        /// <summary>
        /// The editors and buttons are used at once by init, so they must be non-null; the
        /// parameterless constructor stores and wires nothing.
        /// </summary>
        public Frm(GridControl pgc, GridView pgView, DateEdit pFromDate, DateEdit pToDate, SimpleButton pRefresh, SimpleButton pSave)
        {
            gc = pgc;
            gView = pgView;
            FromDate = pFromDate;
            ToDate = pToDate;
            BtnRefresh = pRefresh;
            BtnSave = pSave;
            init();
        }

        #endregion


        #region Methods

        #region init
        private void init()
        {
            LoadForm();
            BtnSave.Click += BtnSave_Click;
            BtnRefresh.Click += (s, e) => BtnRefresh_Click();
        }
        #endregion

        #region LoadForm
        private void LoadForm()
        {
            try
            {

                // Going back Day - 1 days lands on the first of the month, for example from the
                // 17th back 16 days; the time of day is kept.
                FromDate.DateTime = System.DateTime.Now.AddDays((System.DateTime.Now.Day - 1) * -1);
                // Going one month ahead, then back by today's day number, gives the month's last
                // day: 17 March becomes 17 April, then 31 March.
                ToDate.DateTime = System.DateTime.Now.AddMonths(1).AddDays(-1 * System.DateTime.Now.Day);

                BtnRefresh_Click();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }
        #endregion LoadForm

        #region BtnRefresh_Click
        private void BtnRefresh_Click()
        {
            try
            {


                String sSQL = "                             \n" +
        "                            select \n" +
        "\t                           *\n" +
        "                            from\n" +
        "\t                            t_prod_schedule                            \n" +
        "                            \t                           \n" +
        "                                ;";
                // Uses the first result table only; any failure, including no table returned, is
                // reported by the catch below rather than thrown to the form. Only the rows whose
                // dates overlap the From/To period are kept.
                System.Data.DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, sSQL).Tables[0];
                // Dates are written as #MM/dd/yyyy# in the invariant culture because that is the
                // literal form DataView filter expressions read, so the editors' time of day is
                // dropped.
                dt.DefaultView.RowFilter = string.Format(System.Globalization.CultureInfo.InvariantCulture, "StartDate <= #{0:MM/dd/yyyy}# and EndDate >= #{1:MM/dd/yyyy}#", ToDate.DateTime, FromDate.DateTime);
                // ToTable copies only the visible rows into a new DataTable, which the hosting
                // form later reads back from DataSource as a DataTable.
                gc.DataSource = dt.DefaultView.ToTable();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }




        }


        #endregion BtnRefresh_Click

        #region BtnSave_Click

        private void BtnSave_Click(object sender, EventArgs e)
        {
        } 
        #endregion BtnSave_Click

        #endregion

    }
}
