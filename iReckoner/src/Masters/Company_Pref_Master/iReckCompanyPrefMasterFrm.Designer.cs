namespace iReckoner.Masters.Company_Pref_Master
{
    partial class iReckCompanyPrefMasterFrm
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
            this.iReckUSCCompanyPrefMaster1 = new iReckUSCCompanyPrefMaster();
            this.SuspendLayout();
            // 
            // iReckUSCCompanyPrefMaster1
            // 
            this.iReckUSCCompanyPrefMaster1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckUSCCompanyPrefMaster1.Location = new System.Drawing.Point(0, 0);
            this.iReckUSCCompanyPrefMaster1.menuid = null;
            this.iReckUSCCompanyPrefMaster1.Name = "iReckUSCCompanyPrefMaster1";
            this.iReckUSCCompanyPrefMaster1.Size = new System.Drawing.Size(826, 657);
            this.iReckUSCCompanyPrefMaster1.TabIndex = 0;
            // 
            // iReckCompanyPrefMasterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 657);
            this.Controls.Add(this.iReckUSCCompanyPrefMaster1);
            this.Name = "iReckCompanyPrefMasterFrm";
            this.Text = "iReckCompanyPrefMasterFrm";
            this.Load += new System.EventHandler(this.iReckCompanyPrefMasterFrm_Load);
            this.ResumeLayout(false);
        }
    }
}
