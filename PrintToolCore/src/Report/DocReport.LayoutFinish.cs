/*
 * Builds the final report layout: a two-column label grid, silver cross-band lines and A4 page
 * settings.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Drawing.Printing;

namespace PrintToolCore.Report
{
    public partial class DocReport : XtraReport
    {
        #region 2--5 INIT PART 4 & 5

        /// <summary>
        /// The closing EndInit calls end initialization, so new property settings belong above
        /// them.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.xrTableCell5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_rphr16,
            this.xrLabel_rphr15,
            this.xrLabel_rphr14,
            this.xrLabel_rphr13,
            this.xrLabel_rphr12,
            this.xrLabel_rphr11,
            this.xrLabel_rphr10,
            this.xrLabel_rphr9,
            this.xrLabel_rphr8,
            this.xrLabel_rphr7,
            this.xrLabel_rphr6,
            this.xrLabel_rphr5,
            this.xrLabel_rphr4,
            this.xrLabel_rphr3,
            this.xrLabel_rphr2,
            this.xrLabel_rphr1,
            this.xrLabel_rphr17,
            this.xrLabel_rphr18,
            this.xtrlbl_19, this.xtrlbl_20
            });
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 0.97966195172453138D;
            // 
            // xrLabel_rphr16
            // 
            this.xrLabel_rphr16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr16.Dpi = 100F;
            this.xrLabel_rphr16.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr16.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 93F);
            this.xrLabel_rphr16.Name = "xrLabel_rphr16";
            this.xrLabel_rphr16.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr16.SizeF = new System.Drawing.SizeF(167.6938F, 13.00005F);
            this.xrLabel_rphr16.StylePriority.UseBorders = false;
            this.xrLabel_rphr16.StylePriority.UseFont = false;
            this.xrLabel_rphr16.StylePriority.UsePadding = false;
            this.xrLabel_rphr16.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr16.Text = "xrLabel_rphr16";
            this.xrLabel_rphr16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr15
            // 
            this.xrLabel_rphr15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr15.Dpi = 100F;
            this.xrLabel_rphr15.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr15.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 93.00005F);
            this.xrLabel_rphr15.Name = "xrLabel_rphr15";
            this.xrLabel_rphr15.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr15.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr15.StylePriority.UseBorders = false;
            this.xrLabel_rphr15.StylePriority.UseFont = false;
            this.xrLabel_rphr15.StylePriority.UsePadding = false;
            this.xrLabel_rphr15.Text = "xrLabel_rphr15";
            this.xrLabel_rphr15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr14
            // 
            this.xrLabel_rphr14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr14.Dpi = 100F;
            this.xrLabel_rphr14.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr14.LocationFloat = new DevExpress.Utils.PointFloat(111.1873F, 80.00003F);
            this.xrLabel_rphr14.Name = "xrLabel_rphr14";
            this.xrLabel_rphr14.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr14.SizeF = new System.Drawing.SizeF(167.6938F, 13.00002F);
            this.xrLabel_rphr14.StylePriority.UseBorders = false;
            this.xrLabel_rphr14.StylePriority.UseFont = false;
            this.xrLabel_rphr14.StylePriority.UsePadding = false;
            this.xrLabel_rphr14.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr14.Text = "xrLabel_rphr14";
            this.xrLabel_rphr14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr13
            // 
            this.xrLabel_rphr13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr13.Dpi = 100F;
            this.xrLabel_rphr13.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr13.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 80.00002F);
            this.xrLabel_rphr13.Name = "xrLabel_rphr13";
            this.xrLabel_rphr13.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr13.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr13.StylePriority.UseBorders = false;
            this.xrLabel_rphr13.StylePriority.UseFont = false;
            this.xrLabel_rphr13.StylePriority.UsePadding = false;
            this.xrLabel_rphr13.Text = "xrLabel_rphr13";
            this.xrLabel_rphr13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr12
            // 
            this.xrLabel_rphr12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr12.Dpi = 100F;
            this.xrLabel_rphr12.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr12.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 67.00015F);
            this.xrLabel_rphr12.Name = "xrLabel_rphr12";
            this.xrLabel_rphr12.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr12.SizeF = new System.Drawing.SizeF(167.6938F, 13.00005F);
            this.xrLabel_rphr12.StylePriority.UseBorders = false;
            this.xrLabel_rphr12.StylePriority.UseFont = false;
            this.xrLabel_rphr12.StylePriority.UsePadding = false;
            this.xrLabel_rphr12.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr12.Text = "xrLabel_rphr12";
            this.xrLabel_rphr12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr11
            // 
            this.xrLabel_rphr11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr11.Dpi = 100F;
            this.xrLabel_rphr11.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr11.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 67.00015F);
            this.xrLabel_rphr11.Name = "xrLabel_rphr11";
            this.xrLabel_rphr11.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr11.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr11.StylePriority.UseBorders = false;
            this.xrLabel_rphr11.StylePriority.UseFont = false;
            this.xrLabel_rphr11.StylePriority.UsePadding = false;
            this.xrLabel_rphr11.Text = "xrLabel_rphr11";
            this.xrLabel_rphr11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr10
            // 
            this.xrLabel_rphr10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr10.Dpi = 100F;
            this.xrLabel_rphr10.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr10.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 54.00009F);
            this.xrLabel_rphr10.Name = "xrLabel_rphr10";
            this.xrLabel_rphr10.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr10.SizeF = new System.Drawing.SizeF(167.6938F, 13.00002F);
            this.xrLabel_rphr10.StylePriority.UseBorders = false;
            this.xrLabel_rphr10.StylePriority.UseFont = false;
            this.xrLabel_rphr10.StylePriority.UsePadding = false;
            this.xrLabel_rphr10.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr10.Text = "xrLabel_rphr10";
            this.xrLabel_rphr10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr9
            // 
            this.xrLabel_rphr9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr9.Dpi = 100F;
            this.xrLabel_rphr9.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr9.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 54.00009F);
            this.xrLabel_rphr9.Name = "xrLabel_rphr9";
            this.xrLabel_rphr9.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr9.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr9.StylePriority.UseBorders = false;
            this.xrLabel_rphr9.StylePriority.UseFont = false;
            this.xrLabel_rphr9.StylePriority.UsePadding = false;
            this.xrLabel_rphr9.Text = "xrLabel_rphr9";
            this.xrLabel_rphr9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr8
            // 
            this.xrLabel_rphr8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr8.Dpi = 100F;
            this.xrLabel_rphr8.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr8.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 41.00009F);
            this.xrLabel_rphr8.Name = "xrLabel_rphr8";
            this.xrLabel_rphr8.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr8.SizeF = new System.Drawing.SizeF(167.6938F, 13.00002F);
            this.xrLabel_rphr8.StylePriority.UseBorders = false;
            this.xrLabel_rphr8.StylePriority.UseFont = false;
            this.xrLabel_rphr8.StylePriority.UsePadding = false;
            this.xrLabel_rphr8.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr8.Text = "xrLabel_rphr8";
            this.xrLabel_rphr8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr7
            // 
            this.xrLabel_rphr7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr7.Dpi = 100F;
            this.xrLabel_rphr7.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr7.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 41.00009F);
            this.xrLabel_rphr7.Name = "xrLabel_rphr7";
            this.xrLabel_rphr7.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr7.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr7.StylePriority.UseBorders = false;
            this.xrLabel_rphr7.StylePriority.UseFont = false;
            this.xrLabel_rphr7.StylePriority.UsePadding = false;
            this.xrLabel_rphr7.Text = "xrLabel_rphr7";
            this.xrLabel_rphr7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr6
            // 
            this.xrLabel_rphr6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentInfo.Status")});
            this.xrLabel_rphr6.Dpi = 100F;
            this.xrLabel_rphr6.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr6.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 28.00009F);
            this.xrLabel_rphr6.Name = "xrLabel_rphr6";
            this.xrLabel_rphr6.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr6.SizeF = new System.Drawing.SizeF(167.6938F, 13.00002F);
            this.xrLabel_rphr6.StylePriority.UseBorders = false;
            this.xrLabel_rphr6.StylePriority.UseFont = false;
            this.xrLabel_rphr6.StylePriority.UsePadding = false;
            this.xrLabel_rphr6.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr5
            // 
            this.xrLabel_rphr5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr5.Dpi = 100F;
            this.xrLabel_rphr5.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr5.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 28.00009F);
            this.xrLabel_rphr5.Name = "xrLabel_rphr5";
            this.xrLabel_rphr5.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr5.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr5.StylePriority.UseBorders = false;
            this.xrLabel_rphr5.StylePriority.UseFont = false;
            this.xrLabel_rphr5.StylePriority.UsePadding = false;
            this.xrLabel_rphr5.Text = "xrLabel_rphr5";
            this.xrLabel_rphr5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr4
            // 
            this.xrLabel_rphr4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr4.Dpi = 100F;
            this.xrLabel_rphr4.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr4.LocationFloat = new DevExpress.Utils.PointFloat(111.1873F, 15.00008F);
            this.xrLabel_rphr4.Name = "xrLabel_rphr4";
            this.xrLabel_rphr4.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr4.SizeF = new System.Drawing.SizeF(167.6938F, 13.00003F);
            this.xrLabel_rphr4.StylePriority.UseBorders = false;
            this.xrLabel_rphr4.StylePriority.UseFont = false;
            this.xrLabel_rphr4.StylePriority.UsePadding = false;
            this.xrLabel_rphr4.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr4.Text = "xrLabel_rphr4";
            this.xrLabel_rphr4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr3
            // 
            this.xrLabel_rphr3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr3.Dpi = 100F;
            this.xrLabel_rphr3.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr3.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 15.00009F);
            this.xrLabel_rphr3.Name = "xrLabel_rphr3";
            this.xrLabel_rphr3.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr3.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr3.StylePriority.UseBorders = false;
            this.xrLabel_rphr3.StylePriority.UseFont = false;
            this.xrLabel_rphr3.StylePriority.UsePadding = false;
            this.xrLabel_rphr3.Text = "xrLabel_rphr3";
            this.xrLabel_rphr3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr2
            // 
            this.xrLabel_rphr2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr2.Dpi = 100F;
            this.xrLabel_rphr2.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr2.LocationFloat = new DevExpress.Utils.PointFloat(114.5851F, 2.000014F);
            this.xrLabel_rphr2.Name = "xrLabel_rphr2";
            this.xrLabel_rphr2.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr2.SizeF = new System.Drawing.SizeF(167.6913F, 13.00003F);
            this.xrLabel_rphr2.StylePriority.UseBorders = false;
            this.xrLabel_rphr2.StylePriority.UseFont = false;
            this.xrLabel_rphr2.StylePriority.UsePadding = false;
            this.xrLabel_rphr2.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr2.Text = "xrLabel_rphr2";
            this.xrLabel_rphr2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr1
            // 
            this.xrLabel_rphr1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr1.Dpi = 100F;
            this.xrLabel_rphr1.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr1.LocationFloat = new DevExpress.Utils.PointFloat(1.999999F, 2F);
            this.xrLabel_rphr1.Name = "xrLabel_rphr1";
            this.xrLabel_rphr1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr1.SizeF = new System.Drawing.SizeF(109.0096F, 13F);
            this.xrLabel_rphr1.StylePriority.UseBorders = false;
            this.xrLabel_rphr1.StylePriority.UseFont = false;
            this.xrLabel_rphr1.StylePriority.UsePadding = false;
            this.xrLabel_rphr1.Text = "xrLabel_rphr1";
            this.xrLabel_rphr1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr17
            // 
            this.xrLabel_rphr17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr17.Dpi = 100F;
            this.xrLabel_rphr17.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr17.LocationFloat = new DevExpress.Utils.PointFloat(2.000109F, 106F);
            this.xrLabel_rphr17.Name = "xrLabel_rphr17";
            this.xrLabel_rphr17.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr17.SizeF = new System.Drawing.SizeF(109.0096F, 13F);
            this.xrLabel_rphr17.StylePriority.UseBorders = false;
            this.xrLabel_rphr17.StylePriority.UseFont = false;
            this.xrLabel_rphr17.StylePriority.UsePadding = false;
            this.xrLabel_rphr17.Text = "xrLabel_rphr17";
            this.xrLabel_rphr17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel_rphr18
            // 
            this.xrLabel_rphr18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr18.Dpi = 100F;
            this.xrLabel_rphr18.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr18.LocationFloat = new DevExpress.Utils.PointFloat(111.1872F, 106F);
            this.xrLabel_rphr18.Name = "xrLabel_rphr18";
            this.xrLabel_rphr18.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr18.SizeF = new System.Drawing.SizeF(167.6938F, 13.00005F);
            this.xrLabel_rphr18.StylePriority.UseBorders = false;
            this.xrLabel_rphr18.StylePriority.UseFont = false;
            this.xrLabel_rphr18.StylePriority.UsePadding = false;
            this.xrLabel_rphr18.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr18.Text = "xrLabel_rphr18";
            this.xrLabel_rphr18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xtrlbl_19
            // 
            this.xtrlbl_19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xtrlbl_19.Dpi = 100F;
            this.xtrlbl_19.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xtrlbl_19.LocationFloat = new DevExpress.Utils.PointFloat(0.2924395F, 118.7917F);
            this.xtrlbl_19.Name = "xtrlbl_19";
            this.xtrlbl_19.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xtrlbl_19.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xtrlbl_19.StylePriority.UseBorders = false;
            this.xtrlbl_19.StylePriority.UseFont = false;
            this.xtrlbl_19.StylePriority.UsePadding = false;
            this.xtrlbl_19.Text = "xrLabel_rphr17";
            this.xtrlbl_19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xtrlbl_20
            // 
            this.xtrlbl_20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xtrlbl_20.Dpi = 100F;
            this.xtrlbl_20.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xtrlbl_20.LocationFloat = new DevExpress.Utils.PointFloat(109.478F, 118.7917F);
            this.xtrlbl_20.Name = "xtrlbl_20";
            this.xtrlbl_20.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xtrlbl_20.SizeF = new System.Drawing.SizeF(167.6938F, 13.00005F);
            this.xtrlbl_20.StylePriority.UseBorders = false;
            this.xtrlbl_20.StylePriority.UseFont = false;
            this.xtrlbl_20.StylePriority.UsePadding = false;
            this.xtrlbl_20.StylePriority.UseTextAlignment = false;
            this.xtrlbl_20.Text = "xrLabel_rphr18";
            this.xtrlbl_20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;

            // 
            // xrCrossBandLine8
            // 
            this.xrCrossBandLine8.Dpi = 100F;
            this.xrCrossBandLine8.EndBand = this.ReportFooter;
            this.xrCrossBandLine8.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 289.6101F);
            this.xrCrossBandLine8.ForeColor = System.Drawing.Color.Silver;
            this.xrCrossBandLine8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandLine8.Name = "xrCrossBandLine8";
            this.xrCrossBandLine8.StartBand = this.Detail;
            this.xrCrossBandLine8.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandLine8.WidthF = 1.22549F;
            // 
            // xrCrossBandLine9
            // 
            this.xrCrossBandLine9.Dpi = 100F;
            this.xrCrossBandLine9.EndBand = this.ReportFooter;
            this.xrCrossBandLine9.EndPointFloat = new DevExpress.Utils.PointFloat(768.8048F, 285.9035F);
            this.xrCrossBandLine9.ForeColor = System.Drawing.Color.Silver;
            this.xrCrossBandLine9.LocationFloat = new DevExpress.Utils.PointFloat(768.8048F, 32.3846F);
            this.xrCrossBandLine9.Name = "xrCrossBandLine9";
            this.xrCrossBandLine9.StartBand = this.TopMargin;
            this.xrCrossBandLine9.StartPointFloat = new DevExpress.Utils.PointFloat(768.8048F, 32.3846F);
            this.xrCrossBandLine9.WidthF = 1.225525F;
            // 
            // DocumentSource
            // 
            this.DocumentSource.DataSource = typeof(PrintToolCore.DataSources.DocumentSource);
            this.DocumentSource.Name = "DocumentSource";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Dpi = 100F;
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(24.41599F, 132.0999F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(273.0876F, 13.00003F);
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = " xrLabel11";
            // 
            // Report
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageHeader
            });
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.DocumentSource
            });
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandLine9,
            this.xrCrossBandLine8
            });
            this.DataSource = this.DocumentSource;
            this.Margins = new Margins(24, 29, 129, 38);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = PaperKind.A4;
            this.Version = "16.1";
            this.Watermark.Font = new Font("Verdana", 60F, FontStyle.Bold);
            this.Watermark.ForeColor = Color.Gainsboro;

            this.FillEmptySpace += DocReport_FillEmptySpace;

            ((System.ComponentModel.ISupportInitialize)(this.tblData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion 2--5 INIT PART 4 & 5
    }
}
