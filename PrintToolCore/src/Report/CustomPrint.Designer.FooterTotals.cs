namespace PrintToolCore.Report
{
    public partial class CustomPrint : DevExpress.XtraReports.UI.XtraReport
    {
        #region Methods
        private void InitializeComponentPart4()
        {
            this.xrTable5.SizeF = new System.Drawing.SizeF(268.6963F, 94.49998F);
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.StylePriority.UseFont = false;
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
               this.xrTcd_chg1_1,
               this.xrTcd_chg1_2,
               this.xrTcd_chg1_3});
            this.xrTableRow5.Dpi = 100F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            this.xrTcd_chg1_1.CanGrow = false;
            this.xrTcd_chg1_1.Dpi = 100F;
            this.xrTcd_chg1_1.Name = "xrTcd_chg1_1";
            this.xrTcd_chg1_1.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg1_1.Text = " ";
            this.xrTcd_chg1_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg1_1.Weight = 1.1220957823920272D;
            this.xrTcd_chg1_1.WordWrap = false;
            this.xrTcd_chg1_2.CanGrow = false;
            this.xrTcd_chg1_2.Dpi = 100F;
            this.xrTcd_chg1_2.Name = "xrTcd_chg1_2";
            this.xrTcd_chg1_2.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg1_2.Text = " ";
            this.xrTcd_chg1_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg1_2.Weight = 0.8618871240086474D;
            this.xrTcd_chg1_2.WordWrap = false;
            this.xrTcd_chg1_3.CanGrow = false;
            this.xrTcd_chg1_3.Dpi = 100F;
            this.xrTcd_chg1_3.Name = "xrTcd_chg1_3";
            this.xrTcd_chg1_3.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg1_3.Text = " ";
            this.xrTcd_chg1_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg1_3.Weight = 0.8418892002078633D;
            this.xrTcd_chg1_3.WordWrap = false;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
               this.xrTcd_chg2_1,
               this.xrTcd_chg2_2,
               this.xrTcd_chg2_3});
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1;
            this.xrTcd_chg2_1.CanGrow = false;
            this.xrTcd_chg2_1.Dpi = 100F;
            this.xrTcd_chg2_1.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTcd_chg2_1.Name = "xrTcd_chg2_1";
            this.xrTcd_chg2_1.StylePriority.UseFont = false;
            this.xrTcd_chg2_1.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg2_1.Text = " ";
            this.xrTcd_chg2_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg2_1.Weight = 1.133203998781441D;
            this.xrTcd_chg2_1.WordWrap = false;
            this.xrTcd_chg2_2.CanGrow = false;
            this.xrTcd_chg2_2.Dpi = 100F;
            this.xrTcd_chg2_2.Name = "xrTcd_chg2_2";
            this.xrTcd_chg2_2.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg2_2.Text = " ";
            this.xrTcd_chg2_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg2_2.Weight = 0.8704209943178618D;
            this.xrTcd_chg2_2.WordWrap = false;
            this.xrTcd_chg2_3.CanGrow = false;
            this.xrTcd_chg2_3.Dpi = 100F;
            this.xrTcd_chg2_3.Name = "xrTcd_chg2_3";
            this.xrTcd_chg2_3.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg2_3.Text = " ";
            this.xrTcd_chg2_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg2_3.Weight = 0.8502220262437787D;
            this.xrTcd_chg2_3.WordWrap = false;
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
               this.xrTcd_chg3_1,
               this.xrTcd_chg3_2,
               this.xrTcd_chg3_3});
            this.xrTableRow6.Dpi = 100F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1;
            this.xrTcd_chg3_1.CanGrow = false;
            this.xrTcd_chg3_1.Dpi = 100F;
            this.xrTcd_chg3_1.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTcd_chg3_1.Name = "xrTcd_chg3_1";
            this.xrTcd_chg3_1.StylePriority.UseFont = false;
            this.xrTcd_chg3_1.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg3_1.Text = " ";
            this.xrTcd_chg3_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg3_1.Weight = 1.133203998781441D;
            this.xrTcd_chg3_1.WordWrap = false;
            this.xrTcd_chg3_2.CanGrow = false;
            this.xrTcd_chg3_2.Dpi = 100F;
            this.xrTcd_chg3_2.Name = "xrTcd_chg3_2";
            this.xrTcd_chg3_2.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg3_2.Text = " ";
            this.xrTcd_chg3_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg3_2.Weight = 0.8704216588160665D;
            this.xrTcd_chg3_2.WordWrap = false;
            this.xrTcd_chg3_3.CanGrow = false;
            this.xrTcd_chg3_3.Dpi = 100F;
            this.xrTcd_chg3_3.Name = "xrTcd_chg3_3";
            this.xrTcd_chg3_3.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg3_3.Text = " ";
            this.xrTcd_chg3_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg3_3.Weight = 0.8502213617455741D;
            this.xrTcd_chg3_3.WordWrap = false;
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
               this.xrTcd_chg4_1,
               this.xrTcd_chg4_2,
               this.xrTcd_chg4_3});
            this.xrTableRow8.Dpi = 100F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1;
            this.xrTcd_chg4_1.CanGrow = false;
            this.xrTcd_chg4_1.Dpi = 100F;
            this.xrTcd_chg4_1.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTcd_chg4_1.Name = "xrTcd_chg4_1";
            this.xrTcd_chg4_1.StylePriority.UseFont = false;
            this.xrTcd_chg4_1.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg4_1.Text = " ";
            this.xrTcd_chg4_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg4_1.Weight = 1.1332046632796455D;
            this.xrTcd_chg4_1.WordWrap = false;
            this.xrTcd_chg4_2.CanGrow = false;
            this.xrTcd_chg4_2.Dpi = 100F;
            this.xrTcd_chg4_2.Name = "xrTcd_chg4_2";
            this.xrTcd_chg4_2.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg4_2.Text = " ";
            this.xrTcd_chg4_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg4_2.Weight = 0.8704209943178618D;
            this.xrTcd_chg4_2.WordWrap = false;
            this.xrTcd_chg4_3.CanGrow = false;
            this.xrTcd_chg4_3.Dpi = 100F;
            this.xrTcd_chg4_3.Name = "xrTcd_chg4_3";
            this.xrTcd_chg4_3.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg4_3.Text = " ";
            this.xrTcd_chg4_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg4_3.Weight = 0.8502213617455741D;
            this.xrTcd_chg4_3.WordWrap = false;
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
               this.xrTcd_chg5_1,
               this.xrTcd_chg5_2,
               this.xrTcd_chg5_3});
            this.xrTableRow20.Dpi = 100F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1;
            this.xrTcd_chg5_1.CanGrow = false;
            this.xrTcd_chg5_1.Dpi = 100F;
            this.xrTcd_chg5_1.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTcd_chg5_1.Name = "xrTcd_chg5_1";
            this.xrTcd_chg5_1.StylePriority.UseFont = false;
            this.xrTcd_chg5_1.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg5_1.Text = " ";
            this.xrTcd_chg5_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg5_1.Weight = 1.1332046632796455D;
            this.xrTcd_chg5_1.WordWrap = false;
            this.xrTcd_chg5_2.CanGrow = false;
            this.xrTcd_chg5_2.Dpi = 100F;
            this.xrTcd_chg5_2.Name = "xrTcd_chg5_2";
            this.xrTcd_chg5_2.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg5_2.Text = " ";
            this.xrTcd_chg5_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg5_2.Weight = 0.8704209943178618D;
            this.xrTcd_chg5_2.WordWrap = false;
            this.xrTcd_chg5_3.CanGrow = false;
            this.xrTcd_chg5_3.Dpi = 100F;
            this.xrTcd_chg5_3.Name = "xrTcd_chg5_3";
            this.xrTcd_chg5_3.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg5_3.Text = " ";
            this.xrTcd_chg5_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg5_3.Weight = 0.8502213617455741D;
            this.xrTcd_chg5_3.WordWrap = false;
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
               this.xrTcd_chg6_1,
               this.xrTcd_chg6_2,
               this.xrTcd_chg6_3});
            this.xrTableRow21.Dpi = 100F;
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1;
            this.xrTcd_chg6_1.CanGrow = false;
            this.xrTcd_chg6_1.Dpi = 100F;
            this.xrTcd_chg6_1.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTcd_chg6_1.Name = "xrTcd_chg6_1";
            this.xrTcd_chg6_1.StylePriority.UseFont = false;
            this.xrTcd_chg6_1.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg6_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg6_1.Weight = 1.1332046632796455D;
            this.xrTcd_chg6_1.WordWrap = false;
            this.xrTcd_chg6_2.CanGrow = false;
            this.xrTcd_chg6_2.Dpi = 100F;
            this.xrTcd_chg6_2.Name = "xrTcd_chg6_2";
            this.xrTcd_chg6_2.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg6_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg6_2.Weight = 0.8704209943178618D;
            this.xrTcd_chg6_2.WordWrap = false;
            this.xrTcd_chg6_3.CanGrow = false;
            this.xrTcd_chg6_3.Dpi = 100F;
            this.xrTcd_chg6_3.Name = "xrTcd_chg6_3";
            this.xrTcd_chg6_3.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg6_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg6_3.Weight = 0.8502213617455741D;
            this.xrTcd_chg6_3.WordWrap = false;
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
               this.xrTcd_chg7_1,
               this.xrTcd_chg7_2,
               this.xrTcd_chg7_3});
            this.xrTableRow22.Dpi = 100F;
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1;
            this.xrTcd_chg7_1.CanGrow = false;
            this.xrTcd_chg7_1.Dpi = 100F;
            this.xrTcd_chg7_1.Name = "xrTcd_chg7_1";
            this.xrTcd_chg7_1.Weight = 1.1332046632796455D;
            this.xrTcd_chg7_1.WordWrap = false;
            this.xrTcd_chg7_2.CanGrow = false;
            this.xrTcd_chg7_2.Dpi = 100F;
            this.xrTcd_chg7_2.Name = "xrTcd_chg7_2";
            this.xrTcd_chg7_2.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg7_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTcd_chg7_2.Weight = 0.8704209943178618D;
            this.xrTcd_chg7_2.WordWrap = false;
            this.xrTcd_chg7_3.CanGrow = false;
            this.xrTcd_chg7_3.Dpi = 100F;
            this.xrTcd_chg7_3.Name = "xrTcd_chg7_3";
            this.xrTcd_chg7_3.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg7_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg7_3.Weight = 0.8502213617455741D;
            this.xrTcd_chg7_3.WordWrap = false;
            this.xrPanel3.BorderColor = System.Drawing.Color.Silver;
            this.xrPanel3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
               this.xrLabel4,
               this.xrLabel5,
               this.xrLabel8,
               this.xrLbl_Total7,
               this.xrLbl_Total6,
               this.xrLbl_Total5,
               this.xrLbl_Total4});
            this.xrPanel3.Dpi = 100F;
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(4.33783F, 112.5F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(762.9277F, 29.11502F);
            this.xrPanel3.StylePriority.UseBorderColor = false;
            this.xrPanel3.StylePriority.UseBorders = false;
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel4.Dpi = 100F;
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(501.0001F, 16.00005F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(84.29587F, 15.99997F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UsePadding = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Dpi = 100F;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(585.296F, 16.00005F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(67.5462F, 15.99998F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UsePadding = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.Dpi = 100F;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(652.8423F, 16.00005F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(105.7151F, 15.99991F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLbl_Total7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLbl_Total7.Dpi = 100F;
            this.xrLbl_Total7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLbl_Total7.LocationFloat = new DevExpress.Utils.PointFloat(652.8423F, 6.103516E-05F);
            this.xrLbl_Total7.Name = "xrLbl_Total7";
            this.xrLbl_Total7.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLbl_Total7.SizeF = new System.Drawing.SizeF(105.7151F, 15.99991F);
            this.xrLbl_Total7.StylePriority.UseBorders = false;
            this.xrLbl_Total7.StylePriority.UseFont = false;
            this.xrLbl_Total7.StylePriority.UsePadding = false;
            this.xrLbl_Total7.StylePriority.UseTextAlignment = false;
            this.xrLbl_Total7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLbl_Total6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLbl_Total6.Dpi = 100F;
            this.xrLbl_Total6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLbl_Total6.LocationFloat = new DevExpress.Utils.PointFloat(585.2961F, 6.357829E-05F);
            this.xrLbl_Total6.Name = "xrLbl_Total6";
            this.xrLbl_Total6.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLbl_Total6.SizeF = new System.Drawing.SizeF(67.54614F, 15.99998F);
            this.xrLbl_Total6.StylePriority.UseBorders = false;
            this.xrLbl_Total6.StylePriority.UseFont = false;
            this.xrLbl_Total6.StylePriority.UsePadding = false;
            this.xrLbl_Total6.StylePriority.UseTextAlignment = false;
            this.xrLbl_Total6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLbl_Total5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLbl_Total5.Dpi = 100F;
            this.xrLbl_Total5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLbl_Total5.LocationFloat = new DevExpress.Utils.PointFloat(501.0001F, 9.155273E-05F);
            this.xrLbl_Total5.Name = "xrLbl_Total5";
            this.xrLbl_Total5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.xrLbl_Total5.SizeF = new System.Drawing.SizeF(83.2962F, 15.99997F);
            this.xrLbl_Total5.StylePriority.UseBorders = false;
            this.xrLbl_Total5.StylePriority.UseFont = false;
            this.xrLbl_Total5.StylePriority.UsePadding = false;
            this.xrLbl_Total5.StylePriority.UseTextAlignment = false;
            this.xrLbl_Total5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLbl_Total4.BorderColor = System.Drawing.Color.Silver;
            this.xrLbl_Total4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLbl_Total4.Dpi = 100F;
            this.xrLbl_Total4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLbl_Total4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLbl_Total4.Name = "xrLbl_Total4";
            this.xrLbl_Total4.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrLbl_Total4.SizeF = new System.Drawing.SizeF(494.5989F, 32.00044F);
            this.xrLbl_Total4.StylePriority.UseBorderColor = false;
            this.xrLbl_Total4.StylePriority.UseBorders = false;
            this.xrLbl_Total4.StylePriority.UseFont = false;
            this.xrLbl_Total4.StylePriority.UsePadding = false;
            this.xrLbl_Total4.StylePriority.UseTextAlignment = false;
            this.xrLbl_Total4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.table10.BorderColor = System.Drawing.Color.Gray;
            this.table10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.table10.Dpi = 100F;
            this.table10.LocationFloat = new DevExpress.Utils.PointFloat(6.88028F, 144.5005F);
            this.table10.Name = "table10";
            this.table10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
               this.tableRow10});
            this.table10.SizeF = new System.Drawing.SizeF(331.201F, 90.19798F);
            this.table10.StylePriority.UseBorderColor = false;
            this.table10.StylePriority.UseBorders = false;
            this.tableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
               this.tableCell33});
            this.tableRow10.Dpi = 100F;
            this.tableRow10.Name = "tableRow10";
            this.tableRow10.Weight = 1;
            this.tableCell33.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tableCell33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
               this.xrLine1,
               this.xrLabelTransPorter,
               this.xrLabelTransPorterName,
               this.xrLabelTransPorterVehicleNo,
               this.xrLabelTransPorterLRNo,
               this.xrLabelTransPorterFrom,
               this.xrLabelTransPorterTo,
               this.xrLabelTransPorterFreight,
               this.xrLabelTransPorterBalance,
               this.xrLabelTransPorterAdvance,
               this.xrLabel2,
               this.xrLabelAgentName,
               this.xrLabel3,
               this.xrLabelAgentCommission});
            this.tableCell33.Dpi = 100F;
            this.tableCell33.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.tableCell33.Multiline = true;
            this.tableCell33.Name = "tableCell33";
            this.tableCell33.StylePriority.UseBorders = false;
            this.tableCell33.StylePriority.UseFont = false;
            this.tableCell33.Text = " \r\n\t";
            this.tableCell33.Weight = 1;
            this.xrLine1.Dpi = 100F;
            this.xrLine1.ForeColor = System.Drawing.Color.Gray;
            this.xrLine1.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(329.201F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 90.19807F);
            this.xrLine1.StylePriority.UseForeColor = false;
            this.xrLabelTransPorter.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorter.Dpi = 100F;
            this.xrLabelTransPorter.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabelTransPorter.LocationFloat = new DevExpress.Utils.PointFloat(0.6534754F, 0F);
            this.xrLabelTransPorter.Name = "xrLabelTransPorter";
            this.xrLabelTransPorter.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorter.SizeF = new System.Drawing.SizeF(57.83348F, 13.00005F);
            this.xrLabelTransPorter.StylePriority.UseBorders = false;
            this.xrLabelTransPorter.StylePriority.UseFont = false;
            this.xrLabelTransPorter.StylePriority.UsePadding = false;
            this.xrLabelTransPorter.Text = "Transporter";
            this.xrLabelTransPorterName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterName.Dpi = 100F;
            this.xrLabelTransPorterName.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterName.LocationFloat = new DevExpress.Utils.PointFloat(58.48695F, 0F);
            this.xrLabelTransPorterName.Name = "xrLabelTransPorterName";
            this.xrLabelTransPorterName.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterName.SizeF = new System.Drawing.SizeF(272.7139F, 13.00005F);
            this.xrLabelTransPorterName.StylePriority.UseBorders = false;
            this.xrLabelTransPorterName.StylePriority.UseFont = false;
            this.xrLabelTransPorterName.StylePriority.UsePadding = false;
            this.xrLabelTransPorterName.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterName.Text = " ";
            this.xrLabelTransPorterName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelTransPorterVehicleNo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterVehicleNo.Dpi = 100F;
            this.xrLabelTransPorterVehicleNo.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterVehicleNo.LocationFloat = new DevExpress.Utils.PointFloat(0.1539538F, 13.00002F);
            this.xrLabelTransPorterVehicleNo.Name = "xrLabelTransPorterVehicleNo";
            this.xrLabelTransPorterVehicleNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterVehicleNo.SizeF = new System.Drawing.SizeF(157.7917F, 13.00005F);
            this.xrLabelTransPorterVehicleNo.StylePriority.UseBorders = false;
            this.xrLabelTransPorterVehicleNo.StylePriority.UseFont = false;
            this.xrLabelTransPorterVehicleNo.StylePriority.UsePadding = false;
            this.xrLabelTransPorterVehicleNo.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterVehicleNo.Text = " ";
            this.xrLabelTransPorterVehicleNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelTransPorterLRNo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterLRNo.Dpi = 100F;
            this.xrLabelTransPorterLRNo.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterLRNo.LocationFloat = new DevExpress.Utils.PointFloat(0.6534754F, 26.00002F);
            this.xrLabelTransPorterLRNo.Name = "xrLabelTransPorterLRNo";
            this.xrLabelTransPorterLRNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterLRNo.SizeF = new System.Drawing.SizeF(157.2922F, 13.00005F);
            this.xrLabelTransPorterLRNo.StylePriority.UseBorders = false;
            this.xrLabelTransPorterLRNo.StylePriority.UseFont = false;
            this.xrLabelTransPorterLRNo.StylePriority.UsePadding = false;
            this.xrLabelTransPorterLRNo.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterLRNo.Text = " ";
            this.xrLabelTransPorterLRNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelTransPorterFrom.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterFrom.Dpi = 100F;
            this.xrLabelTransPorterFrom.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterFrom.LocationFloat = new DevExpress.Utils.PointFloat(173.4093F, 13.00004F);
            this.xrLabelTransPorterFrom.Name = "xrLabelTransPorterFrom";
            this.xrLabelTransPorterFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterFrom.SizeF = new System.Drawing.SizeF(157.7917F, 13.00005F);
            this.xrLabelTransPorterFrom.StylePriority.UseBorders = false;
            this.xrLabelTransPorterFrom.StylePriority.UseFont = false;
            this.xrLabelTransPorterFrom.StylePriority.UsePadding = false;
            this.xrLabelTransPorterFrom.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterFrom.Text = " ";
            this.xrLabelTransPorterFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelTransPorterTo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterTo.Dpi = 100F;
            this.xrLabelTransPorterTo.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterTo.LocationFloat = new DevExpress.Utils.PointFloat(173.4093F, 26.00008F);
            this.xrLabelTransPorterTo.Name = "xrLabelTransPorterTo";
            this.xrLabelTransPorterTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterTo.SizeF = new System.Drawing.SizeF(157.7916F, 13.00005F);
            this.xrLabelTransPorterTo.StylePriority.UseBorders = false;
            this.xrLabelTransPorterTo.StylePriority.UseFont = false;
            this.xrLabelTransPorterTo.StylePriority.UsePadding = false;
            this.xrLabelTransPorterTo.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterTo.Text = " ";
            this.xrLabelTransPorterTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelTransPorterFreight.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterFreight.Dpi = 100F;
            this.xrLabelTransPorterFreight.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterFreight.LocationFloat = new DevExpress.Utils.PointFloat(0.6534754F, 39.00003F);
            this.xrLabelTransPorterFreight.Name = "xrLabelTransPorterFreight";
            this.xrLabelTransPorterFreight.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterFreight.SizeF = new System.Drawing.SizeF(157.2922F, 13.00005F);
            this.xrLabelTransPorterFreight.StylePriority.UseBorders = false;
            this.xrLabelTransPorterFreight.StylePriority.UseFont = false;
            this.xrLabelTransPorterFreight.StylePriority.UsePadding = false;
            this.xrLabelTransPorterFreight.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterFreight.Text = " ";
            this.xrLabelTransPorterFreight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelTransPorterBalance.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterBalance.Dpi = 100F;
            this.xrLabelTransPorterBalance.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterBalance.LocationFloat = new DevExpress.Utils.PointFloat(173.4093F, 38.54163F);
            this.xrLabelTransPorterBalance.Name = "xrLabelTransPorterBalance";
            this.xrLabelTransPorterBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterBalance.SizeF = new System.Drawing.SizeF(157.7917F, 13.00005F);
            this.xrLabelTransPorterBalance.StylePriority.UseBorders = false;
            this.xrLabelTransPorterBalance.StylePriority.UseFont = false;
            this.xrLabelTransPorterBalance.StylePriority.UsePadding = false;
            this.xrLabelTransPorterBalance.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterBalance.Text = " ";
            this.xrLabelTransPorterBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelTransPorterAdvance.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterAdvance.Dpi = 100F;
            this.xrLabelTransPorterAdvance.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterAdvance.LocationFloat = new DevExpress.Utils.PointFloat(0.6534747F, 52.00009F);
            this.xrLabelTransPorterAdvance.Name = "xrLabelTransPorterAdvance";
            this.xrLabelTransPorterAdvance.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterAdvance.SizeF = new System.Drawing.SizeF(157.2922F, 13.00004F);
            this.xrLabelTransPorterAdvance.StylePriority.UseBorders = false;
            this.xrLabelTransPorterAdvance.StylePriority.UseFont = false;
            this.xrLabelTransPorterAdvance.StylePriority.UsePadding = false;
            this.xrLabelTransPorterAdvance.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterAdvance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel2.Dpi = 100F;
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(4.415158E-06F, 65.00014F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(46.75927F, 13.00003F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.Text = "Agent :";
            this.xrLabelAgentName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabelAgentName.Dpi = 100F;
            this.xrLabelAgentName.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelAgentName.LocationFloat = new DevExpress.Utils.PointFloat(46.75928F, 65.00011F);
            this.xrLabelAgentName.Name = "xrLabelAgentName";
            this.xrLabelAgentName.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelAgentName.SizeF = new System.Drawing.SizeF(284.4416F, 12.19785F);
            this.xrLabelAgentName.StylePriority.UseBorders = false;
            this.xrLabelAgentName.StylePriority.UseFont = false;
            this.xrLabelAgentName.StylePriority.UsePadding = false;
            this.xrLabelAgentName.Text = "Agent :";
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.1539522F, 77.19795F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(206.3263F, 13.00003F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UsePadding = false;
            this.xrLabel3.Text = "Executive";
            this.xrLabelAgentCommission.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabelAgentCommission.Dpi = 100F;
            this.xrLabelAgentCommission.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelAgentCommission.LocationFloat = new DevExpress.Utils.PointFloat(206.4803F, 77.19795F);
            this.xrLabelAgentCommission.Name = "xrLabelAgentCommission";
            this.xrLabelAgentCommission.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelAgentCommission.SizeF = new System.Drawing.SizeF(124.7206F, 13.00002F);
            this.xrLabelAgentCommission.StylePriority.UseBorders = false;
            this.xrLabelAgentCommission.StylePriority.UseFont = false;
            this.xrLabelAgentCommission.StylePriority.UsePadding = false;
            this.xrLabelAgentCommission.Text = "Commission :";
            this.xrTableGST.BorderColor = System.Drawing.Color.Gray;
            this.xrTableGST.Dpi = 100F;
            this.xrTableGST.LocationFloat = new DevExpress.Utils.PointFloat(338.0813F, 144.5005F);
            this.xrTableGST.Name = "xrTableGST";
            this.xrTableGST.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
               this.xrTableRow23,
               this.xrTableRow0Percent,
               this.xrTableRow5Percent,
               this.xrTableRow12Percent,
               this.xrTableRow18Percent,
               this.xrTableRow28Percent,
               this.xrTableRow9});
            this.xrTableGST.SizeF = new System.Drawing.SizeF(431.0384F, 90.19801F);
            this.xrTableGST.StylePriority.UseBorderColor = false;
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
            this.xrTableRow23.Weight = 1;
            this.HsnCode_header.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.HsnCode_header.Dpi = 100F;
            this.HsnCode_header.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.HsnCode_header.Name = "HsnCode_header";
            this.HsnCode_header.StylePriority.UseBorders = false;
            this.HsnCode_header.StylePriority.UseFont = false;
            this.HsnCode_header.StylePriority.UseTextAlignment = false;
            this.HsnCode_header.Text = "HSN";
            this.HsnCode_header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.HsnCode_header.Weight = 0.29587052032688366D;
            this.xrTableCellGSTHeaderAmt.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTableCellGSTHeaderRate.Borders = DevExpress.XtraPrinting.BorderSide.All;
        }
        #endregion
    }
}
