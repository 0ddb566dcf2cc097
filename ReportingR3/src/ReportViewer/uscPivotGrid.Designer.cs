namespace Reporting.R3.ReportViewer
{
    partial class uscPivotGrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraEditors.ComboBoxEdit comboBoxDateInterval;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscPivotGrid));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panelCustomization = new DevExpress.XtraEditors.PanelControl();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.panelStyles = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.cmbStyles = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxDateInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel_status = new System.Windows.Forms.Panel();
            this.link_cancelstatus = new System.Windows.Forms.LinkLabel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lbl_panelstatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelCustomization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.panelStyles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStyles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDateInterval.Properties)).BeginInit();
            this.panel_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCustomization
            // 
            this.panelCustomization.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCustomization.Location = new System.Drawing.Point(0, 0);
            this.panelCustomization.Name = "panelCustomization";
            this.panelCustomization.Size = new System.Drawing.Size(206, 602);
            this.panelCustomization.TabIndex = 2;
            this.panelCustomization.Visible = false;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Appearance.FieldHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridControl1.Appearance.FieldHeader.Options.UseFont = true;
            this.pivotGridControl1.Appearance.FieldValue.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.Appearance.FieldValue.Options.UseBackColor = true;
            this.pivotGridControl1.Appearance.FilterHeaderArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridControl1.Appearance.FilterHeaderArea.Options.UseFont = true;
            this.pivotGridControl1.AppearancePrint.FieldHeader.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.FieldHeader.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.FieldValue.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.FieldValue.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.TotalCell.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.TotalCell.Options.UseBackColor = true;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point(206, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsCustomization.CustomizationFormLayout = DevExpress.XtraPivotGrid.Customization.CustomizationFormLayout.BottomPanelOnly1by4;
            this.pivotGridControl1.OptionsCustomization.CustomizationFormStyle = DevExpress.XtraPivotGrid.Customization.CustomizationFormStyle.Excel2007;
            this.pivotGridControl1.OptionsData.DataFieldUnboundExpressionMode = DevExpress.XtraPivotGrid.DataFieldUnboundExpressionMode.UseSummaryValues;
            this.pivotGridControl1.OptionsView.ShowGrandTotalsForSingleValues = true;
            this.pivotGridControl1.Size = new System.Drawing.Size(633, 602);
            this.pivotGridControl1.TabIndex = 3;
            // 
            // panelStyles
            // 
            this.panelStyles.BackColor = System.Drawing.Color.Transparent;
            this.panelStyles.Controls.Add(this.pictureBox3);
            this.panelStyles.Controls.Add(this.cmbStyles);
            this.panelStyles.Location = new System.Drawing.Point(421, 3);
            this.panelStyles.Name = "panelStyles";
            this.panelStyles.Size = new System.Drawing.Size(164, 21);
            this.panelStyles.TabIndex = 18;
            this.panelStyles.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(0, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 20);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 16;
            this.pictureBox3.TabStop = false;
            // 
            // cmbStyles
            // 
            this.cmbStyles.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbStyles.Location = new System.Drawing.Point(16, 0);
            this.cmbStyles.Name = "cmbStyles";
            this.cmbStyles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStyles.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStyles.Size = new System.Drawing.Size(148, 20);
            this.cmbStyles.TabIndex = 15;
            this.cmbStyles.ToolTip = "Styles";
            // 
            // comboBoxDateInterval
            // 
            this.comboBoxDateInterval.Location = new System.Drawing.Point(653, 4);
            this.comboBoxDateInterval.Name = "comboBoxDateInterval";
            this.comboBoxDateInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxDateInterval.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxDateInterval.Size = new System.Drawing.Size(118, 20);
            this.comboBoxDateInterval.TabIndex = 19;
            // 
            // panel_status
            // 
            this.panel_status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_status.Controls.Add(this.link_cancelstatus);
            this.panel_status.Controls.Add(this.pictureBox4);
            this.panel_status.Controls.Add(this.lbl_panelstatus);
            this.panel_status.Location = new System.Drawing.Point(314, 106);
            this.panel_status.Name = "panel_status";
            this.panel_status.Size = new System.Drawing.Size(181, 25);
            this.panel_status.TabIndex = 28;
            this.panel_status.Visible = false;
            // 
            // link_cancelstatus
            // 
            this.link_cancelstatus.AutoSize = true;
            this.link_cancelstatus.Location = new System.Drawing.Point(138, 4);
            this.link_cancelstatus.Name = "link_cancelstatus";
            this.link_cancelstatus.Size = new System.Drawing.Size(40, 13);
            this.link_cancelstatus.TabIndex = 29;
            this.link_cancelstatus.TabStop = true;
            this.link_cancelstatus.Text = "Cancel";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.White;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(1, 1);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(26, 21);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 28;
            this.pictureBox4.TabStop = false;
            // 
            // lbl_panelstatus
            // 
            this.lbl_panelstatus.AutoSize = true;
            this.lbl_panelstatus.Location = new System.Drawing.Point(27, 3);
            this.lbl_panelstatus.Name = "lbl_panelstatus";
            this.lbl_panelstatus.Size = new System.Drawing.Size(114, 13);
            this.lbl_panelstatus.TabIndex = 0;
            this.lbl_panelstatus.Text = "Sending Command......";
            // 
            // uscPivotGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_status);
            this.Controls.Add(this.comboBoxDateInterval);
            this.Controls.Add(this.panelStyles);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.panelCustomization);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "uscPivotGrid";
            this.Size = new System.Drawing.Size(839, 602);
            this.Load += new System.EventHandler(this.UscMDXDataGridDevX_Load);
            this.Resize += new System.EventHandler(this.UscMDXDataGridDevX_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelCustomization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.panelStyles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStyles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDateInterval.Properties)).EndInit();
            this.panel_status.ResumeLayout(false);
            this.panel_status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.PanelControl panelCustomization;
        internal DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private System.Windows.Forms.Panel panelStyles;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStyles;
        internal System.Windows.Forms.Panel panel_status;
        internal System.Windows.Forms.LinkLabel link_cancelstatus;
        internal System.Windows.Forms.PictureBox pictureBox4;
        internal System.Windows.Forms.Label lbl_panelstatus;
    }
}
