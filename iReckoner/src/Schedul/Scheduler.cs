/*
 * Reads every row of t_prod_schedule into one table and bolds each calendar day that some row's
 * StartDate to EndDate span covers. A read-only grid lists the rows running on the picked day.
 * LoadSchedule runs on Load and is also handed to refresh_del. It fills Dt, which ShowDay then
 * filters, so ShowDay does nothing until a load has succeeded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace iReckoner.Schedul
{
    /// <summary>
    /// Production calendar (menu 9_2_6): a month calendar whose bold days carry production
    /// schedule rows (t_prod_schedule), and the rows running on the picked day.
    /// </summary>
    public class Scheduler : Reckoner.References.ParentReferenceXtraFrom
    {
        MonthCalendar calendar = new MonthCalendar();
        GridControl gridControl1 = new GridControl();
        GridView gridView1 = new GridView();
        DataTable Dt;

        public Scheduler()
        {
            Text = "Scheduler";
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridControl1.Dock = DockStyle.Fill;
            calendar.Dock = DockStyle.Left;
            calendar.MaxSelectionCount = 1;
            Controls.Add(gridControl1);
            Controls.Add(calendar);
            calendar.DateSelected += (s, e) => ShowDay(e.Start);
            refresh_del = LoadSchedule;
            close_del = Close;
            Load += (s, e) => LoadSchedule();
        }

        void LoadSchedule()
        {
            try
            {
                Dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select * from t_prod_schedule").Tables[0];
                calendar.RemoveAllBoldedDates();
                // Rows with a null StartDate or EndDate bold nothing. Otherwise each day from the
                // start through the end is bolded, but only within one year of the start, so a
                // 400-day row bolds only its first 365 or 366 days.
                foreach (DataRow R in Dt.Rows)
                    if (R["StartDate"] != DBNull.Value && R["EndDate"] != DBNull.Value)
                        for (DateTime D = Convert.ToDateTime(R["StartDate"]).Date; D <= Convert.ToDateTime(R["EndDate"]).Date && D < Convert.ToDateTime(R["StartDate"]).AddYears(1); D = D.AddDays(1))
                            calendar.AddBoldedDate(D);
                calendar.UpdateBoldedDates();
                ShowDay(calendar.SelectionStart);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }

        void ShowDay(DateTime Day)
        {
            if (Dt == null) return;
            // For day D, the filter keeps rows that start before the midnight ending D and end at
            // or after the midnight starting D. A row ending at noon on D therefore still shows.
            // The #...# literals are read by DataView in month/day/year order.
            Dt.DefaultView.RowFilter = string.Format("StartDate < #{0:MM/dd/yyyy}# and EndDate >= #{1:MM/dd/yyyy}#", Day.Date.AddDays(1), Day.Date);
            gridControl1.DataSource = Dt.DefaultView;
            gridView1.PopulateColumns();
        }
    }
}
