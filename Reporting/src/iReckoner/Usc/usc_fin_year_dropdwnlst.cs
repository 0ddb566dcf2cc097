/*
 * A date-range picker control: a combo box of preset periods fills the From and To date editors,
 * and picking a date by hand switches the preset to the custom range. Each preset is an options
 * item built in LoadFilterList from a "start&end" text pair, which options parses into DateTime
 * values with the end moved to 23:59. The two special entries carry "DR" or "OD" instead of dates,
 * and the handlers recognise them through Desc. In "As Of Date" mode the From date follows the
 * start of the financial year that contains the To date, looked up through Reporting.BISCoreFunc.
 * Callers read the range through From_dateP and To_dateP and may set FilterChange_del, which is
 * called with 1 after a date change leaves From and To in different calendar years.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace iReckoner.Usc
{
    public partial class usc_fin_year_dropdwnlst : XtraUserControl
    {
        /// <summary>
        /// Signature for FilterChange_del; both calls shown pass 1.
        /// </summary>
        public delegate void FilterChange_Delegate(int index);

        /// <summary>
        /// Public field, so any caller may assign or replace it; while it is null the date handlers
        /// skip the notification.
        /// </summary>
        public FilterChange_Delegate FilterChange_del;
        /// <summary>
        /// Bounds of the financial year found by SetFinancialYear; the constructor sets both to 1
        /// Jan 1000 and they keep that value until a lookup succeeds.
        /// </summary>
        private DateTime _FinYear_StDt, _FinYear_EndDt;
        /// <summary>
        /// Returns the editor's value directly, so an end date filled from a preset carries the
        /// 23:59 time added by options.
        /// </summary>
        public DateTime From_dateP
        {
            get
            {
                return dateEdit_From.DateTime;
            }
        }
        public DateTime To_dateP
        {
            get
            {
                return dateEdit_To.DateTime;
            }
        }
        /// <summary>
        /// Cached value, refreshed only on the "As Of Date" paths that call SetFinancialYear.
        /// </summary>
        public DateTime FinYear_StDt
        {
            get { return _FinYear_StDt; }
        }
        public DateTime FinYear_EndDt
        {
            get { return _FinYear_EndDt; }
        }
        /// <summary>
        /// Index into the fixed order built by LoadFilterList; setting it runs
        /// cBoxSelection_SelectedIndexChanged just as a user choice does.
        /// </summary>
        public int SelectionTyp
        {
            get { return cBoxSelection.SelectedIndex; }
            set { this.cBoxSelection.SelectedIndex = value; }
        }
        /// <summary>
        /// Returns the first and last day of the calendar quarter that contains pDate.
        /// </summary>
        private DateTime[] DatesOfQuarter(DateTime pDate)
        {
            // The decimal cast keeps the fraction so Ceiling rounds up: May gives 5/3 = 1.67,
            // ceiling 2, so tempI is 6 and the quarter starts in month 4; integer division would
            // give 1 and the wrong quarter.
            int currQuarter = (int)Math.Ceiling((decimal)pDate.Month / 3);
            int tempI = currQuarter * 3;
            int firstMonthOfQtr = tempI - 2;
            DateTime quarterStartDate = new DateTime(pDate.Year, firstMonthOfQtr, 1);
            // Three months after the first day, minus one day, is the quarter's last day, e.g. 1
            // Apr to 1 Jul, then 30 Jun.
            DateTime quarterEndDate =
            quarterStartDate.AddMonths(3).AddDays(-1);
            return new DateTime[] { quarterStartDate, quarterEndDate };
        }

        /// <summary>
        /// The EditValueChanged handlers are hooked before LoadFilterList, so the default selection
        /// made at its end already runs through them.
        /// </summary>
        public usc_fin_year_dropdwnlst()
        {
            InitializeComponent();
            _FinYear_StDt = new DateTime(1000, 1, 1);
            _FinYear_EndDt = new DateTime(1000, 1, 1);
            this.dateEdit_To.MouseMove += new MouseEventHandler(dateEdit_To_MouseMove);
            this.dateEdit_To.MouseLeave += new EventHandler(dateEdit_To_MouseLeave);
            this.dateEdit_From.MouseMove += new MouseEventHandler(dateEdit_From_MouseMove);
            this.dateEdit_From.MouseLeave += new EventHandler(dateEdit_From_MouseLeave);
            this.cBoxSelection.MouseMove += new MouseEventHandler(cBoxSelection_MouseMove);
            this.cBoxSelection.MouseLeave += new EventHandler(cBoxSelection_MouseLeave);
            // The combo and both date editors share one QueryCloseUp handler, so closing any of
            // the three popups hides the combo button and resets its border.
            this.cBoxSelection.QueryCloseUp += new CancelEventHandler(cBoxSelection_QueryCloseUp);
            this.dateEdit_From.QueryCloseUp += new CancelEventHandler(cBoxSelection_QueryCloseUp);
            this.dateEdit_To.QueryCloseUp += new CancelEventHandler(cBoxSelection_QueryCloseUp);
            this.dateEdit_From.CloseUp += new CloseUpEventHandler(dateEdit_From_CloseUp);
            this.dateEdit_To.CloseUp += new CloseUpEventHandler(dateEdit_To_CloseUp);
            this.dateEdit_To.EditValueChanged += new EventHandler(dateEdit_To_EditValueChanged);
            this.dateEdit_From.EditValueChanged += new EventHandler(dateEdit_From_EditValueChanged);           
            LoadFilterList();
        }
        private void LoadFilterList()
        {

            DevExpress.XtraEditors.Controls.ComboBoxItemCollection cb = cBoxSelection.Properties.Items;
            // The finally block makes sure EndUpdate runs even if adding an item throws.
            cb.BeginUpdate();
            try
            {
                // Each range is written as "dd/MMM/yyyy&dd/MMM/yyyy" text and parsed back by
                // options; every preset is fixed to the date on which the control was built.
                cb.Add(new options("Today", DateTime.Now.ToString("dd/MMM/yyyy") + "&" + DateTime.Now.ToString("dd/MMM/yyyy")));
                

                cb.Add(new options("Yesterday", DateTime.Now.AddDays(-1).ToString("dd/MMM/yyyy") + "&" + DateTime.Now.AddDays(-1).ToString("dd/MMM/yyyy")));

                DateTime current = DateTime.Now;
                int n = (int)current.DayOfWeek;
                // DayOfWeek counts Sunday as 0, so going back n days reaches Sunday and forward 6
                // - n reaches Saturday: on a Wednesday n is 3, giving the Sunday three days
                // earlier to the Saturday three days later.
                cb.Add(new options("This Week (Sun-Sat)", current.AddDays((n) * -1).ToString("dd/MMM/yyyy") + "&" + current.AddDays(6 - n).ToString("dd/MMM/yyyy")));

                DateTime current2 = DateTime.Now.AddDays(-7);
                n = (int)current2.DayOfWeek;
                // Same Sunday-to-Saturday calculation, applied to a date seven days back, which
                // lies in the previous week.
                cb.Add(new options("Last Week (Sun-Sat)", current2.AddDays((n) * -1).ToString("dd/MMM/yyyy") + "&" + current2.AddDays(6 - n).ToString("dd/MMM/yyyy")));
           
                    current = DateTime.Now;
                    // Going back six days gives seven days counting today; "Last 30 Days" likewise
                    // goes back 29.
                    cb.Add(new options("Last 7 Days", current.AddDays(-6).ToString("dd/MMM/yyyy") + "&" + current.ToString("dd/MMM/yyyy")));


                current = DateTime.Now;
                int yr = DateTime.Now.Year;
                DateTime firstofmonth = new DateTime(yr, DateTime.Now.Month, 1);
                // The next month's first day minus one day gives this month's last day, e.g. 1 Feb
                // 2024 gives 29 Feb 2024.
                cb.Add(new options("This Month", firstofmonth.ToString("dd/MMM/yyyy") + "&" + firstofmonth.AddMonths(1).AddDays(-1).ToString("dd/MMM/yyyy")));

                int year = DateTime.Now.AddMonths(-1).Year;
                 // Year and month both come from a date one month back, so in January this yields
                 // December of the previous year.
                 firstofmonth = new DateTime(year, DateTime.Now.AddMonths(-1).Month, 1);
                cb.Add(new options("Last Month", firstofmonth.ToString("dd/MMM/yyyy") + "&" + firstofmonth.AddMonths(1).AddDays(-1).ToString("dd/MMM/yyyy")));

                    current = DateTime.Now;
                    cb.Add(new options("Last 30 Days", current.AddDays(-29).ToString("dd/MMM/yyyy") + "&" + current.ToString("dd/MMM/yyyy")));

                
             
                    current = DateTime.Now;
                    DateTime[] rval = DatesOfQuarter(current);
                    cb.Add(new options("This Quarter", rval[0].ToString("dd/MMM/yyyy") + "&" + rval[1].ToString("dd/MMM/yyyy")));

                    current = DateTime.Now.AddMonths(-3);
                    rval = DatesOfQuarter(current);
                    // Any date three months back lies in the previous quarter: from February that
                    // is November of the prior year, so the range is 1 Oct to 31 Dec.
                    cb.Add(new options("Last Quarter", rval[0].ToString("dd/MMM/yyyy") + "&" + rval[1].ToString("dd/MMM/yyyy")));


                try
                {
                    // The result is used as [start, end]; if the call throws, the message is shown
                    // and both financial-year entries are left out, which moves each later entry
                    // two places up.
                    DateTime[] finyr = new Reporting.BISCoreFunc().GetFinacialYear(DateTime.Now);

                    cb.Add(new options("This Financial Year", finyr[0].ToString("dd/MMM/yyyy") + "&" + finyr[1].ToString("dd/MMM/yyyy")));
                    // The previous financial year is the current one shifted back one year at both
                    // ends.
                    cb.Add(new options("Last Financial Year", finyr[0].AddYears(-1).ToString("dd/MMM/yyyy") + "&" + finyr[1].AddYears(-1).ToString("dd/MMM/yyyy")));
                   
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }

                // 1 Jan plus twelve months minus one day gives 31 Dec of the same year.
                cb.Add(new options("This Year", new DateTime(DateTime.Now.Year, 1, 1).ToString("dd/MMM/yyyy") + "&" + new DateTime(DateTime.Now.Year, 1, 1).AddMonths(12).AddDays(-1).ToString("dd/MMM/yyyy")));
                cb.Add(new options("Last Year", new DateTime(DateTime.Now.AddYears(-1).Year, 1, 1).ToString("dd/MMM/yyyy") + "&" + new DateTime(DateTime.Now.AddYears(-1).Year, 1, 1).AddMonths(12).AddDays(-1).ToString("dd/MMM/yyyy")));

                // These two entries carry the markers "DR" and "OD" in place of dates.
                cb.Add(new options("Date Range", "DR"));
                cb.Add(new options("As Of Date", "OD"));
            }

            finally
            {
                cb.EndUpdate();
            }
            // Index 5 is "This Month"; setting it fills both date editors through
            // cBoxSelection_SelectedIndexChanged.
            this.cBoxSelection.SelectedIndex = 5;
        }        
        /// <summary>
        /// Cancels a From value later than the current To and shows a message; it is attached only
        /// at the end of cBoxSelection_SelectedIndexChanged.
        /// </summary>
        private void dateEdit_From_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.NewValue is DateTime && (DateTime)e.NewValue > dateEdit_To.DateTime)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Start Date Should be Less then End Date");
                e.Cancel = true;
                
            }
        }

        /// <summary>
        /// Mirror of the From check: cancels a To value earlier than the current From.
        /// </summary>
        private void dateEdit_To_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.NewValue is DateTime && (DateTime)e.NewValue < dateEdit_From.DateTime)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("End Date Should be Greater then Start Date");
                e.Cancel = true;
            }

        }
        /// <summary>
        /// In "As Of Date" mode a new To date looks up its financial year again and moves From to
        /// that year's start.
        /// </summary>
        private void dateEdit_To_EditValueChanged(object sender, EventArgs e)
        {
            if (((options)this.cBoxSelection.SelectedItem).Desc == "OD")
            {
                SetFinancialYear();
                this.dateEdit_From.DateTime = this._FinYear_StDt;

            }
            // Only a change that leaves From and To in different calendar years is reported, e.g.
            // From 1 Apr 2023 and To 31 Mar 2024.
            if (this.FilterChange_del != null)
                if (this.dateEdit_From.DateTime.Year != dateEdit_To.DateTime.Year)
                    FilterChange_del(1);
          
        }
        private void dateEdit_From_EditValueChanged(object sender, EventArgs e)
        {
            
            if (this.FilterChange_del != null )
                if(this.dateEdit_From.DateTime.Year != dateEdit_To.DateTime.Year)
                    FilterChange_del(1);
        }
        /// <summary>
        /// Picking a To date switches the selection to index 14, which is "Date Range" when both
        /// financial-year entries exist; that entry keeps the picked dates. In "As Of Date" mode
        /// the selection stays.
        /// </summary>
        private void dateEdit_To_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (((options)this.cBoxSelection.SelectedItem).Desc == "OD")
            {
            }

            else
                this.cBoxSelection.SelectedIndex = 14;
        }

        /// <summary>
        /// Same rule as for the To popup: outside "As Of Date" mode a picked From date switches the
        /// selection to index 14.
        /// </summary>
        private void dateEdit_From_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (((options)this.cBoxSelection.SelectedItem).Desc != "OD")
                this.cBoxSelection.SelectedIndex = 14;
        }

        private void dateEdit2_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void dateEdit_To_MouseMove(object sender, MouseEventArgs e)
        {
        }
        private void dateEdit_To_MouseLeave(object sender, EventArgs e)
        {
        }
        private void dateEdit_From_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void dateEdit_From_MouseLeave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Hovering shows the combo's drop-down button with a simple border.
        /// </summary>
        private void cBoxSelection_MouseMove(object sender, MouseEventArgs e)
        {
            this.cBoxSelection.Properties.Buttons[0].Visible = true;
            this.cBoxSelection.BorderStyle = BorderStyles.Simple;
        }

        /// <summary>
        /// The button stays visible while the list is open; cBoxSelection_QueryCloseUp hides it
        /// once the list closes.
        /// </summary>
        private void cBoxSelection_MouseLeave(object sender, EventArgs e)
        {
            ComboBoxEdit cb=(ComboBoxEdit)sender;
            if (!cb.IsPopupOpen)
            {
                this.cBoxSelection.BorderStyle = BorderStyles.Default;
                this.cBoxSelection.Properties.Buttons[0].Visible = false;
            }
        }
        /// <summary>
        /// A click anywhere on the editor opens its calendar unless the editor is read-only.
        /// </summary>
        private void dateEdit_To_Click(object sender, EventArgs e)
        {
            if (!this.dateEdit_To.Properties.ReadOnly)
                this.dateEdit_To.ShowPopup();
        }
   

   
        private void cBoxSelection_QueryCloseUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.cBoxSelection.Properties.Buttons[0].Visible = false;
            this.cBoxSelection.BorderStyle = BorderStyles.Default;
        }
        private void cBoxSelection_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The validators are detached while the two dates are set one after the other: going
            // from January 2024 to "Last Year" sets To to 31 Dec 2023 23:59 while From is still 1
            // Jan 2024, which dateEdit_To_EditValueChanging would cancel. Removing a handler that
            // is not attached has no effect, which covers the first call.
            this.dateEdit_To.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dateEdit_To_EditValueChanging);
            this.dateEdit_From.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dateEdit_From_EditValueChanging);

            if (this.cBoxSelection.SelectedIndex > -1)
            {
                // "Date Range" keeps the dates already shown and only enables From for editing.
                if (((options)this.cBoxSelection.SelectedItem).Desc == "DR" || ((options)this.cBoxSelection.SelectedItem).Desc=="AT"  )
                {
                    this.dateEdit_From.Enabled = true;
                }

                else
                    if (((options)this.cBoxSelection.SelectedItem).Desc == "OD")
                    {
                        // SetFinancialYear reads To before To is set to now; setting To then
                        // raises dateEdit_To_EditValueChanged, which looks up the financial year
                        // again from the new To and moves From to that year's start.
                        SetFinancialYear();
                        this.dateEdit_From.DateTime = this._FinYear_StDt;
                        this.dateEdit_To.DateTime = DateTime.Now;
                    }
                    else
                    {
                        // To is written before From, both taken from the parsed preset.
                        this.dateEdit_To.DateTime = ((options)this.cBoxSelection.SelectedItem).toDate;
                        this.dateEdit_From.DateTime = ((options)this.cBoxSelection.SelectedItem).fromDate;
                        this.dateEdit_From.Enabled = true;
                    }
            }

            // Reattached after the update, so later manual edits are checked.
            this.dateEdit_To.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dateEdit_To_EditValueChanging);
            this.dateEdit_From.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dateEdit_From_EditValueChanging);

        }
        /// <summary>
        /// Looks up the financial year that contains the current To date and caches its bounds.
        /// </summary>
        private void SetFinancialYear()
        {
            try
            {
                DateTime[] _rval = new Reporting.BISCoreFunc().GetFinacialYear(this.dateEdit_To.DateTime);
                // A result is kept only when its end date differs from 1 Jan 1000, the value the
                // constructor gives both fields; otherwise the previous bounds stay, and an
                // exception only shows its message.
                if (_rval[1] != new DateTime(1000, 1, 1))
                {
                    _FinYear_EndDt = _rval[1];
                    _FinYear_StDt = _rval[0];
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Copies the parent's colour, not this control's own new BackColor, to the combo and both
        /// date editors.
        /// </summary>
        private void usc_fin_year_dropdwnlst_BackColorChanged(object sender, EventArgs e)
        {
            this.dateEdit_To.BackColor = this.Parent.BackColor;
            this.dateEdit_From.BackColor = this.Parent.BackColor;
            this.cBoxSelection.BackColor = this.Parent.BackColor;

        }


        /// <summary>
        /// The designer hides the text editor, so a click anywhere on the combo opens its list.
        /// </summary>
        private void cBoxSelection_Click(object sender, EventArgs e)
        {
            this.cBoxSelection.ShowPopup();
        }

        private void dateEdit_From_Click(object sender, EventArgs e)
        {
        
            if(!this.dateEdit_From.Properties.ReadOnly)
                this.dateEdit_From.ShowPopup();

        }
        /// <summary>
        /// Fills contextMenuStrip1 with one entry per financial-year row for company id '00000001',
        /// newest first, each with a submenu of months.
        /// </summary>
        private void LoadFinYears()
        {
            ToolStripMenuItem ii = new ToolStripMenuItem("zzz");
            DataSet gg = Reporting.BISCoreFunc.Exec_Select_query(@"Select t_fa_fin_yr_defn.fyd_cur_fin_yr_from as fr_yr,
                        t_fa_fin_yr_defn.fyd_cur_fin_yr_to as to_yr,
                        t_fa_fin_yr_defn.fyd_sts 
                        From t_fa_fin_yr_defn 
                        where  (t_fa_fin_yr_defn.fyd_co_id = '00000001') Order by  t_fa_fin_yr_defn.fyd_cur_fin_yr_from desc");
            foreach (DataRow d in gg.Tables[0].Rows)
            {
                // The label shows the first and last months, e.g. "Apr-2023 TO Mar-2024"; columns
                // 0 and 1 are read as DateTime.
                ii = new ToolStripMenuItem(((DateTime)d[0]).ToString("MMM-yyyy") + " TO " +((DateTime)d[1]).ToString("MMM-yyyy"));
                AddMonthItems(ref ii, (DateTime)d[0], (DateTime)d[1]);
                this.contextMenuStrip1.Items.Add(ii);
            }

        }
        /// <summary>
        /// Adds to ii an "(All)" entry for the whole span, then one entry per month.
        /// </summary>
        private void AddMonthItems(ref ToolStripMenuItem ii, DateTime st_dt, DateTime end_dt)
        {
            ToolStripMenuItem it = new ToolStripMenuItem("(All)");
            // The label "Today" is never shown here; x_Click reads only the dates.
            it.Tag = new options("Today", st_dt.ToString("dd/MMM/yyyy") + "&" + end_dt.ToString("dd/MMM/yyyy"));
            it.Click += new EventHandler(x_Click);
            ii.DropDownItems.Add(it);
            DateTime dt=st_dt;
            // Steps one month at a time while dt is not past end_dt: 1 Apr 2023 to 31 Mar 2024
            // gives twelve entries, April to March, and stops at 1 Apr 2024. Each entry runs from
            // dt to the day before the same day of the next month.
            for (; dt <= end_dt; dt = dt.AddMonths(1))
            {
                it = new ToolStripMenuItem(GetMonthName(dt.Month));
                it.Click += new EventHandler(x_Click);
                it.Tag = new options("Today", dt.ToString("dd/MMM/yyyy") + "&" + dt.AddMonths(1).AddDays(-1).ToString("dd/MMM/yyyy"));
                ii.DropDownItems.Add(it);
            }
        }

        /// <summary>
        /// Copies the clicked entry's range into To and then From; the combo selection is left
        /// unchanged.
        /// </summary>
        private void x_Click(object sender, EventArgs e)
        {
            this.dateEdit_To.DateTime = ((options)((ToolStripMenuItem)sender).Tag).toDate;
            this.dateEdit_From.DateTime = ((options)((ToolStripMenuItem)sender).Tag).fromDate;
            this.dateEdit_From.Enabled = true;
        }
        /// <summary>
        /// Maps a month number to its label; dt.Month is always 1 to 12, so each call from
        /// AddMonthItems matches a case.
        /// </summary>
        private string GetMonthName(int i)
        {
            string rval="";
            switch (i)
            {
                case 1:
                    rval="January"; break;
                case 2:
                    rval="Fabuary"; break;
                case 3:
                    rval="March"; break;
                case 4:
                    rval="April"; break;
                case 5:
                    rval="May"; break;
                case 6:
                    rval="June"; break;
                case 7:
                    rval="July"; break;
                case 8:
                    rval="August"; break;
                case 9:
                    rval="September"; break;
                case 10:
                    rval="October"; break;
                case 11:
                    rval="November"; break;
                case 12:
                    rval="December"; break;
                       

            }
            return rval;
        }
    }

     /// <summary>
     /// Combo and menu item that pairs a display label with a date range parsed from
     /// "start&amp;end" text.
     /// </summary>
     public class options
     {
         string Description;
         DateTime From, To;
         string Dates;
         /// <summary>
         /// For the "Date Range" and "As Of Date" entries Dates takes the marker first, then
         /// parsing throws and the exception is swallowed, so Desc still returns "DR" or "OD" while
         /// From and To keep DateTime's default value.
         /// </summary>
         public options(string description, string dates)
         {
             try
             {
                 Description = description;
                 if (description != "DR" && description != "AT")
                 {
                     Dates = dates;
                     // Part 0 of the split is the start and part 1 the end; DateTime.Parse reads
                     // the dd/MMM/yyyy text with the current culture.
                     this.From = DateTime.Parse(dates.Split(new char[] { '&' })[0]);
                     this.To = DateTime.Parse(dates.Split(new char[] { '&' })[1]);
                     // The end moves to 23:59 on its day, so the range takes in times up to
                     // 23:59:00 of the last day.
                     this.To = this.To.AddHours(23);
                     this.To = this.To.AddMinutes(59);
                 }
             }
             catch (Exception)
             {
             }
         }
         public DateTime fromDate
         {
             get
             {
                 return From;
             }
         }
         public DateTime toDate
         {
             get
             {
                 return To;
             }
         }

         /// <summary>
         /// Returns the raw dates text, not the label: "DR", "OD" or the "start&amp;end" pair.
         /// </summary>
         public string Desc
         {
             get
             {
                 return Dates;
             }
         }
         /// <summary>
         /// The label is what ComboBoxEdit shows for this item.
         /// </summary>
         public override string ToString()
         {
             return Description;
         }
     }
    
}
