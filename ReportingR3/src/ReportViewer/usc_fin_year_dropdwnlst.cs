/*
 * Builds the report's date filter from a list of named periods, an optional pair of lists for the
 * parts of the financial year, and two date editors. Each period's from and to dates are computed
 * once, from today's date, when the control is constructed. Picking a period in either list writes
 * both dates through SetDates, which raises OnDateChanged once. Editing a date by hand raises it
 * for each change. The host chooses the typed lists with Set_DateFilterType and reads the result
 * through From_dateP, To_dateP and SelectionTyp.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// The report's date filter: a period list (Today ... This Financial Year, Date Range), the
    /// from and to dates, and, when the report asks for a date filter type (Months, Quarters,
    /// Semestes, Year), the periods of that kind in the financial year.
    /// </summary>
    public class usc_fin_year_dropdwnlst : XtraUserControl
    {
        public delegate void DateChanged_del();
        /// <summary>
        /// Called when the dates change (filters whose list depends on the dates reload).
        /// </summary>
        public DateChanged_del OnDateChanged = null;

        public ComboBoxEdit cBoxSelection = new ComboBoxEdit();
        public ComboBoxEdit cmbfiltertypes = new ComboBoxEdit();
        public ComboBoxEdit cmbMonths = new ComboBoxEdit();
        private DateEdit dateEdit_From = new DateEdit();
        private DateEdit dateEdit_To = new DateEdit();
        /// <summary>
        /// True while SetDates writes both editors. It keeps their EditValueChanged handlers quiet,
        /// so the host gets one OnDateChanged after both dates are in place instead of one per
        /// editor.
        /// </summary>
        private bool setting = false;

        /// <summary>
        /// An entry of either list: ToString gives the shown text, and From and To are the
        /// inclusive dates that selecting the entry writes.
        /// </summary>
        private class Period
        {
            public string Text;
            public DateTime From, To;
            public override string ToString() { return Text; }
        }

        public usc_fin_year_dropdwnlst()
        {
            Size = new Size(560, 26);
            cBoxSelection.SetBounds(0, 2, 150, 20);
            cmbfiltertypes.SetBounds(154, 2, 90, 20);
            cmbMonths.SetBounds(248, 2, 110, 20);
            dateEdit_From.SetBounds(362, 2, 95, 20);
            dateEdit_To.SetBounds(461, 2, 95, 20);
            // The dates keep to the right edge, so a narrower host (the spreadsheet report's 396) still shows both.
            dateEdit_From.Anchor = dateEdit_To.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbfiltertypes.Visible = false;
            cmbMonths.Visible = false;
            Controls.AddRange(new Control[] { cBoxSelection, cmbfiltertypes, cmbMonths, dateEdit_From, dateEdit_To });
            foreach (string t in new[] { "Months", "Quarters", "Semestes", "Year" })
                cmbfiltertypes.Properties.Items.Add(t);

            DateTime now = DateTime.Today;
            DateTime fy = FinYearStart(now);
            // n counts days since Sunday, so now.AddDays(-n) is the latest Sunday. On a Wednesday
            // n is 3, and This Week runs from three days back to three days ahead (6 - n).
            int n = (int)now.DayOfWeek;
            // The first day of the current calendar quarter: for August (month 8), (8 - 1) / 3 * 3
            // + 1 gives 7, so the first of July.
            DateTime q = new DateTime(now.Year, (now.Month - 1) / 3 * 3 + 1, 1);
            AddPeriod("Today", now, now);
            AddPeriod("Yesterday", now.AddDays(-1), now.AddDays(-1));
            AddPeriod("This Week (Sun-Sat)", now.AddDays(-n), now.AddDays(6 - n));
            AddPeriod("Last Week (Sun-Sat)", now.AddDays(-n - 7), now.AddDays(-n - 1));
            // Last 7 Days and Last 30 Days include today, hence the -6 and -29.
            AddPeriod("Last 7 Days", now.AddDays(-6), now);
            // The month end is the first of the next month minus one day, which covers every month
            // length and leap years.
            AddPeriod("This Month", new DateTime(now.Year, now.Month, 1), new DateTime(now.Year, now.Month, 1).AddMonths(1).AddDays(-1));
            AddPeriod("Last Month", new DateTime(now.Year, now.Month, 1).AddMonths(-1), new DateTime(now.Year, now.Month, 1).AddDays(-1));
            AddPeriod("Last 30 Days", now.AddDays(-29), now);
            AddPeriod("This Quarter", q, q.AddMonths(3).AddDays(-1));
            AddPeriod("Last Quarter", q.AddMonths(-3), q.AddDays(-1));
            AddPeriod("This Financial Year", fy, fy.AddYears(1).AddDays(-1));
            AddPeriod("Last Financial Year", fy.AddYears(-1), fy.AddDays(-1));
            AddPeriod("This Year", new DateTime(now.Year, 1, 1), new DateTime(now.Year, 12, 31));
            AddPeriod("Last Year", new DateTime(now.Year - 1, 1, 1), new DateTime(now.Year - 1, 12, 31));
            // Date Range is a plain string and not a Period, so the handlers below ignore it and
            // leave the dates for the user to type.
            cBoxSelection.Properties.Items.Add("Date Range");

            cBoxSelection.SelectedIndexChanged += (s, e) =>
            {
                Period p = cBoxSelection.SelectedItem as Period;
                if (p != null)
                    SetDates(p.From, p.To);
            };
            cmbfiltertypes.SelectedIndexChanged += (s, e) => LoadPeriods(Convert.ToString(cmbfiltertypes.EditValue));
            cmbMonths.SelectedIndexChanged += (s, e) =>
            {
                Period p = cmbMonths.SelectedItem as Period;
                if (p != null)
                    SetDates(p.From, p.To);
            };
            dateEdit_From.EditValueChanged += (s, e) => DatesChanged();
            dateEdit_To.EditValueChanged += (s, e) => DatesChanged();
            // Index 5 is This Month, so a new control starts on the current month. The handler
            // fills both dates, and OnDateChanged is still null at this point.
            cBoxSelection.SelectedIndex = 5;
        }

        private void AddPeriod(string text, DateTime from, DateTime to)
        {
            cBoxSelection.Properties.Items.Add(new Period { Text = text, From = from, To = to });
        }

        /// <summary>
        /// The start of the financial year holding the date (the session's financial year gives the
        /// month it starts in; April when it is not known).
        /// </summary>
        private static DateTime FinYearStart(DateTime date)
        {
            // A session start with a year of 1900 or earlier counts as unset, and April is used.
            int month = Current.FinYearStart.Year > 1900 ? Current.FinYearStart.Month : 4;
            DateTime start = new DateTime(date.Year, month, 1);
            // If the start month has not yet come this calendar year, the year began the year
            // before: for a February date with an April start, the previous April is returned.
            return start > date ? start.AddYears(-1) : start;
        }

        private void SetDates(DateTime from, DateTime to)
        {
            setting = true;
            // Both writes happen while setting is on, so neither editor's handler notifies the
            // host.
            dateEdit_To.DateTime = to;
            dateEdit_From.DateTime = from;
            setting = false;
            DatesChanged();
        }

        private void DatesChanged()
        {
            if (!setting && OnDateChanged != null)
                OnDateChanged();
        }

        private void LoadPeriods(string type)
        {
            // Months per entry; a type that is not recognised falls back to one month.
            int months = type == "Quarters" ? 3 : type == "Semestes" ? 6 : type == "Year" ? 12 : 1;
            DateTime fy = FinYearStart(DateTime.Today);
            cmbMonths.Properties.Items.Clear();
            // Entries are cut from the financial-year start up to one year later. Quarters with an
            // April start give April - June, July - September, October - December and January -
            // March. Each To is the next start minus one day.
            for (DateTime d = fy; d < fy.AddYears(1); d = d.AddMonths(months))
                cmbMonths.Properties.Items.Add(new Period { Text = months == 1 ? d.ToString("MMMM") : d.ToString("MMMM") + " - " + d.AddMonths(months).AddDays(-1).ToString("MMMM"), From = d, To = d.AddMonths(months).AddDays(-1) });
        }

        /// <summary>
        /// Shows the periods of the given kind (Months, Quarters, Semestes, Year) beside the list;
        /// any other value shows the list alone.
        /// </summary>
        public void Set_DateFilterType(string DateFilterType)
        {
            // Only the four names added to cmbfiltertypes count, and the match is exact, so any
            // other text hides both extra lists.
            bool typed = cmbfiltertypes.Properties.Items.Contains(DateFilterType);
            cmbfiltertypes.Visible = typed;
            cmbMonths.Visible = typed;
            if (typed)
            {
                // cmbMonths is refilled but nothing in it is selected, so the dates stay as they
                // were until an entry is picked.
                cmbfiltertypes.EditValue = DateFilterType;
                LoadPeriods(DateFilterType);
            }
        }

        /// <summary>
        /// A write here changes one editor directly, so, unlike SetDates, each write that changes a
        /// value raises OnDateChanged on its own.
        /// </summary>
        public DateTime From_dateP
        {
            get { return dateEdit_From.DateTime; }
            set { dateEdit_From.DateTime = value; }
        }

        public DateTime To_dateP
        {
            get { return dateEdit_To.DateTime; }
            set { dateEdit_To.DateTime = value; }
        }

        public int SelectionTyp
        {
            // The index counts the period list in order, with Date Range last at 14.
            get { return cBoxSelection.SelectedIndex; }
            set { cBoxSelection.SelectedIndex = value; }
        }
    }
}
