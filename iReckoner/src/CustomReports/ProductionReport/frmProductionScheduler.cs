/*
 * Hosts a three-tab production scheduler in which helper objects drive the first two tabs and the
 * third draws a Gantt chart from the FirmUp grid's data. The helpers share one pair of date
 * editors and one refresh button, and the chart is rebuilt each time its tab is selected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using DevExpress.XtraSplashScreen;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.IO.Ports;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using iReckoner.CustomReports.ProductionReport;


namespace iReckoner.CustomReports.ProductionReport
{
    public partial class frmProductionScheduler : XtraForm
    {
       
        public frmProductionScheduler()
        {
            InitializeComponent();
            // InitializeComponent must run first because these helpers are handed its controls;
            // Frm stays alive through the handlers it attaches to the buttons.
            schedule frmSchedule = new schedule(gcSceduled, gvSchedule, FromDate, ToDate, btnRefresh, btnSaveSchedule);
            Frm frmFrmUp = new Frm(gcFrmUp, gvFrmUp, FromDate, ToDate, btnRefresh, BtnSaveFrm);
         
        }

        private void frmProductionScheduler_Load(object sender, EventArgs e)
        {
         


        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

            if(e.Page.Name == "tbGanttChart")
            {
                xtraTabControl1.BeginInit();
                xtraTabControl1.SuspendLayout();
                tbGanttChart.SuspendLayout();

                uscGanttChart frm = null;

                // This is the table Frm's refresh bound, or null if no bind happened.
                System.Data.DataTable dtSource = (System.Data.DataTable) gcFrmUp.DataSource;

                // Walks backwards because disposing a child removes it from Controls, which would
                // shift later indexes.
                for (int i = tbGanttChart.Controls.Count - 1; i >= 0; i--)
                {
                    if (tbGanttChart.Controls[i] is uscGanttChart)
                    {
                        tbGanttChart.Controls[i].Dispose();
                    }
                }

                frm = new uscGanttChart(dtSource);


                tbGanttChart.Controls.Add(frm);
                frm.Dock = DockStyle.Fill;

                frm.Refresh();

                xtraTabControl1.EndInit();
                xtraTabControl1.ResumeLayout(false);
                tbGanttChart.ResumeLayout(false);


            }

        }
    }
}
