namespace Reporting.ReportViewer
{
    partial class UscMDXDataGridDevX
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UscMDXDataGridDevX));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panelCustomization = new DevExpress.XtraEditors.PanelControl();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.panelStyles = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.cmbStyles = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxDateInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCustomization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.panelStyles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStyles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDateInterval.Properties)).BeginInit();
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
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point(206, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsCustomization.CustomizationFormLayout = DevExpress.XtraPivotGrid.Customization.CustomizationFormLayout.BottomPanelOnly1by4;
            this.pivotGridControl1.OptionsCustomization.CustomizationFormStyle = DevExpress.XtraPivotGrid.Customization.CustomizationFormStyle.Excel2007;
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
            this.comboBoxDateInterval.Location = new System.Drawing.Point(645, 4);
            this.comboBoxDateInterval.Name = "comboBoxDateInterval";
            this.comboBoxDateInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxDateInterval.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxDateInterval.Size = new System.Drawing.Size(118, 20);
            this.comboBoxDateInterval.TabIndex = 19;
            // 
            // UscMDXDataGridDevX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxDateInterval);
            this.Controls.Add(this.panelStyles);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.panelCustomization);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UscMDXDataGridDevX";
            this.Size = new System.Drawing.Size(839, 602);
            this.Load += new System.EventHandler(this.UscMDXDataGridDevX_Load);
            this.Resize += new System.EventHandler(this.UscMDXDataGridDevX_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelCustomization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.panelStyles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStyles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDateInterval.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.PanelControl panelCustomization;
        internal DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private System.Windows.Forms.Panel panelStyles;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStyles;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDateInterval;
    }
}
