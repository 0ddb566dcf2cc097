/*
 * Draws vertical dark-gray lines running from the page header to the report footer, and disposes
 * designer components. Each createCrossBandLine call appends one line to CrossBandControls and
 * names it from the collection's current size.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using System.Drawing.Imaging;
using Newtonsoft.Json;

namespace PrintToolCore.Report
{
    /// <summary>
    /// Summary description for DocReport.
    /// </summary>
    public partial class DocReport : XtraReport
    {
        private void createCrossBandLine(float x)
        {
            // Shifts the requested position left by 0.6, so x = 100 puts both endpoints at 99.4,
            // keeping the line vertical.
            x = x - 0.6f;
            XRCrossBandLine line = new XRCrossBandLine();

            line.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            line.EndBand = ReportFooter;
            line.EndPointFloat = new DevExpress.Utils.PointFloat(x, 1.999982F);
            line.ForeColor = System.Drawing.Color.DarkGray;
            line.LocationFloat = new DevExpress.Utils.PointFloat(x, 21.875F);
            // The count is read before the Add below, so an empty collection gives _line0, then
            // _line1.
            line.Name = "_line" + CrossBandControls.Count.ToString();
            line.StartBand = PageHeader;
            line.StartPointFloat = new DevExpress.Utils.PointFloat(x, 21.875F);
            line.WidthF = 1F;

            CrossBandControls.Add(line);

        }
        private void DocReport_FillEmptySpace(object sender, BandEventArgs e)
        {
            if (e.Band == Detail)
            {
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Skips disposal when no designer components were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
