/*
 * Shows a schedule form where the user picks daily, weekly or monthly recurrence, and only the
 * options panel for that choice is visible. The three panels share one position, so switching
 * between them only changes visibility. GetWeekDays turns the current choices into day numbers
 * from 1 (Sunday) to 7 (Saturday). GetRecurInfo reads that list along with the monthly day-or-week
 * setting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Reporting.R3.Definition
{
    public partial class ReportSheduler_defn : Form
    {
        public ReportSheduler_defn()
        {
            InitializeComponent();
            // The designer places the daily and monthly panels to the right, outside the 393-wide
            // client area. Moving them onto the weekly panel's spot lets the visibility toggle
            // swap them in place.
            panel_dailyrecur.Location = panel_MonthlyRecur.Location = panel_weekRecur.Location;
        }

        private void ReportSheduler_defn_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The codes D, W and M match radioGroup1's items. Any other value leaves all three panels
        /// unchanged.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup1.EditValue.ToString() == "D")
            {
                panel_dailyrecur.Visible = true;
                panel_weekRecur.Visible = false;
                panel_MonthlyRecur.Visible = false;
            }
            else if (radioGroup1.EditValue.ToString() == "W")
            {
                panel_dailyrecur.Visible = false;
                panel_weekRecur.Visible = true;
                panel_MonthlyRecur.Visible = false;
            }
            else if (radioGroup1.EditValue.ToString() == "M")
            {
                panel_dailyrecur.Visible = false;
                panel_weekRecur.Visible = false;
                panel_MonthlyRecur.Visible = true;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        private void GetRecurInfo()
        {
            string sRecurType = radioGroup1.EditValue.ToString();
            List<string> weekdays = GetWeekDays();
            int iRecurWhen = 0;
            string recurWhen = "N";

            if (radioGroup1.EditValue.ToString() == "D")
            {
            }
            else if (radioGroup1.EditValue.ToString() == "W")
            {
                return;
            }
            else if (radioGroup1.EditValue.ToString() == "M")
            {
                // In monthly "D" mode the day of the month comes from spinEdit1, which the
                // designer limits to 1–31.
                if (radioGroup_monthly.EditValue.ToString() == "D")
                {
                    recurWhen = "N";
                    iRecurWhen = Convert.ToInt32(spinEdit1.Value);
                }
                else if (radioGroup_monthly.EditValue.ToString() == "T")
                {
                    // Index 4 is "Last" in cmbWeekofmonth and is stored as "L". The other entries
                    // become 1–4; for example, "Third" (index 2) gives "3".
                    if (cmbWeekofmonth.SelectedIndex == 4)
                        recurWhen = "L";
                    else
                        recurWhen = (cmbWeekofmonth.SelectedIndex + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Day numbers run from 1 for Sunday to 7 for Saturday, following the chkWk1–chkWk7
        /// captions and the order of cmbMonth_weekdays.
        /// </summary>
        private List<string> GetWeekDays()
        {
            List<string> weekdays = new List<string>();

            if (radioGroup1.EditValue.ToString() == "D")
            {
                // Daily mode always includes Monday to Friday (2–6). "ED" also adds Sunday (1) and
                // Saturday (7), so every day is covered.
                weekdays.Add("2");
                weekdays.Add("3");
                weekdays.Add("4");
                weekdays.Add("5");
                weekdays.Add("6");

                if (radioGroup_daily.EditValue.ToString() == "ED")
                {
                    weekdays.Add("1");
                    weekdays.Add("7");
                }
            }
            else if (radioGroup1.EditValue.ToString() == "W")
            {
                if (chkWk1.Checked)
                    weekdays.Add("1");
                if (chkWk2.Checked)
                    weekdays.Add("2");
                if (chkWk3.Checked)
                    weekdays.Add("3");
                if (chkWk4.Checked)
                    weekdays.Add("4");
                if (chkWk5.Checked)
                    weekdays.Add("5");
                if (chkWk6.Checked)
                    weekdays.Add("6");
                if (chkWk7.Checked)
                    weekdays.Add("7");
            }
            else if (radioGroup1.EditValue.ToString() == "M")
            {
                // Only the monthly "The" mode adds a day; for example, "Monday" (index 1) gives
                // "2". Monthly "D" mode returns an empty list.
                if (radioGroup_monthly.EditValue.ToString() == "T")
                    weekdays.Add((cmbMonth_weekdays.SelectedIndex + 1).ToString());
            }

            return weekdays;
        }
    }
}
