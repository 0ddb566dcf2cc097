/*
 * Lets the user pick a year and set the open or closed status of that year's twelve monthly
 * periods. Loading fills a year lookup and selects the current financial year. Each new selection
 * reads t_period_master for that year, adds any missing months as new open rows, and binds the
 * result to the grid, where only Status is editable. DtPeriod carries the grid's rows to
 * SaveMaster, which is registered as the base form's save delegate and sends only the closed rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using Reckoner.References;
using System;
using System.Data;
using System.Windows.Forms;



namespace iReckoner.Masters.PeriodMaster
{
    public partial class frmPeriodMaster : ParentReferenceXtraFrom
    {
        public frmPeriodMaster()
        {
            InitializeComponent();
            // Hands SaveMaster to the base form as its save action.
            save = new Save(SaveMaster);
            Formflag = true;
        }

        /// <summary>
        /// Stays null until a year has been selected and loaded.
        /// </summary>
        private DataTable DtPeriod = null;
        private void frmPeriodMaster_Load(object sender, EventArgs e)
        {
            try
            {
                FormLoad();
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message);
            }
        }
        private void FormLoad()
        {
            DataTable DtYear = new DataTable();
            DtYear.Columns.Add("Year");
            DtYear.TableName = "YearId";

            // Eleven rows, from the current calendar year back to ten years earlier.
            for (int i = 0; i <= 10; i++)
                DtYear.Rows.Add((DateTime.Now.Year - i));

            lkeditPeriod.Properties.DataSource = DtYear;
            lkeditPeriod.Properties.DisplayMember = lkeditPeriod.Properties.ValueMember = "Year";
            // A changed EditValue raises lkeditPeriod_EditValueChanged, so the grid loads for this
            // year as the form opens.
            lkeditPeriod.EditValue = Current.FinYear;
        }

        private void lkeditPeriod_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Unbinding first means a failed load leaves no rows from the previous year on
                // screen; DoEvents lets the cleared grid repaint.
                gcPeriod.DataSource = null; Application.DoEvents();
                if (Convert.ToString(lkeditPeriod.EditValue.ToString()) == "") return;

                SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

                DtPeriod = Current.NodeService.ExecuteSelectStatement(Current.Profile, " select * from t_period_master where YearId = " + Convert.ToInt32(lkeditPeriod.EditValue).ToString() + ";").Tables[0];
                DataView dv = DtPeriod.DefaultView; int fm = Current.FinYearFrom.Month;
                // FD starts on the first day of the financial year's opening month in the selected
                // year.
                DateTime FD = new DateTime(Convert.ToInt16(lkeditPeriod.EditValue), fm, 1);

                // Walks twelve months in financial order. With an opening month of 4, PeriodId
                // runs 4 to 12 and then 1 to 3, and SeqNo runs 1 to 12. A month missing from the
                // table gets a new open, active row. A month already present only has its SeqNo
                // renumbered.
                for (int i = 0; i < 12; i++)
                {
                    dv.RowFilter = "YearId=" + lkeditPeriod.EditValue.ToString() + " and PeriodId=" + FD.Month;
                    if (dv.Count == 0)
                    {
                        DataRow dr = DtPeriod.NewRow();
                        dr["CompanyId"] = Current.CompId;
                        dr["YearId"] = lkeditPeriod.EditValue.ToString();
                        dr["SeqNo"] = (i + 1).ToString();
                        dr["PeriodId"] = FD.Month;
                        dr["PeriodName"] = FD.ToString("MMMM");
                        dr["PeriodFrom"] = FD;
                        // One month ahead minus one day gives the month's last day; a February
                        // start yields the end of February.
                        dr["PeriodTo"] = FD.AddMonths(1).AddDays(-1);
                        dr["Status"] = "O";
                        dr["Active"] = "Y";
                        dr["CreatedBy"] = Current.UserId;
                        dr["CreatedDate"] = DateTime.Now;
                        DtPeriod.Rows.Add(dr);
                    }
                    else
                    {
                        dv[0]["SeqNo"] = (i + 1).ToString();
                    }
                    FD = FD.AddMonths(1);
                    // The filter is cleared so that the next pass filters the whole table again.
                    // The SeqNo sort sets the order the grid shows.
                    dv.RowFilter = ""; dv.Sort = "SeqNo";
                }
                gcPeriod.DataSource = DtPeriod;
                DataTable dt = new DataTable();
                dt.Columns.Add("ID"); dt.Columns.Add("Name");
                // Status codes stored as O and C are shown in the grid as Open and Close.
                dt.Rows.Add("O", "Open"); dt.Rows.Add("C", "Close");

                RepositoryItemLookUpEdit Picklist = new RepositoryItemLookUpEdit();
                Picklist.DataSource = dt; Picklist.NullText = "";
                Picklist.ValueMember = "ID";
                Picklist.DisplayMember = "Name";
                Picklist.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));

                gvPeriod.Columns["Status"].ColumnEdit = Picklist;

                gvPeriod.BestFitColumns();
                foreach (GridColumn gc in gvPeriod.Columns)
                {
                    // Six columns stay visible, and Status is the only one that can be focused or
                    // edited.
                    gc.Visible = gc.FieldName == "SeqNo" || gc.FieldName == "PeriodId" || gc.FieldName == "PeriodName" || gc.FieldName == "PeriodTo" || gc.FieldName == "PeriodFrom" || gc.FieldName == "Status" ? true : false;

                    gc.OptionsColumn.AllowEdit = gc.OptionsColumn.AllowFocus = gc.FieldName == "Status" ? true : false;

                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message);
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }

        private void SaveMaster()
        {
            try
            {
                // Moving focus off the current row posts a pending cell edit into DtPeriod before
                // it is read.
                gvPeriod.FocusedRowHandle = -1;

                DataView dv = DtPeriod.DefaultView;
                // Copies only rows whose status is C into a new table. The filter is then cleared
                // so the grid shows every row again.
                dv.RowFilter = "Status = 'C'"; DataTable dt = dv.ToTable(); dv.RowFilter = "";
                dt.TableName = "t_period_master";
                DataSet ds = new DataSet(); ds.Tables.Add(dt);
                string QryResult = Current.NodeService.SaveGridMaster(Current.Profile, ds, lkeditPeriod.EditValue.ToString(), "Period", false);
                XtraMessageBox.Show("Saved Successfully", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
