namespace PrintToolCore.Report
{
    public partial class CustomPrint : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart2()
        {
            this.xrLblHeader6.Dpi = 100;
            this.xrLblHeader6.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader6.LocationFloat = new DevExpress.Utils.PointFloat(296.0877F, 14.74999F);
            this.xrLblHeader6.Name = "xrLblHeader6";
            this.xrLblHeader6.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader6.SizeF = new System.Drawing.SizeF(92.91248F, 13F);
            this.xrLblHeader6.StylePriority.UseBorders = false;
            this.xrLblHeader6.StylePriority.UseFont = false;
            this.xrLblHeader6.StylePriority.UsePadding = false;
            this.xrLblHeader6.StylePriority.UseTextAlignment = false;
            this.xrLblHeader6.Text = "xrLblHeader6";
            this.xrLblHeader6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader6.WordWrap = false;
            // 
            // xrLblHeader4
            // 
            this.xrLblHeader4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader4.Dpi = 100;
            this.xrLblHeader4.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader4.LocationFloat = new DevExpress.Utils.PointFloat(77.08337F, 49.49996F);
            this.xrLblHeader4.Name = "xrLblHeader4";
            this.xrLblHeader4.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader4.SizeF = new System.Drawing.SizeF(219.0043F, 14.74997F);
            this.xrLblHeader4.StylePriority.UseBorders = false;
            this.xrLblHeader4.StylePriority.UseFont = false;
            this.xrLblHeader4.StylePriority.UsePadding = false;
            this.xrLblHeader4.StylePriority.UseTextAlignment = false;
            this.xrLblHeader4.Text = "xrLblHeader4";
            this.xrLblHeader4.WordWrap = false;
            // 
            // xrLblHeader3
            // 
            this.xrLblHeader3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader3.Dpi = 100;
            this.xrLblHeader3.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader3.LocationFloat = new DevExpress.Utils.PointFloat(77.08337F, 34.74998F);
            this.xrLblHeader3.Name = "xrLblHeader3";
            this.xrLblHeader3.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader3.SizeF = new System.Drawing.SizeF(219.0043F, 14.74997F);
            this.xrLblHeader3.StylePriority.UseBorders = false;
            this.xrLblHeader3.StylePriority.UseFont = false;
            this.xrLblHeader3.StylePriority.UsePadding = false;
            this.xrLblHeader3.StylePriority.UseTextAlignment = false;
            this.xrLblHeader3.Text = "xrLblHeader3";
            this.xrLblHeader3.WordWrap = false;
            // 
            // xrLblHeader19
            // 
            this.xrLblHeader19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader19.Dpi = 100;
            this.xrLblHeader19.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader19.LocationFloat = new DevExpress.Utils.PointFloat(612.2103F, 27.75F);
            this.xrLblHeader19.Name = "xrLblHeader19";
            this.xrLblHeader19.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader19.SizeF = new System.Drawing.SizeF(155.1458F, 13F);
            this.xrLblHeader19.StylePriority.UseBorders = false;
            this.xrLblHeader19.StylePriority.UseFont = false;
            this.xrLblHeader19.StylePriority.UsePadding = false;
            this.xrLblHeader19.Text = "xrLblHeader19";
            // 
            // xrLblHeader18
            // 
            this.xrLblHeader18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader18.Dpi = 100;
            this.xrLblHeader18.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader18.LocationFloat = new DevExpress.Utils.PointFloat(612.2102F, 14.74997F);
            this.xrLblHeader18.Name = "xrLblHeader18";
            this.xrLblHeader18.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader18.SizeF = new System.Drawing.SizeF(155.1458F, 13.00003F);
            this.xrLblHeader18.StylePriority.UseBorders = false;
            this.xrLblHeader18.StylePriority.UseFont = false;
            this.xrLblHeader18.StylePriority.UsePadding = false;
            this.xrLblHeader18.Text = "xrLblHeader18";
            this.xrLblHeader18.WordWrap = false;
            // 
            // xrLblHeader17
            // 
            this.xrLblHeader17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader17.Dpi = 100;
            this.xrLblHeader17.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader17.LocationFloat = new DevExpress.Utils.PointFloat(612.2102F, 1.749945F);
            this.xrLblHeader17.Name = "xrLblHeader17";
            this.xrLblHeader17.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader17.SizeF = new System.Drawing.SizeF(155.1458F, 13.00004F);
            this.xrLblHeader17.StylePriority.UseBorders = false;
            this.xrLblHeader17.StylePriority.UseFont = false;
            this.xrLblHeader17.StylePriority.UsePadding = false;
            this.xrLblHeader17.Text = "xrLblHeader17";
            this.xrLblHeader17.WordWrap = false;
            // 
            // xrLblHeader15
            // 
            this.xrLblHeader15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader15.Dpi = 100;
            this.xrLblHeader15.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader15.LocationFloat = new DevExpress.Utils.PointFloat(536.5005F, 27.75F);
            this.xrLblHeader15.Name = "xrLblHeader15";
            this.xrLblHeader15.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader15.SizeF = new System.Drawing.SizeF(75.70966F, 13F);
            this.xrLblHeader15.StylePriority.UseBorders = false;
            this.xrLblHeader15.StylePriority.UseFont = false;
            this.xrLblHeader15.StylePriority.UsePadding = false;
            this.xrLblHeader15.StylePriority.UseTextAlignment = false;
            this.xrLblHeader15.Text = "xrLblHeader15";
            this.xrLblHeader15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader15.WordWrap = false;
            // 
            // xrLblHeader14
            // 
            this.xrLblHeader14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader14.Dpi = 100;
            this.xrLblHeader14.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader14.LocationFloat = new DevExpress.Utils.PointFloat(536.5005F, 14.74997F);
            this.xrLblHeader14.Name = "xrLblHeader14";
            this.xrLblHeader14.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader14.SizeF = new System.Drawing.SizeF(75.70966F, 13.00003F);
            this.xrLblHeader14.StylePriority.UseBorders = false;
            this.xrLblHeader14.StylePriority.UseFont = false;
            this.xrLblHeader14.StylePriority.UsePadding = false;
            this.xrLblHeader14.StylePriority.UseTextAlignment = false;
            this.xrLblHeader14.Text = "xrLblHeader14";
            this.xrLblHeader14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader14.WordWrap = false;
            // 
            // xrLblHeader13
            // 
            this.xrLblHeader13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader13.Dpi = 100;
            this.xrLblHeader13.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader13.LocationFloat = new DevExpress.Utils.PointFloat(536.5004F, 1F);
            this.xrLblHeader13.Name = "xrLblHeader13";
            this.xrLblHeader13.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader13.SizeF = new System.Drawing.SizeF(75.70966F, 13F);
            this.xrLblHeader13.StylePriority.UseBorders = false;
            this.xrLblHeader13.StylePriority.UseFont = false;
            this.xrLblHeader13.StylePriority.UsePadding = false;
            this.xrLblHeader13.StylePriority.UseTextAlignment = false;
            this.xrLblHeader13.Text = "xrLblHeader13";
            this.xrLblHeader13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader13.WordWrap = false;
            // 
            // xrLblHeader1
            // 
            this.xrLblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader1.Dpi = 100;
            this.xrLblHeader1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader1.LocationFloat = new DevExpress.Utils.PointFloat(77.07998F, 2.999989F);
            this.xrLblHeader1.Name = "xrLblHeader1";
            this.xrLblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader1.SizeF = new System.Drawing.SizeF(219.0077F, 17F);
            this.xrLblHeader1.StylePriority.UseBorders = false;
            this.xrLblHeader1.StylePriority.UseFont = false;
            this.xrLblHeader1.StylePriority.UsePadding = false;
            this.xrLblHeader1.Text = "xrLblHeader1";
            // 
            // xrLblHeader2
            // 
            this.xrLblHeader2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader2.Dpi = 100;
            this.xrLblHeader2.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader2.LocationFloat = new DevExpress.Utils.PointFloat(77.08335F, 20F);
            this.xrLblHeader2.Name = "xrLblHeader2";
            this.xrLblHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader2.SizeF = new System.Drawing.SizeF(219.0043F, 14.74997F);
            this.xrLblHeader2.StylePriority.UseBorders = false;
            this.xrLblHeader2.StylePriority.UseFont = false;
            this.xrLblHeader2.StylePriority.UsePadding = false;
            this.xrLblHeader2.StylePriority.UseTextAlignment = false;
            this.xrLblHeader2.Text = "xrLblHeader2";
            this.xrLblHeader2.WordWrap = false;
            // 
            // xrLblHeader5
            // 
            this.xrLblHeader5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader5.Dpi = 100;
            this.xrLblHeader5.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader5.LocationFloat = new DevExpress.Utils.PointFloat(296.0877F, 1.749985F);
            this.xrLblHeader5.Name = "xrLblHeader5";
            this.xrLblHeader5.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader5.SizeF = new System.Drawing.SizeF(92.91248F, 13F);
            this.xrLblHeader5.StylePriority.UseBorders = false;
            this.xrLblHeader5.StylePriority.UseFont = false;
            this.xrLblHeader5.StylePriority.UsePadding = false;
            this.xrLblHeader5.StylePriority.UseTextAlignment = false;
            this.xrLblHeader5.Text = "xrLblHeader5";
            this.xrLblHeader5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader5.WordWrap = false;
            // 
            // xrLblHeader9
            // 
            this.xrLblHeader9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader9.Dpi = 100;
            this.xrLblHeader9.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader9.LocationFloat = new DevExpress.Utils.PointFloat(389.0002F, 1.999998F);
            this.xrLblHeader9.Name = "xrLblHeader9";
            this.xrLblHeader9.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader9.SizeF = new System.Drawing.SizeF(144.7916F, 13F);
            this.xrLblHeader9.StylePriority.UseBorders = false;
            this.xrLblHeader9.StylePriority.UseFont = false;
            this.xrLblHeader9.StylePriority.UsePadding = false;
            this.xrLblHeader9.StylePriority.UseTextAlignment = false;
            this.xrLblHeader9.Text = "xrLblHeader9";
            this.xrLblHeader9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLblHeader9.WordWrap = false;
            // 
            // xrLblHeader10
            // 
            this.xrLblHeader10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader10.Dpi = 100;
            this.xrLblHeader10.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader10.LocationFloat = new DevExpress.Utils.PointFloat(389.0002F, 16.00006F);
            this.xrLblHeader10.Name = "xrLblHeader10";
            this.xrLblHeader10.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader10.SizeF = new System.Drawing.SizeF(144.7916F, 12.74994F);
            this.xrLblHeader10.StylePriority.UseBorders = false;
            this.xrLblHeader10.StylePriority.UseFont = false;
            this.xrLblHeader10.StylePriority.UsePadding = false;
            this.xrLblHeader10.StylePriority.UseTextAlignment = false;
            this.xrLblHeader10.Text = "xrLblHeader10";
            this.xrLblHeader10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLblHeader10.WordWrap = false;
            // 
            // xrLblHeader11
            // 
            this.xrLblHeader11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader11.Dpi = 100;
            this.xrLblHeader11.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader11.LocationFloat = new DevExpress.Utils.PointFloat(389.0002F, 29.00009F);
            this.xrLblHeader11.Name = "xrLblHeader11";
            this.xrLblHeader11.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader11.SizeF = new System.Drawing.SizeF(144.7916F, 11.74991F);
            this.xrLblHeader11.StylePriority.UseBorders = false;
            this.xrLblHeader11.StylePriority.UseFont = false;
            this.xrLblHeader11.StylePriority.UsePadding = false;
            this.xrLblHeader11.StylePriority.UseTextAlignment = false;
            this.xrLblHeader11.Text = "xrLblHeader11";
            this.xrLblHeader11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLblHeader11.WordWrap = false;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox1.Dpi = 100;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0.999999F, 2.833278F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(77F, 62.49998F);
            this.xrPictureBox1.StylePriority.UseBorders = false;
            // 
            // xrTable2
            // 
            this.xrTable2.BorderColor = System.Drawing.Color.Silver;
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable2.Dpi = 100;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(4.484861F, 83.14574F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(768.0303F, 30.25009F);
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2});
            this.xrTableRow2.Dpi = 100;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_slno,
            this.xrLblHeader23,
            this.xrLblHeader22,
            this.xrLblHeader21});
            this.xrTableCell2.Dpi = 100;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 3D;
            // 
            // xrLabel_slno
            // 
            this.xrLabel_slno.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_slno.Dpi = 100;
            this.xrLabel_slno.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_slno.LocationFloat = new DevExpress.Utils.PointFloat(330.391F, 2.749939F);
            this.xrLabel_slno.Name = "xrLabel_slno";
            this.xrLabel_slno.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_slno.SizeF = new System.Drawing.SizeF(95.04669F, 13.00003F);
            this.xrLabel_slno.StylePriority.UseBorders = false;
            this.xrLabel_slno.StylePriority.UseFont = false;
            this.xrLabel_slno.StylePriority.UsePadding = false;
            this.xrLabel_slno.StylePriority.UseTextAlignment = false;
            this.xrLabel_slno.Text = "xrLabel_rphr2";
            // 
            // xrLblHeader23
            // 
            this.xrLblHeader23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader23.Dpi = 100;
            this.xrLblHeader23.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader23.LocationFloat = new DevExpress.Utils.PointFloat(631.21F, 14.74997F);
            this.xrLblHeader23.Name = "xrLblHeader23";
            this.xrLblHeader23.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 3, 0, 0, 100F);
            this.xrLblHeader23.SizeF = new System.Drawing.SizeF(135.1603F, 12.25003F);
            this.xrLblHeader23.StylePriority.UseBorders = false;
            this.xrLblHeader23.StylePriority.UseFont = false;
            this.xrLblHeader23.StylePriority.UsePadding = false;
            this.xrLblHeader23.StylePriority.UseTextAlignment = false;
            this.xrLblHeader23.Text = "xrLblHeader23";
            this.xrLblHeader23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLblHeader22
            // 
            this.xrLblHeader22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader22.Dpi = 100;
            this.xrLblHeader22.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader22.LocationFloat = new DevExpress.Utils.PointFloat(426.4377F, 1F);
            this.xrLblHeader22.Name = "xrLblHeader22";
            this.xrLblHeader22.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 3, 0, 0, 100F);
            this.xrLblHeader22.SizeF = new System.Drawing.SizeF(339.9326F, 14.74997F);
            this.xrLblHeader22.StylePriority.UseBorders = false;
            this.xrLblHeader22.StylePriority.UseFont = false;
            this.xrLblHeader22.StylePriority.UsePadding = false;
            this.xrLblHeader22.StylePriority.UseTextAlignment = false;
            this.xrLblHeader22.Text = "xrLblHeader22";
            this.xrLblHeader22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLblHeader21
            // 
            this.xrLblHeader21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader21.Dpi = 100;
            this.xrLblHeader21.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader21.LocationFloat = new DevExpress.Utils.PointFloat(1.999998F, 1.999985F);
            this.xrLblHeader21.Name = "xrLblHeader21";
            this.xrLblHeader21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblHeader21.SizeF = new System.Drawing.SizeF(260F, 15.91665F);
            this.xrLblHeader21.StylePriority.UseBorders = false;
            this.xrLblHeader21.StylePriority.UseFont = false;
            this.xrLblHeader21.Text = "xrLblHeader21";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLbl_copyRight,
            this.xrPageInfo1});
            this.BottomMargin.Dpi = 100;
            this.BottomMargin.HeightF = 26.17401F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLbl_copyRight
            // 
            this.xrLbl_copyRight.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLbl_copyRight.Dpi = 100;
            this.xrLbl_copyRight.Font = new System.Drawing.Font("Arial", 6F);
            this.xrLbl_copyRight.LocationFloat = new DevExpress.Utils.PointFloat(7.894989F, 5.712018F);
            this.xrLbl_copyRight.Name = "xrLbl_copyRight";
            this.xrLbl_copyRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLbl_copyRight.SizeF = new System.Drawing.SizeF(234F, 14.74997F);
            this.xrLbl_copyRight.StylePriority.UseBorders = false;
            this.xrLbl_copyRight.StylePriority.UseFont = false;
            this.xrLbl_copyRight.StylePriority.UsePadding = false;
            this.xrLbl_copyRight.Text = "Reckoner Print © Ellalix";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPageInfo1.Dpi = 100;
            this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 7F);
            this.xrPageInfo1.Format = "Page {0} of {1}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(667.105F, 6.420302F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 13.04167F);
            this.xrPageInfo1.StylePriority.UseBorders = false;
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.ReportHeader.Dpi = 100;
            this.ReportHeader.HeightF = 133.5417F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTable3
            // 
            this.xrTable3.BorderColor = System.Drawing.Color.Silver;
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable3.Dpi = 100;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(769.0416F, 133.5417F);
            this.xrTable3.StylePriority.UseBorderColor = false;
            this.xrTable3.StylePriority.UseBorders = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell4,
            this.xrTableCell5});
            this.xrTableRow3.Dpi = 100;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_rphl9,
            this.xrLabel_rphl8,
            this.xrLabel_rphl7,
            this.xrLabel_rphl6,
            this.xrLabel_rphl5,
            this.xrLabel_rphl4,
            this.xrLabel_rphl3,
            this.xrLabel_rphl2,
            this.xrLabel_rphl1,
            this.xrLabel1});
            this.xrTableCell1.Dpi = 100;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1.1918469024933542D;
            // 
            // xrLabel_rphl9
            // 
            this.xrLabel_rphl9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl9.Dpi = 100;
            this.xrLabel_rphl9.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphl9.LocationFloat = new DevExpress.Utils.PointFloat(25F, 106.0003F);
            this.xrLabel_rphl9.Multiline = true;
            this.xrLabel_rphl9.Name = "xrLabel_rphl9";
            this.xrLabel_rphl9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl9.SizeF = new System.Drawing.SizeF(273.0876F, 14.74998F);
            this.xrLabel_rphl9.StylePriority.UseBorders = false;
            this.xrLabel_rphl9.StylePriority.UseFont = false;
            this.xrLabel_rphl9.Text = "xrLabel_rphl9";
            // 
            // xrLabel_rphl8
            // 
            this.xrLabel_rphl8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl8.Dpi = 100;
            this.xrLabel_rphl8.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphl8.LocationFloat = new DevExpress.Utils.PointFloat(24.00001F, 95.0003F);
            this.xrLabel_rphl8.Multiline = true;
            this.xrLabel_rphl8.Name = "xrLabel_rphl8";
            this.xrLabel_rphl8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl8.SizeF = new System.Drawing.SizeF(273.0876F, 10.99997F);
            this.xrLabel_rphl8.StylePriority.UseBorders = false;
            this.xrLabel_rphl8.StylePriority.UseFont = false;
            this.xrLabel_rphl8.Text = "xrLabel_rphl8";
            // 
            // xrLabel_rphl7
            // 
            this.xrLabel_rphl7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl7.Dpi = 100;
            this.xrLabel_rphl7.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl7.LocationFloat = new DevExpress.Utils.PointFloat(24.00001F, 80.00018F);
            this.xrLabel_rphl7.Multiline = true;
            this.xrLabel_rphl7.Name = "xrLabel_rphl7";
            this.xrLabel_rphl7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl7.SizeF = new System.Drawing.SizeF(273.0876F, 13.00003F);
            this.xrLabel_rphl7.StylePriority.UseBorders = false;
            this.xrLabel_rphl7.StylePriority.UseFont = false;
            this.xrLabel_rphl7.Text = "xrLabel_rphl7";
            // 
            // xrLabel_rphl6
            // 
            this.xrLabel_rphl6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl6.Dpi = 100;
            this.xrLabel_rphl6.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl6.LocationFloat = new DevExpress.Utils.PointFloat(24.00001F, 67.00014F);
            this.xrLabel_rphl6.Multiline = true;
            this.xrLabel_rphl6.Name = "xrLabel_rphl6";
            this.xrLabel_rphl6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl6.SizeF = new System.Drawing.SizeF(282.6716F, 13.00003F);
            this.xrLabel_rphl6.StylePriority.UseBorders = false;
            this.xrLabel_rphl6.StylePriority.UseFont = false;
            this.xrLabel_rphl6.Text = "xrLabel_rphl6";
            // 
            // xrLabel_rphl5
            // 
            this.xrLabel_rphl5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl5.Dpi = 100;
            this.xrLabel_rphl5.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphl5.LocationFloat = new DevExpress.Utils.PointFloat(24F, 54.00009F);
            this.xrLabel_rphl5.Name = "xrLabel_rphl5";
            this.xrLabel_rphl5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl5.SizeF = new System.Drawing.SizeF(273.0876F, 13.00003F);
            this.xrLabel_rphl5.StylePriority.UseBorders = false;
            this.xrLabel_rphl5.StylePriority.UseFont = false;
            this.xrLabel_rphl5.Text = "xrLabel_rphl5";
            // 
            // xrLabel_rphl4
            // 
            this.xrLabel_rphl4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl4.Dpi = 100;
            this.xrLabel_rphl4.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl4.LocationFloat = new DevExpress.Utils.PointFloat(24F, 41.00011F);
            this.xrLabel_rphl4.Name = "xrLabel_rphl4";
            this.xrLabel_rphl4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl4.SizeF = new System.Drawing.SizeF(273.0877F, 13.00003F);
            this.xrLabel_rphl4.StylePriority.UseBorders = false;
            this.xrLabel_rphl4.StylePriority.UseFont = false;
            this.xrLabel_rphl4.Text = "xrLabel_rphl4";
            // 
            // xrLabel_rphl3
            // 
            this.xrLabel_rphl3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl3.Dpi = 100;
            this.xrLabel_rphl3.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl3.LocationFloat = new DevExpress.Utils.PointFloat(24F, 28.00007F);
            this.xrLabel_rphl3.Name = "xrLabel_rphl3";
            this.xrLabel_rphl3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl3.SizeF = new System.Drawing.SizeF(273.0876F, 13.00003F);
            this.xrLabel_rphl3.StylePriority.UseBorders = false;
            this.xrLabel_rphl3.StylePriority.UseFont = false;
            this.xrLabel_rphl3.Text = "xrLabel_rphl3";
            // 
            // xrLabel_rphl2
            // 
            this.xrLabel_rphl2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl2.Dpi = 100;
            this.xrLabel_rphl2.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl2.LocationFloat = new DevExpress.Utils.PointFloat(24F, 15.00001F);
            this.xrLabel_rphl2.Name = "xrLabel_rphl2";
            this.xrLabel_rphl2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl2.SizeF = new System.Drawing.SizeF(273.0876F, 13.00003F);
            this.xrLabel_rphl2.StylePriority.UseBorders = false;
            this.xrLabel_rphl2.StylePriority.UseFont = false;
            this.xrLabel_rphl2.Text = "xrLabel_rphl2";
            // 
            // xrLabel_rphl1
            // 
            this.xrLabel_rphl1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl1.Dpi = 100;
            this.xrLabel_rphl1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphl1.LocationFloat = new DevExpress.Utils.PointFloat(22.49996F, 2F);
            this.xrLabel_rphl1.Name = "xrLabel_rphl1";
            this.xrLabel_rphl1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl1.SizeF = new System.Drawing.SizeF(235F, 13.00003F);
            this.xrLabel_rphl1.StylePriority.UseBorders = false;
            this.xrLabel_rphl1.StylePriority.UseFont = false;
            this.xrLabel_rphl1.Text = "xrLabel_rphl1";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.Dpi = 100;
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.000014F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(22.49996F, 13.00003F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_Consignee,
            this.xrLabel_rphm16,
            this.xrLabel_rphm14,
            this.xrLabel_rphm12,
            this.xrLabel_rphm10,
            this.xrLabel_rphm8,
            this.xrLabel_rphm6,
            this.xrLabel_rphm4,
            this.xrLabel_rphm2});
            this.xrTableCell4.Dpi = 100;
            this.xrTableCell4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell4.Weight = 0.8132413437375202D;
            // 
            // xrLabel_Consignee
            // 
            this.xrLabel_Consignee.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_Consignee.Dpi = 100;
            this.xrLabel_Consignee.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_Consignee.LocationFloat = new DevExpress.Utils.PointFloat(10F, 2.000014F);
            this.xrLabel_Consignee.Name = "xrLabel_Consignee";
            this.xrLabel_Consignee.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_Consignee.SizeF = new System.Drawing.SizeF(182.9539F, 13.00003F);
            this.xrLabel_Consignee.StylePriority.UseBorders = false;
            this.xrLabel_Consignee.StylePriority.UseFont = false;
            this.xrLabel_Consignee.StylePriority.UsePadding = false;
            this.xrLabel_Consignee.StylePriority.UseTextAlignment = false;
            this.xrLabel_Consignee.Text = "Consignee";
            this.xrLabel_Consignee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm16
            // 
            this.xrLabel_rphm16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm16.Dpi = 100;
            this.xrLabel_rphm16.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphm16.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 106.0003F);
            this.xrLabel_rphm16.Name = "xrLabel_rphm16";
            this.xrLabel_rphm16.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm16.SizeF = new System.Drawing.SizeF(196.9962F, 13.00003F);
            this.xrLabel_rphm16.StylePriority.UseBorders = false;
            this.xrLabel_rphm16.StylePriority.UseFont = false;
            this.xrLabel_rphm16.StylePriority.UsePadding = false;
            this.xrLabel_rphm16.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm16.Text = "xrLabel_rphm16";
            this.xrLabel_rphm16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm14
            // 
            this.xrLabel_rphm14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm14.Dpi = 100;
            this.xrLabel_rphm14.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphm14.LocationFloat = new DevExpress.Utils.PointFloat(10F, 93.00022F);
            this.xrLabel_rphm14.Name = "xrLabel_rphm14";
            this.xrLabel_rphm14.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm14.SizeF = new System.Drawing.SizeF(196.9962F, 13.00002F);
            this.xrLabel_rphm14.StylePriority.UseBorders = false;
            this.xrLabel_rphm14.StylePriority.UseFont = false;
            this.xrLabel_rphm14.StylePriority.UsePadding = false;
            this.xrLabel_rphm14.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm14.Text = "xrLabel_rphm14";
            this.xrLabel_rphm14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm12
            // 
            this.xrLabel_rphm12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm12.Dpi = 100;
            this.xrLabel_rphm12.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphm12.LocationFloat = new DevExpress.Utils.PointFloat(9.999969F, 80.00018F);
            this.xrLabel_rphm12.Name = "xrLabel_rphm12";
            this.xrLabel_rphm12.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm12.SizeF = new System.Drawing.SizeF(196.9962F, 13.00002F);
            this.xrLabel_rphm12.StylePriority.UseBorders = false;
            this.xrLabel_rphm12.StylePriority.UseFont = false;
            this.xrLabel_rphm12.StylePriority.UsePadding = false;
            this.xrLabel_rphm12.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm12.Text = "xrLabel_rphm12";
            this.xrLabel_rphm12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm10
            // 
            this.xrLabel_rphm10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm10.Dpi = 100;
            this.xrLabel_rphm10.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphm10.LocationFloat = new DevExpress.Utils.PointFloat(9.999969F, 67.00014F);
            this.xrLabel_rphm10.Name = "xrLabel_rphm10";
            this.xrLabel_rphm10.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm10.SizeF = new System.Drawing.SizeF(196.9962F, 13.00003F);
            this.xrLabel_rphm10.StylePriority.UseBorders = false;
            this.xrLabel_rphm10.StylePriority.UseFont = false;
            this.xrLabel_rphm10.StylePriority.UsePadding = false;
            this.xrLabel_rphm10.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm10.Text = "xrLabel_rphm10";
            this.xrLabel_rphm10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm8
            // 
            this.xrLabel_rphm8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm8.Dpi = 100;
            this.xrLabel_rphm8.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphm8.LocationFloat = new DevExpress.Utils.PointFloat(10F, 54.00012F);
        }
    }
}
