namespace Print.R3.TemplatePrint
{
    partial class PrintDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintDlg));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTemplate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnMail = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAs = new DevExpress.XtraEditors.SimpleButton();
            this.cmbExportTyp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxInstallPrinters = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fitToPage = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditFitToPage = new DevExpress.XtraEditors.CheckEdit();
            this.noOfCopies = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pagesForPrint = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupPageRange = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPaperSizes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.link_chngOld = new System.Windows.Forms.LinkLabel();
            this.SaveReport = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExportTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInstallPrinters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fitToPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFitToPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noOfCopies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagesForPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPageRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPaperSizes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(12, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Template : ";
            // 
            // cmbTemplate
            // 
            this.cmbTemplate.Location = new System.Drawing.Point(87, 7);
            this.cmbTemplate.Name = "cmbTemplate";
            this.cmbTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTemplate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTemplate.Size = new System.Drawing.Size(162, 20);
            this.cmbTemplate.TabIndex = 1;
            // 
            // btnPreview
            // 
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.Location = new System.Drawing.Point(429, 33);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(95, 23);
            this.btnPreview.TabIndex = 2;
            this.btnPreview.Text = "Show Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(429, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnPrint.Size = new System.Drawing.Size(95, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnMail
            // 
            this.btnMail.Appearance.Options.UseTextOptions = true;
            this.btnMail.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.btnMail.Image = ((System.Drawing.Image)(resources.GetObject("btnMail.Image")));
            this.btnMail.Location = new System.Drawing.Point(429, 58);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new System.Drawing.Size(95, 23);
            this.btnMail.TabIndex = 4;
            this.btnMail.Text = "Send Mail";
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAs.Image")));
            this.btnSaveAs.Location = new System.Drawing.Point(429, 84);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(95, 23);
            this.btnSaveAs.TabIndex = 8;
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // cmbExportTyp
            // 
            this.cmbExportTyp.Location = new System.Drawing.Point(429, 110);
            this.cmbExportTyp.Name = "cmbExportTyp";
            this.cmbExportTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbExportTyp.Properties.Items.AddRange(new object[] {
            "Pdf",
            "Mht",
            "Rtf",
            "Excel-03(xls)",
            "Excel-10(xlsx)(as Value)",
            "Excel-10(xlsx)(as Text)",
            "Image",
            "CSV"});
            this.cmbExportTyp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbExportTyp.Size = new System.Drawing.Size(95, 20);
            this.cmbExportTyp.TabIndex = 9;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(65, 33);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Size = new System.Drawing.Size(21, 20);
            this.pictureEdit2.TabIndex = 20;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 20);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "Printer";
            // 
            // comboBoxInstallPrinters
            // 
            this.comboBoxInstallPrinters.Location = new System.Drawing.Point(87, 33);
            this.comboBoxInstallPrinters.Name = "comboBoxInstallPrinters";
            this.comboBoxInstallPrinters.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxInstallPrinters.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxInstallPrinters.Size = new System.Drawing.Size(162, 20);
            this.comboBoxInstallPrinters.TabIndex = 18;
            this.comboBoxInstallPrinters.EditValueChanged += new System.EventHandler(this.comboBoxInstallPrinters_EditValueChanged);
            // 
            // fitToPage
            // 
            this.fitToPage.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.fitToPage.Location = new System.Drawing.Point(347, 180);
            this.fitToPage.Name = "fitToPage";
            this.fitToPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fitToPage.Size = new System.Drawing.Size(29, 20);
            this.fitToPage.TabIndex = 37;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl7.Location = new System.Drawing.Point(12, 162);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(199, 32);
            this.labelControl7.TabIndex = 36;
            this.labelControl7.Text = "Enter page ranges seperated by dash(-). For example 2-10 ";
            this.labelControl7.Visible = false;
            // 
            // checkEditFitToPage
            // 
            this.checkEditFitToPage.EditValue = true;
            this.checkEditFitToPage.Location = new System.Drawing.Point(297, 181);
            this.checkEditFitToPage.Name = "checkEditFitToPage";
            this.checkEditFitToPage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkEditFitToPage.Properties.Appearance.Options.UseFont = true;
            this.checkEditFitToPage.Properties.Caption = "Fit to ";
            this.checkEditFitToPage.Size = new System.Drawing.Size(52, 19);
            this.checkEditFitToPage.TabIndex = 35;
            this.checkEditFitToPage.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // noOfCopies
            // 
            this.noOfCopies.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.noOfCopies.Location = new System.Drawing.Point(414, 208);
            this.noOfCopies.Name = "noOfCopies";
            this.noOfCopies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.noOfCopies.Size = new System.Drawing.Size(38, 20);
            this.noOfCopies.TabIndex = 34;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Location = new System.Drawing.Point(300, 211);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(98, 13);
            this.labelControl5.TabIndex = 33;
            this.labelControl5.Text = "Number of Copies";
            // 
            // pagesForPrint
            // 
            this.pagesForPrint.Location = new System.Drawing.Point(91, 131);
            this.pagesForPrint.Name = "pagesForPrint";
            this.pagesForPrint.Size = new System.Drawing.Size(109, 20);
            this.pagesForPrint.TabIndex = 32;
            this.pagesForPrint.Visible = false;
            this.pagesForPrint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_KeyPress);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(12, 71);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 20);
            this.labelControl4.TabIndex = 31;
            this.labelControl4.Text = "Page Range";
            // 
            // radioGroupPageRange
            // 
            this.radioGroupPageRange.EditValue = "A";
            this.radioGroupPageRange.Location = new System.Drawing.Point(12, 97);
            this.radioGroupPageRange.Name = "radioGroupPageRange";
            this.radioGroupPageRange.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Pages")});
            this.radioGroupPageRange.Size = new System.Drawing.Size(199, 58);
            this.radioGroupPageRange.TabIndex = 30;
            this.radioGroupPageRange.EditValueChanged += new System.EventHandler(this.radioGroupPageRange_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(260, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 20);
            this.labelControl3.TabIndex = 29;
            this.labelControl3.Text = "Orientation";
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "P";
            this.radioGroup1.Location = new System.Drawing.Point(261, 97);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Portrait"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("L", "Landscape")});
            this.radioGroup1.Size = new System.Drawing.Size(94, 58);
            this.radioGroup1.TabIndex = 28;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(12, 205);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 20);
            this.labelControl6.TabIndex = 27;
            this.labelControl6.Text = "Page Size";
            // 
            // comboBoxEditPaperSizes
            // 
            this.comboBoxEditPaperSizes.Location = new System.Drawing.Point(91, 205);
            this.comboBoxEditPaperSizes.Name = "comboBoxEditPaperSizes";
            this.comboBoxEditPaperSizes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditPaperSizes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPaperSizes.Size = new System.Drawing.Size(154, 20);
            this.comboBoxEditPaperSizes.TabIndex = 26;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(380, 180);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(37, 20);
            this.labelControl8.TabIndex = 38;
            this.labelControl8.Text = "Page";
            // 
            // link_chngOld
            // 
            this.link_chngOld.AutoSize = true;
            this.link_chngOld.Location = new System.Drawing.Point(417, 232);
            this.link_chngOld.Name = "link_chngOld";
            this.link_chngOld.Size = new System.Drawing.Size(99, 13);
            this.link_chngOld.TabIndex = 40;
            this.link_chngOld.TabStop = true;
            this.link_chngOld.Text = "Change to Old Print";
            this.link_chngOld.Visible = false;
            // 
            // SaveReport
            // 
            this.SaveReport.EditValue = true;
            this.SaveReport.Location = new System.Drawing.Point(427, 150);
            this.SaveReport.Name = "SaveReport";
            this.SaveReport.Properties.Caption = "Save Report";
            this.SaveReport.Size = new System.Drawing.Size(97, 19);
            this.SaveReport.TabIndex = 43;
            this.SaveReport.Visible = false;
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Enabled = false;
            this.checkEdit1.Location = new System.Drawing.Point(427, 132);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "With Outlook";
            this.checkEdit1.Size = new System.Drawing.Size(97, 19);
            this.checkEdit1.TabIndex = 42;
            // 
            // PrintDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 249);
            this.Controls.Add(this.SaveReport);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.link_chngOld);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.fitToPage);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.checkEditFitToPage);
            this.Controls.Add(this.noOfCopies);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.pagesForPrint);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.radioGroupPageRange);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.radioGroup1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.comboBoxEditPaperSizes);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboBoxInstallPrinters);
            this.Controls.Add(this.cmbExportTyp);
            this.Controls.Add(this.btnSaveAs);
            this.Controls.Add(this.btnMail);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.cmbTemplate);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print";
            this.Load += new System.EventHandler(this.PrintDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExportTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInstallPrinters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fitToPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFitToPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noOfCopies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagesForPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPageRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPaperSizes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTemplate;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnMail;
        private DevExpress.XtraEditors.SimpleButton btnSaveAs;
        private DevExpress.XtraEditors.ComboBoxEdit cmbExportTyp;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxInstallPrinters;
        private DevExpress.XtraEditors.SpinEdit fitToPage;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit checkEditFitToPage;
        private DevExpress.XtraEditors.SpinEdit noOfCopies;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit pagesForPrint;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup radioGroupPageRange;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPaperSizes;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.LinkLabel link_chngOld;
        private DevExpress.XtraEditors.CheckEdit SaveReport;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
    }
}
