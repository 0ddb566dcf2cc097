/*
 * Draws a scrollable bar chart with one line for each schedule row that has both dates, sorted by
 * StartDate. The day axis runs from the earliest start to the latest end. The constructor picks
 * the rows and the date range once. OnPaint scales that range to the visible width and draws
 * labels, the date header and the bars, and OnResize repaints so the scale follows the width.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iReckoner.CustomReports.ProductionReport
{
    /// <summary>
    /// Gantt View tab: one bar a schedule row (its ItemName, or its first column, as the label)
    /// from StartDate to EndDate over the days the rows span; firmed-up rows (Status "F") in green.
    /// </summary>
    public class uscGanttChart : XtraUserControl
    {
        DataRow[] Rows;
        DateTime First, Last;
        const int RowHeight = 22, LabelWidth = 180, Top = 24;

        public uscGanttChart(DataTable dtSource)
        {
            DoubleBuffered = true;
            AutoScroll = true;
            // A missing table or a missing date column gives no rows, and OnPaint then only prints
            // a message.
            Rows = dtSource == null || !dtSource.Columns.Contains("StartDate") || !dtSource.Columns.Contains("EndDate") ? new DataRow[0]
                : dtSource.Select("StartDate is not null and EndDate is not null", "StartDate");
            if (Rows.Length > 0)
            {
                First = Rows.Min(r => Convert.ToDateTime(r["StartDate"])).Date;
                Last = Rows.Max(r => Convert.ToDateTime(r["EndDate"])).Date;
            }
            AutoScrollMinSize = new Size(LabelWidth + 400, Top + RowHeight * (Rows.Length + 1));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics G = e.Graphics;
            // Shifting by AutoScrollPosition lets all the drawing below use content coordinates
            // while the control is scrolled.
            G.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            if (Rows.Length == 0) { G.DrawString("No scheduled rows", Font, Brushes.Black, 8, 8); return; }
            int Days = (Last - First).Days + 1;
            // Days share the width to the right of the 180-pixel label column, taking the control
            // as at least 600 wide and each day as at least 4 pixels: a 1000-pixel control over 30
            // days gives (1000-180-10)/30 = 27 pixels a day.
            float DayWidth = Math.Max(4f, (Math.Max(ClientSize.Width, 600) - LabelWidth - 10) / (float)Days);
            // The date labels step so they stay about 60 pixels apart: at 27 pixels a day the step
            // is 2 days, and at 4 pixels it is 15.
            for (int d = 0; d < Days; d += Math.Max(1, (int)(60 / DayWidth)))
                G.DrawString(First.AddDays(d).ToString("dd/MM"), Font, Brushes.Gray, LabelWidth + d * DayWidth, 4);
            for (int i = 0; i < Rows.Length; i++)
            {
                DataRow R = Rows[i];
                int Y = Top + i * RowHeight;
                string Label = Convert.ToString(R.Table.Columns.Contains("ItemName") ? R["ItemName"] : R[0]);
                G.DrawString(Label, Font, Brushes.Black, 4, Y + 3);
                float X = LabelWidth + (Convert.ToDateTime(R["StartDate"]).Date - First).Days * DayWidth;
                // The width counts both end days, so a bar that starts and ends on the same day is
                // one day wide.
                float W = ((Convert.ToDateTime(R["EndDate"]).Date - Convert.ToDateTime(R["StartDate"]).Date).Days + 1) * DayWidth;
                bool Firm = R.Table.Columns.Contains("Status") && Convert.ToString(R["Status"]) == "F";
                G.FillRectangle(Firm ? Brushes.SeaGreen : Brushes.SteelBlue, X, Y + 3, W, RowHeight - 6);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }
    }
}
