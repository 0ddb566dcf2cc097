namespace PrintToolCore.Report
{
    public partial class DocReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart2()
        {
            this.xrLblHeader9.StylePriority.UsePadding = false;
            this.xrLblHeader9.StylePriority.UseTextAlignment = false;
            this.xrLblHeader9.Text = "xrLblHeader9";
            this.xrLblHeader9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLblHeader9.WordWrap = false;
            // 
            // xrLblHeader10
            // 
            this.xrLblHeader10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader10.Dpi = 100F;
            this.xrLblHeader10.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader10.LocationFloat = new DevExpress.Utils.PointFloat(3.576279E-06F, 18.86556F);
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
            this.xrLblHeader11.Dpi = 100F;
            this.xrLblHeader11.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader11.LocationFloat = new DevExpress.Utils.PointFloat(3.814697E-06F, 31.86559F);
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
            // xrLblHeader12
            // 
            this.xrLblHeader12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader12.Dpi = 100F;
            this.xrLblHeader12.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader12.LocationFloat = new DevExpress.Utils.PointFloat(0.4158974F, 43.2655F);
            this.xrLblHeader12.Name = "xrLblHeader12";
            this.xrLblHeader12.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader12.SizeF = new System.Drawing.SizeF(144.3757F, 13.09999F);
            this.xrLblHeader12.StylePriority.UseBorders = false;
            this.xrLblHeader12.StylePriority.UseFont = false;
            this.xrLblHeader12.StylePriority.UsePadding = false;
            this.xrLblHeader12.StylePriority.UseTextAlignment = false;
            this.xrLblHeader12.Text = "xrLblHeader12";
            this.xrLblHeader12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLblHeader12.WordWrap = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54.11542F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(144.7917F, 12.74995F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLblHeader12";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel7.WordWrap = false;

            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblHeader13,
            this.xrLblHeader14,
            this.xrLblHeader15,
            this.xrLblHeader16,
            this.xrLabel9});
            this.xrTableCell11.Dpi = 100F;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.Weight = 0.7361582426254701D;
            // 
            // xrLblHeader13
            // 
            this.xrLblHeader13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader13.Dpi = 100F;
            this.xrLblHeader13.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader13.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 3.698802F);
            this.xrLblHeader13.Name = "xrLblHeader13";
            this.xrLblHeader13.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader13.SizeF = new System.Drawing.SizeF(75.70966F, 12.62501F);
            this.xrLblHeader13.StylePriority.UseBorders = false;
            this.xrLblHeader13.StylePriority.UseFont = false;
            this.xrLblHeader13.StylePriority.UsePadding = false;
            this.xrLblHeader13.StylePriority.UseTextAlignment = false;
            this.xrLblHeader13.Text = " ";
            this.xrLblHeader13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader13.WordWrap = false;
            // 
            // xrLblHeader14
            // 
            this.xrLblHeader14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader14.Dpi = 100F;
            this.xrLblHeader14.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader14.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 17.44877F);
            this.xrLblHeader14.Name = "xrLblHeader14";
            this.xrLblHeader14.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader14.SizeF = new System.Drawing.SizeF(75.70966F, 12.62505F);
            this.xrLblHeader14.StylePriority.UseBorders = false;
            this.xrLblHeader14.StylePriority.UseFont = false;
            this.xrLblHeader14.StylePriority.UsePadding = false;
            this.xrLblHeader14.StylePriority.UseTextAlignment = false;
            this.xrLblHeader14.Text = " ";
            this.xrLblHeader14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader14.WordWrap = false;
            // 
            // xrLblHeader15
            // 
            this.xrLblHeader15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader15.Dpi = 100F;
            this.xrLblHeader15.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader15.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 30.4488F);
            this.xrLblHeader15.Name = "xrLblHeader15";
            this.xrLblHeader15.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader15.SizeF = new System.Drawing.SizeF(75.70966F, 12.62503F);
            this.xrLblHeader15.StylePriority.UseBorders = false;
            this.xrLblHeader15.StylePriority.UseFont = false;
            this.xrLblHeader15.StylePriority.UsePadding = false;
            this.xrLblHeader15.StylePriority.UseTextAlignment = false;
            this.xrLblHeader15.Text = " ";
            this.xrLblHeader15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader15.WordWrap = false;
            // 
            // xrLblHeader16
            // 
            this.xrLblHeader16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader16.Dpi = 100F;
            this.xrLblHeader16.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader16.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 43.19878F);
            this.xrLblHeader16.Name = "xrLblHeader16";
            this.xrLblHeader16.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader16.SizeF = new System.Drawing.SizeF(75.70966F, 12.62505F);
            this.xrLblHeader16.StylePriority.UseBorders = false;
            this.xrLblHeader16.StylePriority.UseFont = false;
            this.xrLblHeader16.StylePriority.UsePadding = false;
            this.xrLblHeader16.StylePriority.UseTextAlignment = false;
            this.xrLblHeader16.Text = " ";
            this.xrLblHeader16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader16.WordWrap = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.Dpi = 100F;
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 55.03204F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(75.70966F, 12.62504F);
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UsePadding = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = " ";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel9.WordWrap = false;
            //
            // xrTableCell10
            //
            this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblHeader17,
            this.xrLblHeader18,
            this.xrLblHeader19,
            this.xrLblHeader20,
            this.xrLabel10});
            this.xrTableCell10.Dpi = 100F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 1.4056791438546077D;
            //
            // xrLblHeader17
            //
            this.xrLblHeader17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader17.Dpi = 100F;
            this.xrLblHeader17.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader17.LocationFloat = new DevExpress.Utils.PointFloat(1.778316F, 4.073771F);
            this.xrLblHeader17.Name = "xrLblHeader17";
            this.xrLblHeader17.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader17.SizeF = new System.Drawing.SizeF(139.6283F, 13.00004F);
            this.xrLblHeader17.StylePriority.UseBorders = false;
            this.xrLblHeader17.StylePriority.UseFont = false;
            this.xrLblHeader17.StylePriority.UsePadding = false;
            this.xrLblHeader17.Text = "xrLblHeader17";
            this.xrLblHeader17.WordWrap = false;
            //
            // xrLblHeader18
            //
            this.xrLblHeader18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader18.Dpi = 100F;
            this.xrLblHeader18.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader18.LocationFloat = new DevExpress.Utils.PointFloat(1.778444F, 17.07379F);
            this.xrLblHeader18.Name = "xrLblHeader18";
            this.xrLblHeader18.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader18.SizeF = new System.Drawing.SizeF(139.3246F, 13.00003F);
            this.xrLblHeader18.StylePriority.UseBorders = false;
            this.xrLblHeader18.StylePriority.UseFont = false;
            this.xrLblHeader18.StylePriority.UsePadding = false;
            this.xrLblHeader18.Text = "xrLblHeader18";
            this.xrLblHeader18.WordWrap = false;
            //
            // xrLblHeader19
            //
            this.xrLblHeader19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader19.Dpi = 100F;
            this.xrLblHeader19.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader19.LocationFloat = new DevExpress.Utils.PointFloat(1.778253F, 30.07383F);
            this.xrLblHeader19.Name = "xrLblHeader19";
            this.xrLblHeader19.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader19.SizeF = new System.Drawing.SizeF(138.957F, 13F);
            this.xrLblHeader19.StylePriority.UseBorders = false;
            this.xrLblHeader19.StylePriority.UseFont = false;
            this.xrLblHeader19.StylePriority.UsePadding = false;
            this.xrLblHeader19.Text = "xrLblHeader19";
            //
            // xrLblHeader20
            //
            this.xrLblHeader20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader20.Dpi = 100F;
            this.xrLblHeader20.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader20.LocationFloat = new DevExpress.Utils.PointFloat(1.778253F, 42.82381F);
            this.xrLblHeader20.Name = "xrLblHeader20";
            this.xrLblHeader20.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader20.SizeF = new System.Drawing.SizeF(139.6285F, 13.00005F);
            this.xrLblHeader20.StylePriority.UseBorders = false;
            this.xrLblHeader20.StylePriority.UseFont = false;
            this.xrLblHeader20.StylePriority.UsePadding = false;
            this.xrLblHeader20.Text = "xrLblHeader20";
            this.xrLblHeader20.WordWrap = false;
            //
            // xrLabel10
            //
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Dpi = 100F;
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(1.77838F, 54.65706F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(139.6283F, 13.00003F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.Text = "xrLblHeader20";
            this.xrLabel10.WordWrap = false;
            //
            // xrTable2
            //
            this.xrTable2.BorderColor = System.Drawing.Color.Silver;
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable2.Dpi = 100F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 98.87505F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(770.8201F, 30.25008F);
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            //
            // xrTableRow2
            //
            this.xrTableRow2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 1D;
            //
            // xrTableCell2
            //
            this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_slno,
            this.xrLblHeader23,
            this.xrLblHeader22,
            this.xrLblHeader21});
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 3D;
            //
            // xrLabel_slno
            //
            this.xrLabel_slno.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_slno.Dpi = 100F;
            this.xrLabel_slno.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel_slno.LocationFloat = new DevExpress.Utils.PointFloat(305.4845F, 1.999992F);
            this.xrLabel_slno.Name = "xrLabel_slno";
            this.xrLabel_slno.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_slno.SizeF = new System.Drawing.SizeF(148.4752F, 17.50012F);
            this.xrLabel_slno.StylePriority.UseBorders = false;
            this.xrLabel_slno.StylePriority.UseFont = false;
            this.xrLabel_slno.StylePriority.UsePadding = false;
            this.xrLabel_slno.StylePriority.UseTextAlignment = false;
            this.xrLabel_slno.Text = "xrLabel_rphr2";
            //
            // xrLblHeader23
            //
            this.xrLblHeader23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader23.Dpi = 100F;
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
            this.xrLblHeader22.Dpi = 100F;
            this.xrLblHeader22.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader22.LocationFloat = new DevExpress.Utils.PointFloat(454.5628F, 1.000007F);
            this.xrLblHeader22.Name = "xrLblHeader22";
            this.xrLblHeader22.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 3, 0, 0, 100F);
            this.xrLblHeader22.SizeF = new System.Drawing.SizeF(311.8076F, 14.74997F);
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
            this.xrLblHeader21.Dpi = 100F;
            this.xrLblHeader21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader21.LocationFloat = new DevExpress.Utils.PointFloat(2.000005F, 1.999996F);
            this.xrLblHeader21.Name = "xrLblHeader21";
            this.xrLblHeader21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblHeader21.SizeF = new System.Drawing.SizeF(260F, 18.25007F);
            this.xrLblHeader21.StylePriority.UseBorders = false;
            this.xrLblHeader21.StylePriority.UseFont = false;
            this.xrLblHeader21.Text = "xrLblHeader21";
            //
            // BottomMargin
            //
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.page_bot_mid,
            this.xrPageInfo1,
            this.xrLbl_copyRight});
            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 38F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // page_bot_mid
            //
            this.page_bot_mid.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.page_bot_mid.Dpi = 100F;
            this.page_bot_mid.Font = new System.Drawing.Font("Arial", 6F);
            this.page_bot_mid.LocationFloat = new DevExpress.Utils.PointFloat(130.4868F, 4.500008F);
            this.page_bot_mid.Name = "page_bot_mid";
            this.page_bot_mid.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.page_bot_mid.SizeF = new System.Drawing.SizeF(516.5609F, 14.74997F);
            this.page_bot_mid.StylePriority.UseBorders = false;
            this.page_bot_mid.StylePriority.UseFont = false;
            this.page_bot_mid.StylePriority.UsePadding = false;
            this.page_bot_mid.StylePriority.UseTextAlignment = false;
            this.page_bot_mid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrPageInfo1
            //
            this.xrPageInfo1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPageInfo1.Dpi = 100F;
            this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 7F);
            this.xrPageInfo1.Format = "Page {0} of {1}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(660.21F, 4.5F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 13.04167F);
            this.xrPageInfo1.StylePriority.UseBorders = false;
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrLbl_copyRight
            //
            this.xrLbl_copyRight.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLbl_copyRight.Dpi = 100F;
            this.xrLbl_copyRight.Font = new System.Drawing.Font("Arial", 6F);
            this.xrLbl_copyRight.LocationFloat = new DevExpress.Utils.PointFloat(0.999999F, 3.791745F);
            this.xrLbl_copyRight.Name = "xrLbl_copyRight";
            this.xrLbl_copyRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLbl_copyRight.SizeF = new System.Drawing.SizeF(112.3544F, 14.74997F);
            this.xrLbl_copyRight.StylePriority.UseBorders = false;
            this.xrLbl_copyRight.StylePriority.UseFont = false;
            this.xrLbl_copyRight.StylePriority.UsePadding = false;
            this.xrLbl_copyRight.Text = "iReckoner Print © Contoso";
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
            this.tblHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblHeader.Dpi = 100F;
            this.tblHeader.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.tblHeader.ForeColor = System.Drawing.Color.Black;
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trh_header});
            this.tblHeader.SizeF = new System.Drawing.SizeF(769.8201F, 25F);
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
            this.tch_slno.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.tch_slno.Name = "tch_slno";
            this.tch_slno.StylePriority.UseFont = false;
            this.tch_slno.Text = "No.";
            this.tch_slno.Weight = 0.06378643547218754D;
            //
            // tch_descrip
            //
            this.tch_descrip.Dpi = 100F;
            this.tch_descrip.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.tch_descrip.Name = "tch_descrip";
            this.tch_descrip.StylePriority.UseFont = false;
            this.tch_descrip.Text = "PRODUCT DESCRIPTION";
            this.tch_descrip.Weight = 0.34136360260189236D;
            //
            // tch_HSN
            //
            this.tch_HSN.Dpi = 100F;
            this.tch_HSN.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.tch_HSN.Name = "tch_HSN";
            this.tch_HSN.StylePriority.UseFont = false;
            this.tch_HSN.Text = "HSN";
            this.tch_HSN.Visible = false;
            this.tch_HSN.Weight = 0.19444237909296652D;
            //
            // tch_unit
            //
            this.tch_unit.Dpi = 100F;
            this.tch_unit.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.tch_unit.Name = "tch_unit";
            this.tch_unit.StylePriority.UseFont = false;
            this.tch_unit.Text = "UNIT";
            this.tch_unit.Weight = 0.1594753583773361D;
            //
            // tch_qty
            //
            this.tch_qty.Dpi = 100F;
            this.tch_qty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.tch_qty.Name = "tch_qty";
            this.tch_qty.StylePriority.UseFont = false;
            this.tch_qty.Text = "QTY";
            this.tch_qty.Weight = 0.1535143898061969D;
            //
            // tch_ex1
            //
            this.tch_ex1.Dpi = 100F;
            this.tch_ex1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.tch_ex1.Name = "tch_ex1";
            this.tch_ex1.StylePriority.UseFont = false;
            this.tch_ex1.Text = "tch_ex1";
            this.tch_ex1.Weight = 0.17290399516315647D;
            //
            // tch_ex2
            //
            this.tch_ex2.Dpi = 100F;
            this.tch_ex2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.tch_ex2.Name = "tch_ex2";
            this.tch_ex2.StylePriority.UseFont = false;
            this.tch_ex2.Text = "tch_ex2";
            this.tch_ex2.Weight = 0.19034849062458947D;
            //
            // tch_ex3
            //
            this.tch_ex3.Dpi = 100F;
            this.tch_ex3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.tch_ex3.Name = "tch_ex3";
            this.tch_ex3.StylePriority.UseFont = false;
            this.tch_ex3.Text = "tch_ex3";
            this.tch_ex3.Weight = 0.1623367922648769D;
            //
            // tch_ex4
            //
            this.tch_ex4.Dpi = 100F;
            this.tch_ex4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.tch_ex4.Name = "tch_ex4";
            this.tch_ex4.StylePriority.UseFont = false;
            this.tch_ex4.Text = "tch_ex4";
            this.tch_ex4.Weight = 0.16321276581619767D;
            //
            // tch_ex5
            //
            this.tch_ex5.Dpi = 100F;
            this.tch_ex5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.tch_ex5.Name = "tch_ex5";
            this.tch_ex5.StylePriority.UseFont = false;
            this.tch_ex5.Text = "tch_ex5";
            this.tch_ex5.Weight = 0.14787709462859064D;
            //
            // tch_total
            //
            this.tch_total.Dpi = 100F;
            this.tch_total.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.tch_total.Name = "tch_total";
            this.tch_total.StylePriority.UseFont = false;
            this.tch_total.Text = "TOTAL AMOUNT";
            this.tch_total.Weight = 0.21214117237721758D;
            //
            // ReportFooter
            //
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableGST,
            this.xrPanel3,
            this.xrTable5,
            this.tblFooter,
            this.table9,
            this.table10,
            this.table12,
            this.xrLbl_Total4});
            this.ReportFooter.Dpi = 100F;
            this.ReportFooter.HeightF = 290.7051F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;

            /* GST Table */
            // 
            // xrTableGST
            // 
            this.xrTableGST.BorderColor = System.Drawing.Color.Gray;
            this.xrTableGST.Dpi = 100F;
            this.xrTableGST.LocationFloat = new DevExpress.Utils.PointFloat(333.9106F, 142.1153F);
            this.xrTableGST.Name = "xrTableGST";
            this.xrTableGST.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow23});
            this.xrTableGST.SizeF = new System.Drawing.SizeF(434.8942F, 12.88544F);
            this.xrTableGST.StylePriority.UseBorderColor = false;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.HsnCode_header,
            this.xrTableCellGSTHeaderAmt,
            this.xrTableCellGSTHeaderRate,
            this.xrTableCellGSTHeaderCGST,
            this.ratesgst_header,
            this.xrTableCellGSTHeaderSGST,
            this.rateigst_header,
            this.xrTableCellGSTHeaderIGST,
            this.total_header});
            this.xrTableRow23.Dpi = 100F;
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            // 
            // HsnCode_header
            // 
            this.HsnCode_header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.HsnCode_header.Dpi = 100F;
            this.HsnCode_header.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.HsnCode_header.Name = "HsnCode_header";
            this.HsnCode_header.StylePriority.UseBorders = false;
            this.HsnCode_header.StylePriority.UseFont = false;
            this.HsnCode_header.StylePriority.UseTextAlignment = false;
            this.HsnCode_header.Text = "HSN";
            this.HsnCode_header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.HsnCode_header.Weight = 0.29587052032688366D;
            // 
            // xrTableCellGSTHeaderAmt
            // 
            this.xrTableCellGSTHeaderAmt.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellGSTHeaderAmt.CanShrink = true;
            this.xrTableCellGSTHeaderAmt.Dpi = 100F;
            this.xrTableCellGSTHeaderAmt.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellGSTHeaderAmt.Name = "xrTableCellGSTHeaderAmt";
            this.xrTableCellGSTHeaderAmt.StylePriority.UseBorders = false;
            this.xrTableCellGSTHeaderAmt.StylePriority.UseBorderWidth = false;
            this.xrTableCellGSTHeaderAmt.StylePriority.UseFont = false;
            this.xrTableCellGSTHeaderAmt.StylePriority.UseTextAlignment = false;
            this.xrTableCellGSTHeaderAmt.Text = "Taxable Amount";
            this.xrTableCellGSTHeaderAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellGSTHeaderAmt.Weight = 0.4504843508524409D;
            // 
            // xrTableCellGSTHeaderRate
            // 
            this.xrTableCellGSTHeaderRate.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellGSTHeaderRate.Dpi = 100F;
            this.xrTableCellGSTHeaderRate.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrTableCellGSTHeaderRate.Name = "xrTableCellGSTHeaderRate";
            this.xrTableCellGSTHeaderRate.StylePriority.UseBorders = false;
            this.xrTableCellGSTHeaderRate.StylePriority.UseBorderWidth = false;
            this.xrTableCellGSTHeaderRate.StylePriority.UseFont = false;
            this.xrTableCellGSTHeaderRate.StylePriority.UseTextAlignment = false;
            this.xrTableCellGSTHeaderRate.Text = "Rate";
            this.xrTableCellGSTHeaderRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellGSTHeaderRate.Weight = 0.197785071395563D;
            // 
            // xrTableCellGSTHeaderCGST
            // 
            this.xrTableCellGSTHeaderCGST.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellGSTHeaderCGST.Dpi = 100F;
            this.xrTableCellGSTHeaderCGST.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellGSTHeaderCGST.Name = "xrTableCellGSTHeaderCGST";
            this.xrTableCellGSTHeaderCGST.StylePriority.UseBorders = false;
            this.xrTableCellGSTHeaderCGST.StylePriority.UseBorderWidth = false;
            this.xrTableCellGSTHeaderCGST.StylePriority.UseFont = false;
            this.xrTableCellGSTHeaderCGST.StylePriority.UseTextAlignment = false;
            this.xrTableCellGSTHeaderCGST.Text = "CGST";
            this.xrTableCellGSTHeaderCGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellGSTHeaderCGST.Weight = 0.35091008091214815D;
            // 
            // ratesgst_header
            // 
            this.ratesgst_header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ratesgst_header.Dpi = 100F;
            this.ratesgst_header.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.ratesgst_header.Name = "ratesgst_header";
            this.ratesgst_header.StylePriority.UseBorders = false;
            this.ratesgst_header.StylePriority.UseFont = false;
            this.ratesgst_header.StylePriority.UseTextAlignment = false;
            this.ratesgst_header.Text = "Rate";
            this.ratesgst_header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ratesgst_header.Weight = 0.31417632794138955D;
            // 
            // xrTableCellGSTHeaderSGST
            // 
            this.xrTableCellGSTHeaderSGST.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellGSTHeaderSGST.Dpi = 100F;
            this.xrTableCellGSTHeaderSGST.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellGSTHeaderSGST.Name = "xrTableCellGSTHeaderSGST";
            this.xrTableCellGSTHeaderSGST.StylePriority.UseBorders = false;
            this.xrTableCellGSTHeaderSGST.StylePriority.UseBorderWidth = false;
            this.xrTableCellGSTHeaderSGST.StylePriority.UseFont = false;
            this.xrTableCellGSTHeaderSGST.StylePriority.UseTextAlignment = false;
            this.xrTableCellGSTHeaderSGST.Text = "SGST";
            this.xrTableCellGSTHeaderSGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellGSTHeaderSGST.Weight = 0.31232305584679865D;
            // 
            // rateigst_header
            // 
            this.rateigst_header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.rateigst_header.Dpi = 100F;
            this.rateigst_header.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.rateigst_header.Name = "rateigst_header";
            this.rateigst_header.StylePriority.UseBorders = false;
            this.rateigst_header.StylePriority.UseFont = false;
            this.rateigst_header.StylePriority.UseTextAlignment = false;
            this.rateigst_header.Text = "Rate";
            this.rateigst_header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rateigst_header.Weight = 0.24692327857319119D;
            // 
            // xrTableCellGSTHeaderIGST
            // 
            this.xrTableCellGSTHeaderIGST.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellGSTHeaderIGST.Dpi = 100F;
            this.xrTableCellGSTHeaderIGST.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellGSTHeaderIGST.Name = "xrTableCellGSTHeaderIGST";
            this.xrTableCellGSTHeaderIGST.StylePriority.UseBorders = false;
            this.xrTableCellGSTHeaderIGST.StylePriority.UseBorderWidth = false;
            this.xrTableCellGSTHeaderIGST.StylePriority.UseFont = false;
            this.xrTableCellGSTHeaderIGST.StylePriority.UseTextAlignment = false;
            this.xrTableCellGSTHeaderIGST.Text = "IGST";
            this.xrTableCellGSTHeaderIGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellGSTHeaderIGST.Weight = 0.3999305523631719D;
            // 
            // total_header
            // 
            this.total_header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.total_header.Dpi = 100F;
            this.total_header.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.total_header.Name = "total_header";
            this.total_header.StylePriority.UseBorders = false;
            this.total_header.StylePriority.UseFont = false;
            this.total_header.StylePriority.UseTextAlignment = false;
        }
    }
}
