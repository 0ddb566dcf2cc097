namespace iReckoner.Masters.BOM
{
    partial class BOmFrm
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

        private void InitializeComponent()
        {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.iReckMasterToolbar1 = new iReckoner.Masters.User_Controls.iReckMasterToolbar();
            this.BOM1 = new iReckoner.Masters.BOM.BOM();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.progressPanel1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 30);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(798, 614);
            this.panelMain.TabIndex = 3;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(273, 95);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(246, 66);
            this.progressPanel1.TabIndex = 0;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.iReckMasterToolbar1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(798, 30);
            this.panelControl1.TabIndex = 2;
            // 
            // iReckMasterToolbar1
            // 
            this.iReckMasterToolbar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckMasterToolbar1.EntityName = null;
            this.iReckMasterToolbar1.Location = new System.Drawing.Point(2, 2);
            this.iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            this.iReckMasterToolbar1.ShowAddNew = false;
            this.iReckMasterToolbar1.ShowBrowser = false;
            this.iReckMasterToolbar1.ShowCancel = false;
            this.iReckMasterToolbar1.ShowClose = false;
            this.iReckMasterToolbar1.ShowComboEditChangeLayout = false;
            this.iReckMasterToolbar1.ShowSave = false;
            this.iReckMasterToolbar1.ShowValidation = false;
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(794, 26);
            this.iReckMasterToolbar1.TabIndex = 0;
            // 
            // BOM1
            // 
            this.BOM1.Location = new System.Drawing.Point(0, 0);
            this.BOM1.menuid = null;
            this.BOM1.Name = "BOM1";
            this.BOM1.Size = new System.Drawing.Size(980, 522);
            this.BOM1.TabIndex = 0;
            // 
            // BOmFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 644);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControl1);
            this.Name = "BOmFrm";
            this.Text = "ireckBomMasterFrm";
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
