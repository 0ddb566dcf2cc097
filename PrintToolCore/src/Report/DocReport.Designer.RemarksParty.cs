namespace PrintToolCore.Report
{
    public partial class DocReport
    {
        private void InitializeComponentPart4()
        {
            //
            // xrLabelTransPorterLRNo
            //
            this.xrLabelTransPorterLRNo.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterLRNo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39.00003F);
            this.xrLabelTransPorterLRNo.Name = "xrLabelTransPorterLRNo";
            this.xrLabelTransPorterLRNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterLRNo.SizeF = new System.Drawing.SizeF(158.5857F, 13.00004F);
            this.xrLabelTransPorterLRNo.StylePriority.UseBorders = false;
            this.xrLabelTransPorterLRNo.StylePriority.UseFont = false;
            this.xrLabelTransPorterLRNo.StylePriority.UsePadding = false;
            this.xrLabelTransPorterLRNo.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterLRNo.Text = " ";
            this.xrLabelTransPorterLRNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabelTransPorterFrom
            //
            this.xrLabelTransPorterFrom.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterFrom.Dpi = 100F;
            this.xrLabelTransPorterFrom.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterFrom.LocationFloat = new DevExpress.Utils.PointFloat(1.563621F, 26.00006F);
            this.xrLabelTransPorterFrom.Name = "xrLabelTransPorterFrom";
            this.xrLabelTransPorterFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterFrom.SizeF = new System.Drawing.SizeF(157.7917F, 13.00005F);
            this.xrLabelTransPorterFrom.StylePriority.UseBorders = false;
            this.xrLabelTransPorterFrom.StylePriority.UseFont = false;
            this.xrLabelTransPorterFrom.StylePriority.UsePadding = false;
            this.xrLabelTransPorterFrom.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterFrom.Text = " ";
            this.xrLabelTransPorterFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabelTransPorterTo
            //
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
            //
            // xrLabelTransPorterFreight
            //
            this.xrLabelTransPorterFreight.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTransPorterFreight.Dpi = 100F;
            this.xrLabelTransPorterFreight.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTransPorterFreight.LocationFloat = new DevExpress.Utils.PointFloat(173.4093F, 13.00004F);
            this.xrLabelTransPorterFreight.Name = "xrLabelTransPorterFreight";
            this.xrLabelTransPorterFreight.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelTransPorterFreight.SizeF = new System.Drawing.SizeF(157.2922F, 13.00005F);
            this.xrLabelTransPorterFreight.StylePriority.UseBorders = false;
            this.xrLabelTransPorterFreight.StylePriority.UseFont = false;
            this.xrLabelTransPorterFreight.StylePriority.UsePadding = false;
            this.xrLabelTransPorterFreight.StylePriority.UseTextAlignment = false;
            this.xrLabelTransPorterFreight.Text = " ";
            this.xrLabelTransPorterFreight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabelTransPorterBalance
            //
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
            //
            // xrLabelTransPorterAdvance
            //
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
            //
            // xrLabel2
            //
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
            //
            // xrLabelAgentName
            //
            this.xrLabelAgentName.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabelAgentName.Dpi = 100F;
            this.xrLabelAgentName.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabelAgentName.LocationFloat = new DevExpress.Utils.PointFloat(46.75928F, 65.00011F);
            this.xrLabelAgentName.Name = "xrLabelAgentName";
            this.xrLabelAgentName.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabelAgentName.SizeF = new System.Drawing.SizeF(284.4416F, 12.19785F);
            this.xrLabelAgentName.StylePriority.UseBorders = false;
            this.xrLabelAgentName.StylePriority.UseFont = false;
            this.xrLabelAgentName.StylePriority.UsePadding = false;
            //
            // xrLabel3
            //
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
            //
            // xrLabelAgentCommission
            //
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
            //
            // table12
            //
            this.table12.BorderColor = System.Drawing.Color.Gray;
            this.table12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.table12.Dpi = 100F;
            this.table12.LocationFloat = new DevExpress.Utils.PointFloat(0.999998F, 231.813F);
            this.table12.Name = "table12";
            this.table12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow12});
            this.table12.SizeF = new System.Drawing.SizeF(769.0417F, 58.89212F);
            this.table12.StylePriority.UseBorderColor = false;
            this.table12.StylePriority.UseBorders = false;
            //
            // tableRow12
            //
            this.tableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell35});
            this.tableRow12.Dpi = 100F;
            this.tableRow12.Name = "tableRow12";
            this.tableRow12.Weight = 1D;
            //
            // tableCell35
            //
            this.tableCell35.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tableCell35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.notes,
            this.lbl_Remarkstext,
            this.lbl_Remarks,
            this.label60,
            this.label45,
            this.label61});
            this.tableCell35.Dpi = 100F;
            this.tableCell35.Font = new System.Drawing.Font("Arial", 8F);
            this.tableCell35.Name = "tableCell35";
            this.tableCell35.StylePriority.UseBorderColor = false;
            this.tableCell35.StylePriority.UseBorders = false;
            this.tableCell35.StylePriority.UseFont = false;
            this.tableCell35.StylePriority.UseTextAlignment = false;
            this.tableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tableCell35.Weight = 1D;
            //
            // notes
            //
            this.notes.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.notes.Dpi = 100F;
            this.notes.Font = new System.Drawing.Font("Arial", 6.5F);
            this.notes.LocationFloat = new DevExpress.Utils.PointFloat(0.999999F, 21.10443F);
            this.notes.Multiline = true;
            this.notes.Name = "notes";
            this.notes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.notes.SizeF = new System.Drawing.SizeF(511.1403F, 37.78772F);
            this.notes.StylePriority.UseBorders = false;
            this.notes.StylePriority.UseFont = false;
            this.notes.StylePriority.UseTextAlignment = false;
            this.notes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // lbl_Remarkstext
            //
            this.lbl_Remarkstext.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbl_Remarkstext.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentInfo.DocRemarks")});
            this.lbl_Remarkstext.Dpi = 100F;
            this.lbl_Remarkstext.Font = new System.Drawing.Font("Arial", 7F);
            this.lbl_Remarkstext.LocationFloat = new DevExpress.Utils.PointFloat(74.23905F, 6.692453E-05F);
            this.lbl_Remarkstext.Name = "lbl_Remarkstext";
            this.lbl_Remarkstext.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_Remarkstext.SizeF = new System.Drawing.SizeF(437.9012F, 21.10433F);
            this.lbl_Remarkstext.StylePriority.UseBorders = false;
            this.lbl_Remarkstext.StylePriority.UseFont = false;
            this.lbl_Remarkstext.StylePriority.UseTextAlignment = false;
            this.lbl_Remarkstext.Text = " ";
            this.lbl_Remarkstext.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // lbl_Remarks
            //
            this.lbl_Remarks.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbl_Remarks.Dpi = 100F;
            this.lbl_Remarks.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_Remarks.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.0001059638F);
            this.lbl_Remarks.Name = "lbl_Remarks";
            this.lbl_Remarks.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_Remarks.SizeF = new System.Drawing.SizeF(74.23904F, 21.10428F);
            this.lbl_Remarks.StylePriority.UseBorders = false;
            this.lbl_Remarks.StylePriority.UseFont = false;
            this.lbl_Remarks.StylePriority.UseTextAlignment = false;
            this.lbl_Remarks.Text = "REMARKS :";
            this.lbl_Remarks.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // label60
            //
            this.label60.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label60.Dpi = 100F;
            this.label60.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label60.LocationFloat = new DevExpress.Utils.PointFloat(512.1404F, 0.5003611F);
            this.label60.Name = "label60";
            this.label60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label60.SizeF = new System.Drawing.SizeF(30.81097F, 20.6041F);
            this.label60.StylePriority.UseBorders = false;
            this.label60.StylePriority.UseFont = false;
            this.label60.StylePriority.UseTextAlignment = false;
            this.label60.Text = "For";
            this.label60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // label45
            //
            this.label45.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label45.Dpi = 100F;
            this.label45.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label45.LocationFloat = new DevExpress.Utils.PointFloat(562.2113F, 38.28805F);
            this.label45.Name = "label45";
            this.label45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label45.SizeF = new System.Drawing.SizeF(170.455F, 20.6041F);
            this.label45.StylePriority.UseBorders = false;
            this.label45.StylePriority.UseFont = false;
            this.label45.StylePriority.UseTextAlignment = false;
            this.label45.Text = "( Authorized Signatory )";
            this.label45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            //
            // label61
            //
            this.label61.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyInfo.Name")});
            this.label61.Dpi = 100F;
            this.label61.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label61.LocationFloat = new DevExpress.Utils.PointFloat(543.3672F, 0.5003611F);
            this.label61.Name = "label61";
            this.label61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label61.SizeF = new System.Drawing.SizeF(219.5189F, 20.60408F);
            this.label61.StylePriority.UseBorders = false;
            this.label61.StylePriority.UseFont = false;
            this.label61.StylePriority.UseTextAlignment = false;
            this.label61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLbl_Total4
            //
            this.xrLbl_Total4.BorderColor = System.Drawing.Color.Silver;
            this.xrLbl_Total4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLbl_Total4.Dpi = 100F;
            this.xrLbl_Total4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLbl_Total4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 112.5F);
            this.xrLbl_Total4.Name = "xrLbl_Total4";
            this.xrLbl_Total4.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrLbl_Total4.SizeF = new System.Drawing.SizeF(500.0414F, 29.11498F);
            this.xrLbl_Total4.StylePriority.UseBorderColor = false;
            this.xrLbl_Total4.StylePriority.UseBorders = false;
            this.xrLbl_Total4.StylePriority.UseFont = false;
            this.xrLbl_Total4.StylePriority.UsePadding = false;
            this.xrLbl_Total4.StylePriority.UseTextAlignment = false;
            this.xrLbl_Total4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11,
            this.xrTable3});
            this.ReportHeader.Dpi = 100F;
            this.ReportHeader.HeightF = 145.0999F;
            this.ReportHeader.Name = "ReportHeader";
            //
            // xrTable3
            //
            this.xrTable3.BorderColor = System.Drawing.Color.Silver;
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable3.Dpi = 100F;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(769.8201F, 145.0999F);
            this.xrTable3.StylePriority.UseBorderColor = false;
            this.xrTable3.StylePriority.UseBorders = false;
            //
            // xrTableRow3
            //
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell4,
            this.xrTableCell5});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            //
            // xrTableCell1
            //
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_rphl10,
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
            this.xrTableCell1.Dpi = 100F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1.1918469024933542D;
            //
            // xrLabel_rphl10
            //
            this.xrLabel_rphl10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl10.Dpi = 100F;
            this.xrLabel_rphl10.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl10.LocationFloat = new DevExpress.Utils.PointFloat(24.41599F, 54.00014F);
            this.xrLabel_rphl10.Name = "xrLabel_rphl10";
            this.xrLabel_rphl10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl10.SizeF = new System.Drawing.SizeF(273.0876F, 13.00003F);
            this.xrLabel_rphl10.StylePriority.UseBorders = false;
            this.xrLabel_rphl10.StylePriority.UseFont = false;
            this.xrLabel_rphl10.Text = "xrLabel_rphl5";
            //
            // xrLabel_rphl9
            //
            this.xrLabel_rphl9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl9.Dpi = 100F;
            this.xrLabel_rphl9.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphl9.LocationFloat = new DevExpress.Utils.PointFloat(24.41599F, 118.7917F);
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
            this.xrLabel_rphl8.Dpi = 100F;
            this.xrLabel_rphl8.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphl8.LocationFloat = new DevExpress.Utils.PointFloat(24.41599F, 107.7917F);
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
            this.xrLabel_rphl7.Dpi = 100F;
            this.xrLabel_rphl7.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl7.LocationFloat = new DevExpress.Utils.PointFloat(24.41599F, 92.79161F);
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
            this.xrLabel_rphl6.Dpi = 100F;
            this.xrLabel_rphl6.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl6.LocationFloat = new DevExpress.Utils.PointFloat(24.41599F, 79.79156F);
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
            this.xrLabel_rphl5.Dpi = 100F;
            this.xrLabel_rphl5.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl5.LocationFloat = new DevExpress.Utils.PointFloat(24.41599F, 66.79152F);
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
            this.xrLabel_rphl4.Dpi = 100F;
            this.xrLabel_rphl4.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl4.LocationFloat = new DevExpress.Utils.PointFloat(24.41586F, 41.00011F);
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
            this.xrLabel_rphl3.Dpi = 100F;
            this.xrLabel_rphl3.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl3.LocationFloat = new DevExpress.Utils.PointFloat(24.41586F, 28.00007F);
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
            this.xrLabel_rphl2.Dpi = 100F;
            this.xrLabel_rphl2.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl2.LocationFloat = new DevExpress.Utils.PointFloat(24.41586F, 15.00001F);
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
            this.xrLabel_rphl1.Dpi = 100F;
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
            this.xrLabel1.Dpi = 100F;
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
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            this.xrTableCell4.Dpi = 100F;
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
            this.xrLabel_Consignee.Dpi = 100F;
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
            this.xrLabel_rphm16.Dpi = 100F;
            this.xrLabel_rphm16.Font = new System.Drawing.Font("Arial", 7F);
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
            this.xrLabel_rphm14.Dpi = 100F;
            this.xrLabel_rphm14.Font = new System.Drawing.Font("Arial", 7F);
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
            this.xrLabel_rphm12.Dpi = 100F;
            this.xrLabel_rphm12.Font = new System.Drawing.Font("Arial", 7F);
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
            this.xrLabel_rphm10.Dpi = 100F;
            this.xrLabel_rphm10.Font = new System.Drawing.Font("Arial", 7F);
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
            this.xrLabel_rphm8.Dpi = 100F;
            this.xrLabel_rphm8.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphm8.LocationFloat = new DevExpress.Utils.PointFloat(10F, 54.00012F);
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
            this.xrLabel_rphm6.Font = new System.Drawing.Font("Arial", 7F);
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
            this.xrLabel_rphm4.Font = new System.Drawing.Font("Arial", 7F);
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
        }
    }
}
