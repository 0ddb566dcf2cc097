namespace PrintToolCore.Report
{
    partial class CustomPrint
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            // 
            // xrLabel_rphm8
            // 
            this.xrLabel_rphm8.Name = "xrLabel_rphm8";
            this.xrLabel_rphm8.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm8.SizeF = new System.Drawing.SizeF(196.9962F, 13.00003F);
            this.xrLabel_rphm8.StylePriority.UseBorders = false;
            this.xrLabel_rphm8.StylePriority.UseFont = false;
            this.xrLabel_rphm8.StylePriority.UsePadding = false;
            this.xrLabel_rphm8.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm8.Text = "xrLabel_rphm8";
            this.xrLabel_rphm8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm6
            // 
            this.xrLabel_rphm6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm6.Dpi = 100F;
            this.xrLabel_rphm6.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphm6.LocationFloat = new DevExpress.Utils.PointFloat(10F, 41.00011F);
            this.xrLabel_rphm6.Name = "xrLabel_rphm6";
            this.xrLabel_rphm6.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm6.SizeF = new System.Drawing.SizeF(196.9962F, 13.00003F);
            this.xrLabel_rphm6.StylePriority.UseBorders = false;
            this.xrLabel_rphm6.StylePriority.UseFont = false;
            this.xrLabel_rphm6.StylePriority.UsePadding = false;
            this.xrLabel_rphm6.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm6.Text = "xrLabel_rphm6";
            this.xrLabel_rphm6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm4
            // 
            this.xrLabel_rphm4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm4.Dpi = 100F;
            this.xrLabel_rphm4.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphm4.LocationFloat = new DevExpress.Utils.PointFloat(10F, 28.00007F);
            this.xrLabel_rphm4.Name = "xrLabel_rphm4";
            this.xrLabel_rphm4.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm4.SizeF = new System.Drawing.SizeF(196.9962F, 13.00003F);
            this.xrLabel_rphm4.StylePriority.UseBorders = false;
            this.xrLabel_rphm4.StylePriority.UseFont = false;
            this.xrLabel_rphm4.StylePriority.UsePadding = false;
            this.xrLabel_rphm4.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm4.Text = "xrLabel_rphm4";
            this.xrLabel_rphm4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm2
            // 
            this.xrLabel_rphm2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm2.Dpi = 100F;
            this.xrLabel_rphm2.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphm2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 15.00003F);
            this.xrLabel_rphm2.Name = "xrLabel_rphm2";
            this.xrLabel_rphm2.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm2.SizeF = new System.Drawing.SizeF(196.9962F, 13.00003F);
            this.xrLabel_rphm2.StylePriority.UseBorders = false;
            this.xrLabel_rphm2.StylePriority.UseFont = false;
            this.xrLabel_rphm2.StylePriority.UsePadding = false;
            this.xrLabel_rphm2.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm2.Text = "xrLabel_rphm2";
            this.xrLabel_rphm2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableCell5
            // 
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
            this.xrLabel_rphr18});
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 0.9796619517245314D;
            // 
            // xrLabel_rphr16
            // 
            this.xrLabel_rphr16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr16.Dpi = 100F;
            this.xrLabel_rphr16.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr16.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 93.00022F);
            this.xrLabel_rphr16.Name = "xrLabel_rphr16";
            this.xrLabel_rphr16.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr16.SizeF = new System.Drawing.SizeF(167.6938F, 13.00005F);
            this.xrLabel_rphr16.StylePriority.UseBorders = false;
            this.xrLabel_rphr16.StylePriority.UseFont = false;
            this.xrLabel_rphr16.StylePriority.UsePadding = false;
            this.xrLabel_rphr16.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr16.Text = "xrLabel_rphr16";
            // 
            // xrLabel_rphr15
            // 
            this.xrLabel_rphr15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr15.Dpi = 100F;
            this.xrLabel_rphr15.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr15.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 93.00021F);
            this.xrLabel_rphr15.Name = "xrLabel_rphr15";
            this.xrLabel_rphr15.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr15.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr15.StylePriority.UseBorders = false;
            this.xrLabel_rphr15.StylePriority.UseFont = false;
            this.xrLabel_rphr15.StylePriority.UsePadding = false;
            this.xrLabel_rphr15.Text = "xrLabel_rphr15";
            // 
            // xrLabel_rphr14
            // 
            this.xrLabel_rphr14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr14.Dpi = 100F;
            this.xrLabel_rphr14.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr14.LocationFloat = new DevExpress.Utils.PointFloat(111.1873F, 80.00018F);
            this.xrLabel_rphr14.Name = "xrLabel_rphr14";
            this.xrLabel_rphr14.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr14.SizeF = new System.Drawing.SizeF(167.6938F, 13.00002F);
            this.xrLabel_rphr14.StylePriority.UseBorders = false;
            this.xrLabel_rphr14.StylePriority.UseFont = false;
            this.xrLabel_rphr14.StylePriority.UsePadding = false;
            this.xrLabel_rphr14.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr14.Text = "xrLabel_rphr14";
            // 
            // xrLabel_rphr13
            // 
            this.xrLabel_rphr13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr13.Dpi = 100F;
            this.xrLabel_rphr13.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr13.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 80.00017F);
            this.xrLabel_rphr13.Name = "xrLabel_rphr13";
            this.xrLabel_rphr13.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr13.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr13.StylePriority.UseBorders = false;
            this.xrLabel_rphr13.StylePriority.UseFont = false;
            this.xrLabel_rphr13.StylePriority.UsePadding = false;
            this.xrLabel_rphr13.Text = "xrLabel_rphr13";
            // 
            // xrLabel_rphr12
            // 
            this.xrLabel_rphr12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr12.Dpi = 100F;
            this.xrLabel_rphr12.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr12.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 67.00014F);
            this.xrLabel_rphr12.Name = "xrLabel_rphr12";
            this.xrLabel_rphr12.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr12.SizeF = new System.Drawing.SizeF(167.6938F, 13.00005F);
            this.xrLabel_rphr12.StylePriority.UseBorders = false;
            this.xrLabel_rphr12.StylePriority.UseFont = false;
            this.xrLabel_rphr12.StylePriority.UsePadding = false;
            this.xrLabel_rphr12.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr12.Text = "xrLabel_rphr12";
            // 
            // xrLabel_rphr11
            // 
            this.xrLabel_rphr11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr11.Dpi = 100F;
            this.xrLabel_rphr11.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr11.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 67.00015F);
            this.xrLabel_rphr11.Name = "xrLabel_rphr11";
            this.xrLabel_rphr11.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr11.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr11.StylePriority.UseBorders = false;
            this.xrLabel_rphr11.StylePriority.UseFont = false;
            this.xrLabel_rphr11.StylePriority.UsePadding = false;
            this.xrLabel_rphr11.Text = "xrLabel_rphr11";
            // 
            // xrLabel_rphr10
            // 
            this.xrLabel_rphr10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr10.Dpi = 100F;
            this.xrLabel_rphr10.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr10.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 54.00009F);
            this.xrLabel_rphr10.Name = "xrLabel_rphr10";
            this.xrLabel_rphr10.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr10.SizeF = new System.Drawing.SizeF(167.6938F, 13.00003F);
            this.xrLabel_rphr10.StylePriority.UseBorders = false;
            this.xrLabel_rphr10.StylePriority.UseFont = false;
            this.xrLabel_rphr10.StylePriority.UsePadding = false;
            this.xrLabel_rphr10.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr10.Text = "xrLabel_rphr10";
            // 
            // xrLabel_rphr9
            // 
            this.xrLabel_rphr9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr9.Dpi = 100F;
            this.xrLabel_rphr9.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr9.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 54.00011F);
            this.xrLabel_rphr9.Name = "xrLabel_rphr9";
            this.xrLabel_rphr9.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr9.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr9.StylePriority.UseBorders = false;
            this.xrLabel_rphr9.StylePriority.UseFont = false;
            this.xrLabel_rphr9.StylePriority.UsePadding = false;
            this.xrLabel_rphr9.Text = "xrLabel_rphr9";
            // 
            // xrLabel_rphr8
            // 
            this.xrLabel_rphr8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr8.Dpi = 100F;
            this.xrLabel_rphr8.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr8.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 41.00005F);
            this.xrLabel_rphr8.Name = "xrLabel_rphr8";
            this.xrLabel_rphr8.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr8.SizeF = new System.Drawing.SizeF(167.6938F, 13.00003F);
            this.xrLabel_rphr8.StylePriority.UseBorders = false;
            this.xrLabel_rphr8.StylePriority.UseFont = false;
            this.xrLabel_rphr8.StylePriority.UsePadding = false;
            this.xrLabel_rphr8.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr8.Text = "xrLabel_rphr8";
            // 
            // xrLabel_rphr7
            // 
            this.xrLabel_rphr7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr7.Dpi = 100F;
            this.xrLabel_rphr7.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr7.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 41.00006F);
            this.xrLabel_rphr7.Name = "xrLabel_rphr7";
            this.xrLabel_rphr7.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr7.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr7.StylePriority.UseBorders = false;
            this.xrLabel_rphr7.StylePriority.UseFont = false;
            this.xrLabel_rphr7.StylePriority.UsePadding = false;
            this.xrLabel_rphr7.Text = "xrLabel_rphr7";
            // 
            // xrLabel_rphr6
            // 
            this.xrLabel_rphr6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentInfo.Status")});
            this.xrLabel_rphr6.Dpi = 100F;
            this.xrLabel_rphr6.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr6.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 28.00007F);
            this.xrLabel_rphr6.Name = "xrLabel_rphr6";
            this.xrLabel_rphr6.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr6.SizeF = new System.Drawing.SizeF(167.6938F, 13.00003F);
            this.xrLabel_rphr6.StylePriority.UseBorders = false;
            this.xrLabel_rphr6.StylePriority.UseFont = false;
            this.xrLabel_rphr6.StylePriority.UsePadding = false;
            this.xrLabel_rphr6.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel_rphr5
            // 
            this.xrLabel_rphr5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr5.Dpi = 100F;
            this.xrLabel_rphr5.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr5.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 28.00006F);
            this.xrLabel_rphr5.Name = "xrLabel_rphr5";
            this.xrLabel_rphr5.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr5.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr5.StylePriority.UseBorders = false;
            this.xrLabel_rphr5.StylePriority.UseFont = false;
            this.xrLabel_rphr5.StylePriority.UsePadding = false;
            this.xrLabel_rphr5.Text = "xrLabel_rphr5";
            // 
            // xrLabel_rphr4
            // 
            this.xrLabel_rphr4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr4.Dpi = 100F;
            this.xrLabel_rphr4.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr4.LocationFloat = new DevExpress.Utils.PointFloat(111.1873F, 15.00003F);
            this.xrLabel_rphr4.Name = "xrLabel_rphr4";
            this.xrLabel_rphr4.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr4.SizeF = new System.Drawing.SizeF(167.6938F, 13.00003F);
            this.xrLabel_rphr4.StylePriority.UseBorders = false;
            this.xrLabel_rphr4.StylePriority.UseFont = false;
            this.xrLabel_rphr4.StylePriority.UsePadding = false;
            this.xrLabel_rphr4.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr4.Text = "xrLabel_rphr4";
            // 
            // xrLabel_rphr3
            // 
            this.xrLabel_rphr3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr3.Dpi = 100F;
            this.xrLabel_rphr3.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr3.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 15.00004F);
            this.xrLabel_rphr3.Name = "xrLabel_rphr3";
            this.xrLabel_rphr3.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr3.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr3.StylePriority.UseBorders = false;
            this.xrLabel_rphr3.StylePriority.UseFont = false;
            this.xrLabel_rphr3.StylePriority.UsePadding = false;
            this.xrLabel_rphr3.Text = "xrLabel_rphr3";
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
            // 
            // xrLabel_rphr1
            // 
            this.xrLabel_rphr1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr1.Dpi = 100F;
            this.xrLabel_rphr1.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr1.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 2F);
            this.xrLabel_rphr1.Name = "xrLabel_rphr1";
            this.xrLabel_rphr1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr1.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr1.StylePriority.UseBorders = false;
            this.xrLabel_rphr1.StylePriority.UseFont = false;
            this.xrLabel_rphr1.StylePriority.UsePadding = false;
            this.xrLabel_rphr1.Text = "xrLabel_rphr1";
            // 
            // xrLabel_rphr17
            // 
            this.xrLabel_rphr17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr17.Dpi = 100F;
            this.xrLabel_rphr17.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr17.LocationFloat = new DevExpress.Utils.PointFloat(2.000109F, 106.0003F);
            this.xrLabel_rphr17.Name = "xrLabel_rphr17";
            this.xrLabel_rphr17.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr17.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr17.StylePriority.UseBorders = false;
            this.xrLabel_rphr17.StylePriority.UseFont = false;
            this.xrLabel_rphr17.StylePriority.UsePadding = false;
            this.xrLabel_rphr17.Text = "xrLabel_rphr17";
            // 
            // xrLabel_rphr18
            // 
            this.xrLabel_rphr18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr18.Dpi = 100F;
            this.xrLabel_rphr18.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr18.LocationFloat = new DevExpress.Utils.PointFloat(111.1872F, 106.0003F);
            this.xrLabel_rphr18.Name = "xrLabel_rphr18";
            this.xrLabel_rphr18.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr18.SizeF = new System.Drawing.SizeF(167.6938F, 13.00005F);
            this.xrLabel_rphr18.StylePriority.UseBorders = false;
            this.xrLabel_rphr18.StylePriority.UseFont = false;
            this.xrLabel_rphr18.StylePriority.UsePadding = false;
            this.xrLabel_rphr18.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr18.Text = "xrLabel_rphr18";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader});
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 25F;
            this.PageHeader.Name = "PageHeader";
            // 
            // tblHeader
            // 
            this.tblHeader.BackColor = System.Drawing.Color.Gainsboro;
            this.tblHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblHeader.Dpi = 100F;
            this.tblHeader.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.tblHeader.ForeColor = System.Drawing.Color.Black;
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trh_header});
            this.tblHeader.SizeF = new System.Drawing.SizeF(768.738F, 25F);
            this.tblHeader.StylePriority.UseBackColor = false;
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseForeColor = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // trh_header
            // 
            this.trh_header.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tch_slno,
            this.tch_descrip,
            this.tch_HSN,
            this.tch_unit,
            this.tch_qty,
            this.tch_ex1,
            this.tch_ex2,
            this.tch_ex3,
            this.tch_ex4,
            this.tch_ex5,
            this.tch_total});
            this.trh_header.Dpi = 100F;
            this.trh_header.Name = "trh_header";
            this.trh_header.Weight = 1D;
            // 
            // tch_slno
            // 
            this.tch_slno.Dpi = 100F;
            this.tch_slno.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tch_slno.Name = "tch_slno";
            this.tch_slno.StylePriority.UseFont = false;
            this.tch_slno.Text = "No.";
            this.tch_slno.Weight = 0.06378643547218754D;
            // 
            // tch_descrip
            // 
            this.tch_descrip.Dpi = 100F;
            this.tch_descrip.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tch_descrip.Name = "tch_descrip";
            this.tch_descrip.StylePriority.UseFont = false;
            this.tch_descrip.Text = "PRODUCT DESCRIPTION";
            this.tch_descrip.Weight = 0.34136360260189236D;
            // 
            // tch_HSN
            // 
            this.tch_HSN.Dpi = 100F;
            this.tch_HSN.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tch_HSN.Name = "tch_HSN";
            this.tch_HSN.StylePriority.UseFont = false;
            this.tch_HSN.Text = "HSN";
            this.tch_HSN.Weight = 0.19444237909296652D;
            // 
            // tch_unit
            // 
            this.tch_unit.Dpi = 100F;
            this.tch_unit.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tch_unit.Name = "tch_unit";
            this.tch_unit.StylePriority.UseFont = false;
            this.tch_unit.Text = "UNIT";
            this.tch_unit.Weight = 0.1594753583773361D;
            // 
            // tch_qty
            // 
            this.tch_qty.Dpi = 100F;
            this.tch_qty.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tch_qty.Name = "tch_qty";
            this.tch_qty.StylePriority.UseFont = false;
            this.tch_qty.Text = "QTY";
            this.tch_qty.Weight = 0.1535143898061969D;
            // 
            // tch_ex1
            // 
            this.tch_ex1.Dpi = 100F;
            this.tch_ex1.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tch_ex1.Name = "tch_ex1";
            this.tch_ex1.StylePriority.UseFont = false;
            this.tch_ex1.Text = "tch_ex1";
            this.tch_ex1.Weight = 0.17290399516315647D;
            // 
            // tch_ex2
            // 
            this.tch_ex2.Dpi = 100F;
            this.tch_ex2.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tch_ex2.Name = "tch_ex2";
            this.tch_ex2.StylePriority.UseFont = false;
            this.tch_ex2.Text = "tch_ex2";
            this.tch_ex2.Weight = 0.19034849062458947D;
            // 
            // tch_ex3
            // 
            this.tch_ex3.Dpi = 100F;
            this.tch_ex3.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tch_ex3.Name = "tch_ex3";
            this.tch_ex3.StylePriority.UseFont = false;
            this.tch_ex3.Text = "tch_ex3";
            this.tch_ex3.Weight = 0.1623367922648769D;
            // 
            // tch_ex4
            // 
            this.tch_ex4.Dpi = 100F;
            this.tch_ex4.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tch_ex4.Name = "tch_ex4";
            this.tch_ex4.StylePriority.UseFont = false;
            this.tch_ex4.Text = "tch_ex4";
            this.tch_ex4.Weight = 0.16321276581619767D;
            // 
            // tch_ex5
            // 
            this.tch_ex5.Dpi = 100F;
            this.tch_ex5.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tch_ex5.Name = "tch_ex5";
            this.tch_ex5.StylePriority.UseFont = false;
            this.tch_ex5.Text = "tch_ex5";
            this.tch_ex5.Weight = 0.14787709462859064D;
            // 
            // tch_total
            // 
            this.tch_total.Dpi = 100F;
            this.tch_total.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tch_total.Name = "tch_total";
            this.tch_total.StylePriority.UseFont = false;
            this.tch_total.Text = "TOTAL AMOUNT";
            this.tch_total.Weight = 0.21214117237721758D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table12,
            this.table10,
            this.xrTableGST,
            this.xrPanel3,
            this.xrTable5,
            this.table9,
            this.tblFooter});
            this.ReportFooter.Dpi = 100F;
            this.ReportFooter.Expanded = false;
            this.ReportFooter.HeightF = 380.049F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            // 
            // tblFooter
            // 
            this.tblFooter.BackColor = System.Drawing.Color.Gainsboro;
            this.tblFooter.BorderColor = System.Drawing.Color.DarkGray;
            this.tblFooter.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblFooter.Dpi = 100F;
            this.tblFooter.Font = new System.Drawing.Font("Arial", 7F);
            this.tblFooter.ForeColor = System.Drawing.Color.Black;
            this.tblFooter.KeepTogether = true;
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblFooter.Name = "tblFooter";
            this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.tblFooter.SizeF = new System.Drawing.SizeF(770.8201F, 18F);
            this.tblFooter.StylePriority.UseBackColor = false;
            this.tblFooter.StylePriority.UseBorderColor = false;
            this.tblFooter.StylePriority.UseBorders = false;
            this.tblFooter.StylePriority.UseFont = false;
            this.tblFooter.StylePriority.UseForeColor = false;
            this.tblFooter.StylePriority.UseTextAlignment = false;
            this.tblFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcf1,
            this.tcf2,
            this.tcf_HSN,
            this.tcf3,
            this.tcf4,
            this.tcf5,
            this.tcf6,
            this.tcf7,
            this.tcf8,
            this.tcf9,
            this.tcf_total});
            this.xrTableRow7.Dpi = 100F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // tcf1
            // 
            this.tcf1.Dpi = 100F;
            this.tcf1.Name = "tcf1";
            this.tcf1.Weight = 0.06378643547218754D;
            // 
            // tcf2
            // 
            this.tcf2.Dpi = 100F;
            this.tcf2.Name = "tcf2";
            this.tcf2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcf2.StylePriority.UsePadding = false;
            this.tcf2.StylePriority.UseTextAlignment = false;
            this.tcf2.Text = "Total";
            this.tcf2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf2.Weight = 0.34136377882028207D;
            // 
            // tcf_HSN
            // 
            this.tcf_HSN.Dpi = 100F;
            this.tcf_HSN.Name = "tcf_HSN";
            this.tcf_HSN.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tcf_HSN.StylePriority.UsePadding = false;
            this.tcf_HSN.StylePriority.UseTextAlignment = false;
            this.tcf_HSN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf_HSN.Visible = false;
            this.tcf_HSN.Weight = 0.1944423889822426D;
            // 
            // tcf3
            // 
            this.tcf3.Dpi = 100F;
            this.tcf3.Name = "tcf3";
            this.tcf3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tcf3.StylePriority.UsePadding = false;
            this.tcf3.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcf3.Summary = xrSummary1;
            this.tcf3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf3.Weight = 0.1609652506098716D;
            // 
            // tcf4
            // 
            this.tcf4.Dpi = 100F;
            this.tcf4.Name = "tcf4";
            this.tcf4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tcf4.StylePriority.UsePadding = false;
            this.tcf4.StylePriority.UseTextAlignment = false;
            this.tcf4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf4.Weight = 0.15202453149537012D;
            // 
            // tcf5
            // 
            this.tcf5.Dpi = 100F;
            this.tcf5.Name = "tcf5";
            this.tcf5.StylePriority.UseTextAlignment = false;
            this.tcf5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf5.Weight = 0.17290408993644774D;
            // 
            // tcf6
            // 
            this.tcf6.Dpi = 100F;
            this.tcf6.Name = "tcf6";
            this.tcf6.StylePriority.UseTextAlignment = false;
            this.tcf6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf6.Weight = 0.19034856764688374D;
            // 
            // tcf7
            // 
            this.tcf7.Dpi = 100F;
            this.tcf7.Name = "tcf7";
            this.tcf7.StylePriority.UseTextAlignment = false;
            this.tcf7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf7.Weight = 0.16233675386726032D;
            // 
            // tcf8
            // 
            this.tcf8.Dpi = 100F;
            this.tcf8.Name = "tcf8";
            this.tcf8.StylePriority.UseTextAlignment = false;
            this.tcf8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf8.Weight = 0.16321249477014438D;
            // 
            // tcf9
            // 
            this.tcf9.Dpi = 100F;
            this.tcf9.Name = "tcf9";
            this.tcf9.StylePriority.UseTextAlignment = false;
            this.tcf9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf9.Weight = 0.1478774270078476D;
            // 
            // tcf_total
            // 
            this.tcf_total.Dpi = 100F;
            this.tcf_total.Name = "tcf_total";
            this.tcf_total.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tcf_total.StylePriority.UsePadding = false;
            this.tcf_total.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#.00}";
            this.tcf_total.Summary = xrSummary2;
            this.tcf_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf_total.Weight = 0.21745315852709787D;
            // 
            // table9
            // 
            this.table9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.table9.Dpi = 100F;
            this.table9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.table9.Name = "table9";
            this.table9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow9});
            this.table9.SizeF = new System.Drawing.SizeF(495.0984F, 94.5F);
            this.table9.StylePriority.UseBorders = false;
            // 
            // tableRow9
            // 
            this.tableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell12});
            this.tableRow9.Dpi = 100F;
            this.tableRow9.Name = "tableRow9";
            this.tableRow9.Weight = 1D;
            // 
            // tableCell12
            // 
            this.tableCell12.BorderColor = System.Drawing.Color.Gray;
            this.tableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.tableCell12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label31,
            this.label32,
            this.label51,
            this.label33});
            this.tableCell12.Dpi = 100F;
            this.tableCell12.Name = "tableCell12";
            this.tableCell12.StylePriority.UseBorderColor = false;
            this.tableCell12.StylePriority.UseBorders = false;
            this.tableCell12.StylePriority.UseTextAlignment = false;
            this.tableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tableCell12.Weight = 1D;
            // 
            // label31
            // 
            this.label31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label31.Dpi = 100F;
            this.label31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label31.LocationFloat = new DevExpress.Utils.PointFloat(0.4995205F, 4.279307E-05F);
            this.label31.Name = "label31";
            this.label31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label31.SizeF = new System.Drawing.SizeF(101.7578F, 14.87675F);
            this.label31.StylePriority.UseBorders = false;
            this.label31.StylePriority.UseFont = false;
            this.label31.StylePriority.UseTextAlignment = false;
            this.label31.Text = "Payment Terms :";
            // 
            // label32
            // 
            this.label32.AutoWidth = true;
            this.label32.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label32.CanShrink = true;
            this.label32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Terms.Terms1")});
            this.label32.Dpi = 100F;
            this.label32.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label32.LocationFloat = new DevExpress.Utils.PointFloat(102.2573F, 7.064253E-05F);
            this.label32.Multiline = true;
            this.label32.Name = "label32";
            this.label32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label32.SizeF = new System.Drawing.SizeF(406.8834F, 14.87674F);
            this.label32.StylePriority.UseBorders = false;
            this.label32.StylePriority.UseFont = false;
            this.label32.StylePriority.UseTextAlignment = false;
            // 
            // label51
            // 
            this.label51.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label51.Dpi = 100F;
            this.label51.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label51.LocationFloat = new DevExpress.Utils.PointFloat(0.4995222F, 14.87682F);
            this.label51.Name = "label51";
            this.label51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label51.SizeF = new System.Drawing.SizeF(101.9118F, 14.87675F);
            this.label51.StylePriority.UseBorders = false;
            this.label51.StylePriority.UseFont = false;
            this.label51.StylePriority.UseTextAlignment = false;
            this.label51.Text = "General Terms :";
            // 
            // label33
            // 
            this.label33.AutoWidth = true;
            this.label33.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label33.CanShrink = true;
            this.label33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Terms.GenTerms")});
            this.label33.Dpi = 100F;
            this.label33.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label33.LocationFloat = new DevExpress.Utils.PointFloat(102.2573F, 14.87681F);
            this.label33.Multiline = true;
            this.label33.Name = "label33";
            this.label33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label33.SizeF = new System.Drawing.SizeF(406.8834F, 14.87674F);
            this.label33.StylePriority.UseBorders = false;
            this.label33.StylePriority.UseFont = false;
            this.label33.StylePriority.UseTextAlignment = false;
            // 
            // xrTable5
            // 
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable5.Dpi = 100F;
            this.xrTable5.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(500.0415F, 18.00007F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow4,
            this.xrTableRow6,
            this.xrTableRow8,
            this.xrTableRow20,
            this.xrTableRow21,
            this.xrTableRow22});
        }
    }
}
