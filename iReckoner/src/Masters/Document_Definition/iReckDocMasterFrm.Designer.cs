namespace iReckoner.Masters.Document_Definition
{
    partial class iReckDocMasterFrm
    {
        private DevExpress.XtraEditors.PanelControl panelMain;
        private iReckUscDocumentDefn iReckUscDocumentDefn1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        internal iReckoner.Masters.User_Controls.iReckMasterToolbar iReckMasterToolbar1;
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
            this.iReckUscDocumentDefn1 = new iReckUscDocumentDefn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.iReckMasterToolbar1 = new iReckoner.Masters.User_Controls.iReckMasterToolbar();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 30);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(868, 699);
            this.panelMain.TabIndex = 3;
            // 
            // iReckUscDocumentDefn1
            // 
            this.iReckUscDocumentDefn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckUscDocumentDefn1.Location = new System.Drawing.Point(2, 2);
            this.iReckUscDocumentDefn1.menuid = null;
            this.iReckUscDocumentDefn1.Name = "iReckUscDocumentDefn1";
            this.iReckUscDocumentDefn1.Size = new System.Drawing.Size(853, 698);
            this.iReckUscDocumentDefn1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.iReckMasterToolbar1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(868, 30);
            this.panelControl1.TabIndex = 2;
            // 
            // iReckMasterToolbar1
            // 
            this.iReckMasterToolbar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckMasterToolbar1.Location = new System.Drawing.Point(2, 2);
            this.iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(864, 26);
            this.iReckMasterToolbar1.TabIndex = 0;
            // 
            // iReckDocMasterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 729);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControl1);
            this.Name = "iReckDocMasterFrm";
            this.Text = "iReckDocMasterFrm";
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
