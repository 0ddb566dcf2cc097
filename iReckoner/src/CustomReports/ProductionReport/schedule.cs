/*
 * Loads all of t_prod_schedule through the node service and uses a row filter to show only the
 * rows not firmed up that overlap the From/To period. Edited rows are saved back as one table of
 * changes. The constructor sets the period to the current month, wires Refresh and Save to the two
 * buttons and loads once. dt holds the loaded table between Refresh and Save, and errors from
 * either step appear in a message box.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace iReckoner.CustomReports.ProductionReport
{
    /// <summary>
    /// Schedule tab of the production scheduler: the t_prod_schedule rows not yet firmed up whose
    /// dates fall in the From/To period, editable; Save writes the changed rows back (a row whose
    /// Status is set to "F" moves to the FirmUp tab on the next refresh).
    /// </summary>
    class schedule
    {
        private GridControl gc = null;
        private GridView gView = null;
        private DateEdit FromDate = null;
        private DateEdit ToDate = null;
        private DataTable dt = null;

        public schedule(GridControl pgc, GridView pgView, DateEdit pFromDate, DateEdit pToDate, SimpleButton pRefresh, SimpleButton pSave)
        {
            gc = pgc;
            gView = pgView;
            FromDate = pFromDate;
            ToDate = pToDate;
            // Going back Day-1 days gives the first of the month, and adding a month then going
            // back Day days gives its last: on 15 March, From is 1 March and To is 31 March.
            FromDate.DateTime = DateTime.Now.AddDays((DateTime.Now.Day - 1) * -1);
            ToDate.DateTime = DateTime.Now.AddMonths(1).AddDays(-1 * DateTime.Now.Day);
            pRefresh.Click += (s, e) => Refresh();
            pSave.Click += (s, e) => Save();
            Refresh();
        }

        internal void Refresh()
        {
            try
            {
                dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select * from t_prod_schedule").Tables[0];
                dt.TableName = "t_prod_schedule";
                // A row overlaps the period when it starts on or before To and ends on or after
                // From, so a job from 25 Feb to 3 Mar shows for a 1–31 March period; the dates are
                // written as #MM/dd/yyyy# filter literals.
                dt.DefaultView.RowFilter = string.Format("(Status is null or Status <> 'F') and StartDate <= #{0:MM/dd/yyyy}# and EndDate >= #{1:MM/dd/yyyy}#", ToDate.DateTime, FromDate.DateTime);
                gc.DataSource = dt.DefaultView;
                gView.PopulateColumns();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        internal void Save()
        {
            try
            {
                // Closing the editor first commits a cell still being edited, which GetChanges
                // would otherwise miss; with nothing changed, Save returns without a message.
                gView.CloseEditor();
                DataTable Changed = dt.GetChanges();
                if (Changed == null) return;
                DataSet Ds = new DataSet();
                Changed.TableName = "t_prod_schedule";
                Ds.Tables.Add(Changed);
                string Response = Current.NodeService.SaveGridMaster(Current.Profile, Ds, "", "ProdSchedule", true);
                if (Response != "")
                    throw new Exception(Response);
                // Changes are accepted only after the service returns an empty string; any other
                // text is raised and shown, and the rows stay marked as changed.
                dt.AcceptChanges();
                XtraMessageBox.Show("Schedule saved.", "iReckoner");
                Refresh();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
