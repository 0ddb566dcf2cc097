/*
 * Builds an A4 report whose top margin carries a company letterhead, with the data coming from one
 * object of type T. The constructor lays out the controls, points the shared DocumentSource at the
 * type T so bindings have a schema, and binds the left header labels and the email label to
 * Company members. LoadReport must be called before rendering: it creates a T, fills it through
 * T's Load method by reflection, and hands that instance to DocumentSource so the bound labels
 * show real values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace PrintToolCore.Report
{
    /// <summary>
    /// Letterhead layout whose data is an instance of T built from one database row and the filter
    /// values.
    /// </summary>
    public class BaseSysSingleReport<T> : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Shared by every method here: the report's DataSource points at it, InitDataSource gives
        /// it typeof(T) and LoadReport replaces that with a loaded T.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource DocumentSource;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// One row with one cell in the top margin; the cell holds the logo box, four stacked
        /// company labels on the left and caption/value label pairs on the right.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        /// <summary>
        /// Right-side pairs: value labels sit at x≈616.8 and the _t caption labels at x≈539.1,
        /// right aligned. Only R2 gets a binding in SetHeader; the others keep their single-space
        /// designer text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader_R4;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader_R4_t;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader4;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader_R3;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader_R2;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader_R1;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader_R3_t;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader_R2_t;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader_R1_t;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader2;
        /// <summary>
        /// Sits in the top margin under the header table with the fixed text "Report Name"; nothing
        /// here changes it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public BaseSysSingleReport()
        {
            // Must run first because it creates every control and the data source used below.
            InitializeComponent();

            //Dynamic datasource
            InitDataSource();


            //Set Default Font
            Font = new System.Drawing.Font(new System.Drawing.FontFamily("Tahoma"), 8.25F);
        }
        /// <summary>
        /// BeginInit/EndInit on both the data source and the report make the schema change and new
        /// bindings apply as one batch.
        /// </summary>
        public void InitDataSource()
        {
            ((System.ComponentModel.ISupportInitialize)(this.DocumentSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // Binds to the type rather than an instance so field bindings can resolve before any
            // row is loaded.
            DocumentSource.DataSource = typeof(T); 

            // Adds bindings, so calling InitDataSource more than once adds them again.
            this.SetHeader();

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentSource)).EndInit();
        }
        /// <summary>
        /// Dr and FilterInfo pass to T.Load unchanged, so how null or missing columns are handled
        /// is up to T.
        /// </summary>
        public void LoadReport( DataRow Dr,Dictionary<string, string> FilterInfo)
        {
            // T needs a public parameterless constructor, or Activator throws
            // MissingMethodException.
            T DocInfo = Activator.CreateInstance<T>();

            // T must have exactly one public method named Load taking (DataRow, Dictionary<string,
            // string>). If it is missing, GetMethod returns null and Invoke throws
            // NullReferenceException; if it is overloaded, GetMethod throws
            // AmbiguousMatchException. Exceptions thrown inside Load arrive wrapped in
            // TargetInvocationException.
            typeof(T).GetMethod("Load").Invoke(DocInfo,
                    new object[] { Dr,FilterInfo }
            );

            // Swaps the type-only schema for the loaded instance, so the header bindings now read
            // real values.
            this.DocumentSource.DataSource = DocInfo;
        }
        /// <summary>
        /// Passing null as each binding's data source makes it read from the report's DataSource,
        /// which InitializeComponent sets to DocumentSource.
        /// </summary>
        private void SetHeader()
        {
            // These paths require T to expose a Company member with Name, Address1, City, State
            // and Email.
            this.xrLblHeader1.DataBindings.Add("Text", null, "Company.Name");
            this.xrLblHeader2.DataBindings.Add("Text", null, "Company.Address1");
            this.xrLblHeader3.DataBindings.Add("Text", null, "Company.City");
            this.xrLblHeader4.DataBindings.Add("Text", null, "Company.State");

         
            // The captions are fixed text, while only the email value on the right side is bound.
            this.xrLblHeader_R1_t.Text="Telephone";
            // These replace the single-space designer text; the R4 caption gets no text and stays
            // blank.
            this.xrLblHeader_R2_t.Text="Email";
            this.xrLblHeader_R3_t.Text="Tax No"; 
            this.xrLblHeader_R2.DataBindings.Add("Text", null, "Company.Email");

        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // DocumentSource was constructed with this container, so disposing components also
            // disposes the data source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer générée du composant

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.DocumentSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLblHeader_R4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader_R4_t = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader_R3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader_R2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader_R1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader_R3_t = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader_R2_t = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader_R1_t = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 47.91667F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.tblHeader});
            this.TopMargin.HeightF = 100F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 41F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DocumentSource
            // 
            this.DocumentSource.DataSourceType = typeof(object);
            this.DocumentSource.Name = "DocumentSource";
            // 
            // ReportHeader
            // 
            this.ReportHeader.HeightF = 112.5F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.HeightF = 123.9583F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // tblHeader
            // 
            this.tblHeader.BorderColor = System.Drawing.Color.Silver;
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblHeader.BorderWidth = 1F;
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.5F, 15.49996F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeader.SizeF = new System.Drawing.SizeF(769F, 66F);
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseBorders = false;
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.xrLblHeader_R4,
            this.xrLblHeader_R4_t,
            this.xrLblHeader4,
            this.xrLblHeader3,
            this.xrLblHeader_R3,
            this.xrLblHeader_R2,
            this.xrLblHeader_R1,
            this.xrLblHeader_R3_t,
            this.xrLblHeader_R2_t,
            this.xrLblHeader_R1_t,
            this.xrLblHeader1,
            this.xrLblHeader2});
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.Weight = 2.7847100659637958D;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(1.999998F, 2.749995F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(77F, 62.49997F);
            this.xrPictureBox1.StylePriority.UseBorders = false;
            // 
            // xrLblHeader_R4
            // 
            this.xrLblHeader_R4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader_R4.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader_R4.LocationFloat = new DevExpress.Utils.PointFloat(616.8428F, 44.49997F);
            this.xrLblHeader_R4.Name = "xrLblHeader_R4";
            this.xrLblHeader_R4.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader_R4.SizeF = new System.Drawing.SizeF(149.1573F, 13.00001F);
            this.xrLblHeader_R4.StylePriority.UseBorders = false;
            this.xrLblHeader_R4.StylePriority.UseFont = false;
            this.xrLblHeader_R4.StylePriority.UsePadding = false;
            this.xrLblHeader_R4.Text = " ";
            // 
            // xrLblHeader_R4_t
            // 
            this.xrLblHeader_R4_t.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader_R4_t.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader_R4_t.LocationFloat = new DevExpress.Utils.PointFloat(539.1332F, 44.49997F);
            this.xrLblHeader_R4_t.Name = "xrLblHeader_R4_t";
            this.xrLblHeader_R4_t.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader_R4_t.SizeF = new System.Drawing.SizeF(75.70966F, 13.00001F);
            this.xrLblHeader_R4_t.StylePriority.UseBorders = false;
            this.xrLblHeader_R4_t.StylePriority.UseFont = false;
            this.xrLblHeader_R4_t.StylePriority.UsePadding = false;
            this.xrLblHeader_R4_t.StylePriority.UseTextAlignment = false;
            this.xrLblHeader_R4_t.Text = " ";
            this.xrLblHeader_R4_t.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLblHeader4
            // 
            this.xrLblHeader4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader4.CanGrow = false;
            this.xrLblHeader4.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader4.LocationFloat = new DevExpress.Utils.PointFloat(80.58669F, 50.49994F);
            this.xrLblHeader4.Name = "xrLblHeader4";
            this.xrLblHeader4.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader4.SizeF = new System.Drawing.SizeF(244.1716F, 14.75F);
            this.xrLblHeader4.StylePriority.UseBorders = false;
            this.xrLblHeader4.StylePriority.UseFont = false;
            this.xrLblHeader4.StylePriority.UsePadding = false;
            this.xrLblHeader4.StylePriority.UseTextAlignment = false;
            this.xrLblHeader4.WordWrap = false;
            // 
            // xrLblHeader3
            // 
            this.xrLblHeader3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader3.CanGrow = false;
            this.xrLblHeader3.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader3.LocationFloat = new DevExpress.Utils.PointFloat(80.58669F, 35.74996F);
            this.xrLblHeader3.Name = "xrLblHeader3";
            this.xrLblHeader3.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader3.SizeF = new System.Drawing.SizeF(244.1716F, 14.74999F);
            this.xrLblHeader3.StylePriority.UseBorders = false;
            this.xrLblHeader3.StylePriority.UseFont = false;
            this.xrLblHeader3.StylePriority.UsePadding = false;
            this.xrLblHeader3.StylePriority.UseTextAlignment = false;
            this.xrLblHeader3.Text = "xrLblHeader3";
            this.xrLblHeader3.WordWrap = false;
            // 
            // xrLblHeader_R3
            // 
            this.xrLblHeader_R3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader_R3.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader_R3.LocationFloat = new DevExpress.Utils.PointFloat(616.8428F, 30.49994F);
            this.xrLblHeader_R3.Name = "xrLblHeader_R3";
            this.xrLblHeader_R3.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader_R3.SizeF = new System.Drawing.SizeF(149.1573F, 14.75F);
            this.xrLblHeader_R3.StylePriority.UseBorders = false;
            this.xrLblHeader_R3.StylePriority.UseFont = false;
            this.xrLblHeader_R3.StylePriority.UsePadding = false;
            this.xrLblHeader_R3.Text = " ";
            // 
            // xrLblHeader_R2
            // 
            this.xrLblHeader_R2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader_R2.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader_R2.LocationFloat = new DevExpress.Utils.PointFloat(616.8443F, 17.4999F);
            this.xrLblHeader_R2.Name = "xrLblHeader_R2";
            this.xrLblHeader_R2.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader_R2.SizeF = new System.Drawing.SizeF(149.1573F, 13.00001F);
            this.xrLblHeader_R2.StylePriority.UseBorders = false;
            this.xrLblHeader_R2.StylePriority.UseFont = false;
            this.xrLblHeader_R2.StylePriority.UsePadding = false;
            this.xrLblHeader_R2.Text = " ";
            // 
            // xrLblHeader_R1
            // 
            this.xrLblHeader_R1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader_R1.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader_R1.LocationFloat = new DevExpress.Utils.PointFloat(616.8443F, 4.749919F);
            this.xrLblHeader_R1.Name = "xrLblHeader_R1";
            this.xrLblHeader_R1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader_R1.SizeF = new System.Drawing.SizeF(149.1573F, 13.00001F);
            this.xrLblHeader_R1.StylePriority.UseBorders = false;
            this.xrLblHeader_R1.StylePriority.UseFont = false;
            this.xrLblHeader_R1.StylePriority.UsePadding = false;
            this.xrLblHeader_R1.Text = " ";
            // 
            // xrLblHeader_R3_t
            // 
            this.xrLblHeader_R3_t.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader_R3_t.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader_R3_t.LocationFloat = new DevExpress.Utils.PointFloat(539.1332F, 30.49994F);
            this.xrLblHeader_R3_t.Name = "xrLblHeader_R3_t";
            this.xrLblHeader_R3_t.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader_R3_t.SizeF = new System.Drawing.SizeF(75.70966F, 14.75001F);
            this.xrLblHeader_R3_t.StylePriority.UseBorders = false;
            this.xrLblHeader_R3_t.StylePriority.UseFont = false;
            this.xrLblHeader_R3_t.StylePriority.UsePadding = false;
            this.xrLblHeader_R3_t.StylePriority.UseTextAlignment = false;
            this.xrLblHeader_R3_t.Text = " ";
            this.xrLblHeader_R3_t.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLblHeader_R2_t
            // 
            this.xrLblHeader_R2_t.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader_R2_t.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader_R2_t.LocationFloat = new DevExpress.Utils.PointFloat(539.1332F, 17.49991F);
            this.xrLblHeader_R2_t.Name = "xrLblHeader_R2_t";
            this.xrLblHeader_R2_t.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader_R2_t.SizeF = new System.Drawing.SizeF(75.70966F, 13.00001F);
            this.xrLblHeader_R2_t.StylePriority.UseBorders = false;
            this.xrLblHeader_R2_t.StylePriority.UseFont = false;
            this.xrLblHeader_R2_t.StylePriority.UsePadding = false;
            this.xrLblHeader_R2_t.StylePriority.UseTextAlignment = false;
            this.xrLblHeader_R2_t.Text = " ";
            this.xrLblHeader_R2_t.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLblHeader_R1_t
            // 
            this.xrLblHeader_R1_t.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader_R1_t.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader_R1_t.LocationFloat = new DevExpress.Utils.PointFloat(539.1332F, 4.749919F);
            this.xrLblHeader_R1_t.Name = "xrLblHeader_R1_t";
            this.xrLblHeader_R1_t.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader_R1_t.SizeF = new System.Drawing.SizeF(75.70966F, 13.00001F);
            this.xrLblHeader_R1_t.StylePriority.UseBorders = false;
            this.xrLblHeader_R1_t.StylePriority.UseFont = false;
            this.xrLblHeader_R1_t.StylePriority.UsePadding = false;
            this.xrLblHeader_R1_t.StylePriority.UseTextAlignment = false;
            this.xrLblHeader_R1_t.Text = " ";
            this.xrLblHeader_R1_t.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLblHeader1
            // 
            this.xrLblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader1.CanGrow = false;
            this.xrLblHeader1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader1.LocationFloat = new DevExpress.Utils.PointFloat(80.58669F, 3.999996F);
            this.xrLblHeader1.Name = "xrLblHeader1";
            this.xrLblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader1.SizeF = new System.Drawing.SizeF(244.1717F, 17F);
            this.xrLblHeader1.StylePriority.UseBorders = false;
            this.xrLblHeader1.StylePriority.UseFont = false;
            this.xrLblHeader1.StylePriority.UsePadding = false;
            this.xrLblHeader1.WordWrap = false;
            // 
            // xrLblHeader2
            // 
            this.xrLblHeader2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader2.CanGrow = false;
            this.xrLblHeader2.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader2.LocationFloat = new DevExpress.Utils.PointFloat(80.67004F, 20.99999F);
            this.xrLblHeader2.Name = "xrLblHeader2";
            this.xrLblHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader2.SizeF = new System.Drawing.SizeF(244.0883F, 14.74997F);
            this.xrLblHeader2.StylePriority.UseBorders = false;
            this.xrLblHeader2.StylePriority.UseFont = false;
            this.xrLblHeader2.StylePriority.UsePadding = false;
            this.xrLblHeader2.StylePriority.UseTextAlignment = false;
            this.xrLblHeader2.Text = "xrLblHeader2";
            this.xrLblHeader2.WordWrap = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(4.5F, 82.74397F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(360.8384F, 17F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.Text = "Report Name";
            this.xrLabel1.WordWrap = false;
            // 
            // Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.DocumentSource});
            this.DataSource = this.DocumentSource;
            this.Margins = new System.Drawing.Printing.Margins(23, 27, 100, 41);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.DocumentSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
