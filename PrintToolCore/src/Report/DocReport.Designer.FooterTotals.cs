/*
 * Lays out the footer totals, charge rows, terms and transport labels.
 */
namespace PrintToolCore.Report {
    public partial class DocReport : DevExpress.XtraReports.UI.XtraReport {
        
        #region Designer generated code
        
        private void InitializeComponentPart3() {
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            this.total_header.Text = "Total GST";
            this.total_header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.total_header.Weight = 0.43819833014809806D;
            // 
            // xrPanel3
            // 
            this.xrPanel3.BorderColor = System.Drawing.Color.Silver;
            this.xrPanel3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel8,
            this.xrLbl_Total7,
            this.xrLbl_Total6,
            this.xrLbl_Total5});
            this.xrPanel3.Dpi = 100F;
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(1.304759F, 112.5F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(767.0655F, 29.115F);
            this.xrPanel3.StylePriority.UseBorderColor = false;
            this.xrPanel3.StylePriority.UseBorders = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel4.Dpi = 100F;
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(499.4406F, 16.00007F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(85.85538F, 15.99997F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UsePadding = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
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
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.Dpi = 100F;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(652.8423F, 16.00003F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(113.037F, 15.99992F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLbl_Total7
            // 
            this.xrLbl_Total7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLbl_Total7.Dpi = 100F;
            this.xrLbl_Total7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLbl_Total7.LocationFloat = new DevExpress.Utils.PointFloat(652.8423F, 7.947286E-05F);
            this.xrLbl_Total7.Name = "xrLbl_Total7";
            this.xrLbl_Total7.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLbl_Total7.SizeF = new System.Drawing.SizeF(113.037F, 15.99993F);
            this.xrLbl_Total7.StylePriority.UseBorders = false;
            this.xrLbl_Total7.StylePriority.UseFont = false;
            this.xrLbl_Total7.StylePriority.UsePadding = false;
            this.xrLbl_Total7.StylePriority.UseTextAlignment = false;
            this.xrLbl_Total7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLbl_Total6
            // 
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
            this.xrLbl_Total6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLbl_Total5
            // 
            this.xrLbl_Total5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLbl_Total5.Dpi = 100F;
            this.xrLbl_Total5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLbl_Total5.LocationFloat = new DevExpress.Utils.PointFloat(499.4406F, 0.0001589457F);
            this.xrLbl_Total5.Name = "xrLbl_Total5";
            this.xrLbl_Total5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.xrLbl_Total5.SizeF = new System.Drawing.SizeF(85.85538F, 15.99995F);
            this.xrLbl_Total5.StylePriority.UseBorders = false;
            this.xrLbl_Total5.StylePriority.UseFont = false;
            this.xrLbl_Total5.StylePriority.UsePadding = false;
            this.xrLbl_Total5.StylePriority.UseTextAlignment = false;
            this.xrLbl_Total5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable5
            // 
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable5.Dpi = 100F;
            this.xrTable5.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(500.0417F, 18F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow5,
            this.xrTableRow4,
            this.xrTableRow6,
            this.xrTableRow8,
            this.xrTableRow20,
            this.xrTableRow22});
            this.xrTable5.SizeF = new System.Drawing.SizeF(268.6963F, 94.49997F);
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Freight_Amount,
            this.Freight_Amount_1,
            this.Freight_Amount_2});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // Freight_Amount
            // 
            this.Freight_Amount.Dpi = 100F;
            this.Freight_Amount.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.Freight_Amount.Name = "Freight_Amount";
            this.Freight_Amount.StylePriority.UseFont = false;
            this.Freight_Amount.StylePriority.UseTextAlignment = false;
            this.Freight_Amount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Freight_Amount.Weight = 1.1220957823920272D;
            // 
            // Freight_Amount_1
            // 
            this.Freight_Amount_1.Dpi = 100F;
            this.Freight_Amount_1.Name = "Freight_Amount_1";
            this.Freight_Amount_1.StylePriority.UseTextAlignment = false;
            this.Freight_Amount_1.Text = " ";
            this.Freight_Amount_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Freight_Amount_1.Weight = 0.8618871240086474D;
            // 
            // Freight_Amount_2
            // 
            this.Freight_Amount_2.Dpi = 100F;
            this.Freight_Amount_2.Name = "Freight_Amount_2";
            this.Freight_Amount_2.StylePriority.UseTextAlignment = false;
            this.Freight_Amount_2.Text = " ";
            this.Freight_Amount_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Freight_Amount_2.Weight = 0.8418892002078633D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTcd_chg1_1,
            this.xrTcd_chg1_2,
            this.xrTcd_chg1_3});
            this.xrTableRow5.Dpi = 100F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTcd_chg1_1
            // 
            this.xrTcd_chg1_1.CanGrow = false;
            this.xrTcd_chg1_1.Dpi = 100F;
            this.xrTcd_chg1_1.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTcd_chg1_1.Name = "xrTcd_chg1_1";
            this.xrTcd_chg1_1.StylePriority.UseFont = false;
            this.xrTcd_chg1_1.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg1_1.Text = " ";
            this.xrTcd_chg1_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg1_1.Weight = 1.1220957823920272D;
            this.xrTcd_chg1_1.WordWrap = false;
            // 
            // xrTcd_chg1_2
            // 
            this.xrTcd_chg1_2.CanGrow = false;
            this.xrTcd_chg1_2.Dpi = 100F;
            this.xrTcd_chg1_2.Name = "xrTcd_chg1_2";
            this.xrTcd_chg1_2.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg1_2.Text = " ";
            this.xrTcd_chg1_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg1_2.Weight = 0.8618871240086474D;
            this.xrTcd_chg1_2.WordWrap = false;
            // 
            // xrTcd_chg1_3
            // 
            this.xrTcd_chg1_3.CanGrow = false;
            this.xrTcd_chg1_3.Dpi = 100F;
            this.xrTcd_chg1_3.Name = "xrTcd_chg1_3";
            this.xrTcd_chg1_3.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg1_3.Text = " ";
            this.xrTcd_chg1_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg1_3.Weight = 0.8418892002078633D;
            this.xrTcd_chg1_3.WordWrap = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTcd_chg2_1,
            this.xrTcd_chg2_2,
            this.xrTcd_chg2_3});
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTcd_chg2_1
            // 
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
            // 
            // xrTcd_chg2_2
            // 
            this.xrTcd_chg2_2.CanGrow = false;
            this.xrTcd_chg2_2.Dpi = 100F;
            this.xrTcd_chg2_2.Name = "xrTcd_chg2_2";
            this.xrTcd_chg2_2.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg2_2.Text = " ";
            this.xrTcd_chg2_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg2_2.Weight = 0.8704209943178618D;
            this.xrTcd_chg2_2.WordWrap = false;
            // 
            // xrTcd_chg2_3
            // 
            this.xrTcd_chg2_3.CanGrow = false;
            this.xrTcd_chg2_3.Dpi = 100F;
            this.xrTcd_chg2_3.Name = "xrTcd_chg2_3";
            this.xrTcd_chg2_3.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg2_3.Text = " ";
            this.xrTcd_chg2_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg2_3.Weight = 0.8502220262437787D;
            this.xrTcd_chg2_3.WordWrap = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTcd_chg3_1,
            this.xrTcd_chg3_2,
            this.xrTcd_chg3_3});
            this.xrTableRow6.Dpi = 100F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTcd_chg3_1
            // 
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
            // 
            // xrTcd_chg3_2
            // 
            this.xrTcd_chg3_2.CanGrow = false;
            this.xrTcd_chg3_2.Dpi = 100F;
            this.xrTcd_chg3_2.Name = "xrTcd_chg3_2";
            this.xrTcd_chg3_2.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg3_2.Text = " ";
            this.xrTcd_chg3_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg3_2.Weight = 0.8704216588160665D;
            this.xrTcd_chg3_2.WordWrap = false;
            // 
            // xrTcd_chg3_3
            // 
            this.xrTcd_chg3_3.CanGrow = false;
            this.xrTcd_chg3_3.Dpi = 100F;
            this.xrTcd_chg3_3.Name = "xrTcd_chg3_3";
            this.xrTcd_chg3_3.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg3_3.Text = " ";
            this.xrTcd_chg3_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg3_3.Weight = 0.8502213617455741D;
            this.xrTcd_chg3_3.WordWrap = false;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTcd_chg4_1,
            this.xrTcd_chg4_2,
            this.xrTcd_chg4_3});
            this.xrTableRow8.Dpi = 100F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTcd_chg4_1
            // 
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
            // 
            // xrTcd_chg4_2
            // 
            this.xrTcd_chg4_2.CanGrow = false;
            this.xrTcd_chg4_2.Dpi = 100F;
            this.xrTcd_chg4_2.Name = "xrTcd_chg4_2";
            this.xrTcd_chg4_2.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg4_2.Text = " ";
            this.xrTcd_chg4_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg4_2.Weight = 0.8704209943178618D;
            this.xrTcd_chg4_2.WordWrap = false;
            // 
            // xrTcd_chg4_3
            // 
            this.xrTcd_chg4_3.CanGrow = false;
            this.xrTcd_chg4_3.Dpi = 100F;
            this.xrTcd_chg4_3.Name = "xrTcd_chg4_3";
            this.xrTcd_chg4_3.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg4_3.Text = " ";
            this.xrTcd_chg4_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg4_3.Weight = 0.8502213617455741D;
            this.xrTcd_chg4_3.WordWrap = false;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTcd_chg5_1,
            this.xrTcd_chg5_2,
            this.xrTcd_chg5_3});
            this.xrTableRow20.Dpi = 100F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrTcd_chg5_1
            // 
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
            // 
            // xrTcd_chg5_2
            // 
            this.xrTcd_chg5_2.CanGrow = false;
            this.xrTcd_chg5_2.Dpi = 100F;
            this.xrTcd_chg5_2.Name = "xrTcd_chg5_2";
            this.xrTcd_chg5_2.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg5_2.Text = " ";
            this.xrTcd_chg5_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg5_2.Weight = 0.8704209943178618D;
            this.xrTcd_chg5_2.WordWrap = false;
            // 
            // xrTcd_chg5_3
            // 
            this.xrTcd_chg5_3.CanGrow = false;
            this.xrTcd_chg5_3.Dpi = 100F;
            this.xrTcd_chg5_3.Name = "xrTcd_chg5_3";
            this.xrTcd_chg5_3.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg5_3.Text = " ";
            this.xrTcd_chg5_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg5_3.Weight = 0.8502213617455741D;
            this.xrTcd_chg5_3.WordWrap = false;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTcd_chg7_1,
            this.xrTcd_chg7_2,
            this.xrTcd_chg7_3});
            this.xrTableRow22.Dpi = 100F;
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // xrTcd_chg7_1
            // 
            this.xrTcd_chg7_1.CanGrow = false;
            this.xrTcd_chg7_1.Dpi = 100F;
            this.xrTcd_chg7_1.Name = "xrTcd_chg7_1";
            this.xrTcd_chg7_1.Weight = 1.1332046632796455D;
            this.xrTcd_chg7_1.WordWrap = false;
            // 
            // xrTcd_chg7_2
            // 
            this.xrTcd_chg7_2.CanGrow = false;
            this.xrTcd_chg7_2.Dpi = 100F;
            this.xrTcd_chg7_2.Name = "xrTcd_chg7_2";
            this.xrTcd_chg7_2.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg7_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg7_2.Weight = 0.8704209943178618D;
            this.xrTcd_chg7_2.WordWrap = false;
            // 
            // xrTcd_chg7_3
            // 
            this.xrTcd_chg7_3.CanGrow = false;
            this.xrTcd_chg7_3.Dpi = 100F;
            this.xrTcd_chg7_3.Name = "xrTcd_chg7_3";
            this.xrTcd_chg7_3.StylePriority.UseTextAlignment = false;
            this.xrTcd_chg7_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTcd_chg7_3.Weight = 0.8502213617455741D;
            this.xrTcd_chg7_3.WordWrap = false;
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
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(0.999998F, 0F);
            this.tblFooter.Name = "tblFooter";
            this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.tblFooter.SizeF = new System.Drawing.SizeF(769.8201F, 18F);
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
            this.tcf2.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tcf2.Name = "tcf2";
            this.tcf2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcf2.StylePriority.UseFont = false;
            this.tcf2.StylePriority.UsePadding = false;
            this.tcf2.StylePriority.UseTextAlignment = false;
            this.tcf2.Text = "Total";
            this.tcf2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf2.Weight = 0.34136377882028207D;
            // 
            // tcf_HSN
            // 
            this.tcf_HSN.Dpi = 100F;
            this.tcf_HSN.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tcf_HSN.Name = "tcf_HSN";
            this.tcf_HSN.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tcf_HSN.StylePriority.UseFont = false;
            this.tcf_HSN.StylePriority.UsePadding = false;
            this.tcf_HSN.StylePriority.UseTextAlignment = false;
            this.tcf_HSN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf_HSN.Visible = false;
            this.tcf_HSN.Weight = 0.1944423889822426D;
            // 
            // tcf3
            // 
            this.tcf3.Dpi = 100F;
            this.tcf3.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tcf3.Name = "tcf3";
            this.tcf3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tcf3.StylePriority.UseFont = false;
            this.tcf3.StylePriority.UsePadding = false;
            this.tcf3.StylePriority.UseTextAlignment = false;
            this.tcf3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf3.Weight = 0.1609652506098716D;
            // 
            // tcf4
            // 
            this.tcf4.Dpi = 100F;
            this.tcf4.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tcf4.Name = "tcf4";
            this.tcf4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tcf4.StylePriority.UseFont = false;
            this.tcf4.StylePriority.UsePadding = false;
            this.tcf4.StylePriority.UseTextAlignment = false;
            this.tcf4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf4.Weight = 0.15202453149537012D;
            // 
            // tcf5
            // 
            this.tcf5.Dpi = 100F;
            this.tcf5.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tcf5.Name = "tcf5";
            this.tcf5.StylePriority.UseFont = false;
            this.tcf5.StylePriority.UseTextAlignment = false;
            this.tcf5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf5.Weight = 0.17290408993644774D;
            // 
            // tcf6
            // 
            this.tcf6.Dpi = 100F;
            this.tcf6.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tcf6.Name = "tcf6";
            this.tcf6.StylePriority.UseFont = false;
            this.tcf6.StylePriority.UseTextAlignment = false;
            this.tcf6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf6.Weight = 0.19034856764688374D;
            // 
            // tcf7
            // 
            this.tcf7.Dpi = 100F;
            this.tcf7.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tcf7.Name = "tcf7";
            this.tcf7.StylePriority.UseFont = false;
            this.tcf7.StylePriority.UseTextAlignment = false;
            this.tcf7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf7.Weight = 0.16233675386726032D;
            // 
            // tcf8
            // 
            this.tcf8.Dpi = 100F;
            this.tcf8.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tcf8.Name = "tcf8";
            this.tcf8.StylePriority.UseFont = false;
            this.tcf8.StylePriority.UseTextAlignment = false;
            this.tcf8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf8.Weight = 0.16321249477014438D;
            // 
            // tcf9
            // 
            this.tcf9.Dpi = 100F;
            this.tcf9.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tcf9.Name = "tcf9";
            this.tcf9.StylePriority.UseFont = false;
            this.tcf9.StylePriority.UseTextAlignment = false;
            this.tcf9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf9.Weight = 0.1478774270078476D;
            // 
            // tcf_total
            // 
            this.tcf_total.Dpi = 100F;
            this.tcf_total.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.tcf_total.Name = "tcf_total";
            this.tcf_total.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tcf_total.StylePriority.UseFont = false;
            this.tcf_total.StylePriority.UsePadding = false;
            this.tcf_total.StylePriority.UseTextAlignment = false;
            xrSummary11.FormatString = "{0:#.00}";
            this.tcf_total.Summary = xrSummary11;
            this.tcf_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcf_total.Weight = 0.21745315852709787D;
            // 
            // table9
            // 
            this.table9.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.table9.Dpi = 100F;
            this.table9.LocationFloat = new DevExpress.Utils.PointFloat(1.225489F, 18F);
            this.table9.Name = "table9";
            this.table9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow9});
            this.table9.SizeF = new System.Drawing.SizeF(498.8159F, 94.5F);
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
            this.label32.Font = new System.Drawing.Font("Arial", 7F);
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
            this.label33.Font = new System.Drawing.Font("Arial", 7F);
            this.label33.LocationFloat = new DevExpress.Utils.PointFloat(102.2573F, 14.87681F);
            this.label33.Multiline = true;
            this.label33.Name = "label33";
            this.label33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label33.SizeF = new System.Drawing.SizeF(406.8834F, 14.87674F);
            this.label33.StylePriority.UseBorders = false;
            this.label33.StylePriority.UseFont = false;
            this.label33.StylePriority.UseTextAlignment = false;
            // 
            // table10
            // 
            this.table10.BorderColor = System.Drawing.Color.Gray;
            this.table10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
                        | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.table10.Dpi = 100F;
            this.table10.LocationFloat = new DevExpress.Utils.PointFloat(0.9999864F, 141.615F);
            this.table10.Name = "table10";
            this.table10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow10});
            this.table10.SizeF = new System.Drawing.SizeF(332.9106F, 90.19798F);
            this.table10.StylePriority.UseBorderColor = false;
            this.table10.StylePriority.UseBorders = false;
            // 
            // tableRow10
            // 
            this.tableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell33});
            this.tableRow10.Dpi = 100F;
            this.tableRow10.Name = "tableRow10";
            this.tableRow10.Weight = 1D;
            // 
            // tableCell33
            // 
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
            this.tableCell33.Weight = 1D;
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 100F;
            this.xrLine1.ForeColor = System.Drawing.Color.Gray;
            this.xrLine1.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(329.201F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 90.19807F);
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrLabelTransPorter
            // 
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
            // 
            // xrLabelTransPorterName
            // 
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
            // 
            // xrLabelTransPorterVehicleNo
            // 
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
            // 
            // xrLabelTransPorterLRNo
            // 
            this.xrLabelTransPorterLRNo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterLRNo.Dpi = 100F;
            this.xrLabelTransPorterLRNo.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterLRNo.LocationFloat = new DevExpress.Utils.PointFloat(160.0313F, 13F);
            this.xrLabelTransPorterLRNo.Name = "xrLabelTransPorterLRNo";
            this.xrLabelTransPorterLRNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterLRNo.SizeF = new System.Drawing.SizeF(168.1706F, 13F);
            this.xrLabelTransPorterLRNo.StylePriority.UseBorders = false;
            this.xrLabelTransPorterLRNo.StylePriority.UseFont = false;
            this.xrLabelTransPorterLRNo.StylePriority.UsePadding = false;
            this.xrLabelTransPorterLRNo.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterLRNo.Text = " ";
            this.xrLabelTransPorterLRNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelTransPorterFrom
            // 
            this.xrLabelTransPorterFrom.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterFrom.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterFrom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26F);
            this.xrLabelTransPorterFrom.Name = "xrLabelTransPorterFrom";
            this.xrLabelTransPorterFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterFrom.SizeF = new System.Drawing.SizeF(157.7918F, 13F);
            this.xrLabelTransPorterFrom.StylePriority.UseBorders = false;
            this.xrLabelTransPorterFrom.StylePriority.UseFont = false;
            this.xrLabelTransPorterFrom.StylePriority.UsePadding = false;
            this.xrLabelTransPorterFrom.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterFrom.Text = " ";
            this.xrLabelTransPorterFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabelTransPorterTo
            // 
            this.xrLabelTransPorterTo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterTo.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterTo.LocationFloat = new DevExpress.Utils.PointFloat(160.0313F, 26F);
            this.xrLabelTransPorterTo.Name = "xrLabelTransPorterTo";
            this.xrLabelTransPorterTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterTo.SizeF = new System.Drawing.SizeF(168.1706F, 13F);
            this.xrLabelTransPorterTo.StylePriority.UseBorders = false;
            this.xrLabelTransPorterTo.StylePriority.UseFont = false;
            this.xrLabelTransPorterTo.StylePriority.UsePadding = false;
            this.xrLabelTransPorterTo.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterTo.Text = " ";
            this.xrLabelTransPorterTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabelTransPorterFreight
            // 
            this.xrLabelTransPorterFreight.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterFreight.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterFreight.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39F);
            this.xrLabelTransPorterFreight.Name = "xrLabelTransPorterFreight";
            this.xrLabelTransPorterFreight.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterFreight.SizeF = new System.Drawing.SizeF(157.7918F, 13F);
            this.xrLabelTransPorterFreight.StylePriority.UseBorders = false;
            this.xrLabelTransPorterFreight.StylePriority.UseFont = false;
            this.xrLabelTransPorterFreight.StylePriority.UsePadding = false;
            this.xrLabelTransPorterFreight.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterFreight.Text = " ";
            this.xrLabelTransPorterFreight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabelTransPorterBalance
            // 
            this.xrLabelTransPorterBalance.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterBalance.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterBalance.LocationFloat = new DevExpress.Utils.PointFloat(160.0313F, 39F);
            this.xrLabelTransPorterBalance.Name = "xrLabelTransPorterBalance";
            this.xrLabelTransPorterBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterBalance.SizeF = new System.Drawing.SizeF(168.1706F, 13F);
            this.xrLabelTransPorterBalance.StylePriority.UseBorders = false;
            this.xrLabelTransPorterBalance.StylePriority.UseFont = false;
            this.xrLabelTransPorterBalance.StylePriority.UsePadding = false;
            this.xrLabelTransPorterBalance.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterBalance.Text = " ";
            this.xrLabelTransPorterBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabelTransPorterAdvance
            // 
            this.xrLabelTransPorterAdvance.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterAdvance.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterAdvance.LocationFloat = new DevExpress.Utils.PointFloat(0F, 52F);
            this.xrLabelTransPorterAdvance.Name = "xrLabelTransPorterAdvance";
            this.xrLabelTransPorterAdvance.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterAdvance.SizeF = new System.Drawing.SizeF(157.7918F, 13F);
            this.xrLabelTransPorterAdvance.StylePriority.UseBorders = false;
            this.xrLabelTransPorterAdvance.StylePriority.UseFont = false;
            this.xrLabelTransPorterAdvance.StylePriority.UsePadding = false;
            this.xrLabelTransPorterAdvance.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterAdvance.Text = " ";
            this.xrLabelTransPorterAdvance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(160.0313F, 52F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(168.1706F, 13F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = " ";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabelAgentName
            // 
            this.xrLabelAgentName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelAgentName.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelAgentName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 65F);
            this.xrLabelAgentName.Name = "xrLabelAgentName";
            this.xrLabelAgentName.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelAgentName.SizeF = new System.Drawing.SizeF(157.7917F, 13F);
            this.xrLabelAgentName.StylePriority.UseBorders = false;
            this.xrLabelAgentName.StylePriority.UseFont = false;
            this.xrLabelAgentName.StylePriority.UsePadding = false;
            this.xrLabelAgentName.StylePriority.UseTextAlignment = false;
            this.xrLabelAgentName.Text = " ";
            this.xrLabelAgentName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(160.0313F, 65F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(168.1706F, 13F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UsePadding = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = " ";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabelAgentCommission
            // 
            this.xrLabelAgentCommission.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelAgentCommission.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelAgentCommission.LocationFloat = new DevExpress.Utils.PointFloat(0.4531755F, 77.31561F);
            this.xrLabelAgentCommission.Name = "xrLabelAgentCommission";
            this.xrLabelAgentCommission.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelAgentCommission.SizeF = new System.Drawing.SizeF(157.792F, 13.00003F);
            this.xrLabelAgentCommission.StylePriority.UseBorders = false;
            this.xrLabelAgentCommission.StylePriority.UseFont = false;
            this.xrLabelAgentCommission.StylePriority.UsePadding = false;
            this.xrLabelAgentCommission.StylePriority.UseTextAlignment = false;
            this.xrLabelAgentCommission.Text = " ";
            this.xrLabelAgentCommission.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(741F, 39F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SizeF = new System.Drawing.SizeF(323F, 15F);
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel10.Visible = false;
            // 
            // xrLabel11
            // 
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(1167F, 74F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new System.Drawing.SizeF(85F, 15F);
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel11.Visible = false;

        }

        #endregion
    }
}
