namespace iReckoner.Masters.DocStageLinkDefn
{
    partial class iReckDocStageLinkMasterFrm
    {
        private iReckoner.Masters.User_Controls.iReckMasterToolbar iReckMasterToolbar1;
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
            this.iReckMasterToolbar1 = new iReckoner.Masters.User_Controls.iReckMasterToolbar();
            this.iReckDocStageLinkDefnUsc1 = new iReckDocStageLinkDefnUsc();
            this.SuspendLayout();
            // 
            // iReckMasterToolbar1
            // 
            this.iReckMasterToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.iReckMasterToolbar1.EntityName = null;
            this.iReckMasterToolbar1.Location = new System.Drawing.Point(0, 0);
            this.iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            this.iReckMasterToolbar1.ShowAddNew = false;
            this.iReckMasterToolbar1.ShowBrowser = false;
            this.iReckMasterToolbar1.ShowCancel = false;
            this.iReckMasterToolbar1.ShowClose = false;
            this.iReckMasterToolbar1.ShowComboEditChangeLayout = false;
            this.iReckMasterToolbar1.ShowSave = false;
            this.iReckMasterToolbar1.ShowValidation = false;
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(890, 25);
            this.iReckMasterToolbar1.TabIndex = 0;
            // 
            // iReckDocStageLinkDefnUsc1
            // 
            this.iReckDocStageLinkDefnUsc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckDocStageLinkDefnUsc1.Location = new System.Drawing.Point(0, 25);
            this.iReckDocStageLinkDefnUsc1.Name = "iReckDocStageLinkDefnUsc1";
            this.iReckDocStageLinkDefnUsc1.Size = new System.Drawing.Size(890, 710);
            this.iReckDocStageLinkDefnUsc1.TabIndex = 1;
            // 
            // iReckDocStageLinkMasterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 735);
            this.Controls.Add(this.iReckDocStageLinkDefnUsc1);
            this.Controls.Add(this.iReckMasterToolbar1);
            this.Name = "iReckDocStageLinkMasterFrm";
            this.Text = "iReckDocStageLinkMasterFrm";
            this.Load += new System.EventHandler(this.iReckDocStageLinkMasterFrm_Load);
            this.ResumeLayout(false);
        }
    }
}
