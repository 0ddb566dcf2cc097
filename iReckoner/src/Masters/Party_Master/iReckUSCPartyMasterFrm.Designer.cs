namespace iReckoner.Masters.Party_Master
{
    public partial class ireckUSCPartyMasterFrm
    {
        private System.ComponentModel.IContainer components = null;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panelMain = new DevExpress.XtraEditors.PanelControl();
            ireckUSC_PartyMaster1 = new ireckUSC_PartyMaster();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            iReckMasterToolbar1 = new iReckoner.Masters.User_Controls.iReckMasterToolbar();
            ((System.ComponentModel.ISupportInitialize)panelMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // panelMain
            // 
            panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMain.Location = new System.Drawing.Point(0, 30);
            panelMain.Name = "panelMain";
            panelMain.Size = new System.Drawing.Size(973, 691);
            panelMain.TabIndex = 3;
            // 
            // ireckUSC_PartyMaster1
            // 
            ireckUSC_PartyMaster1.Dock = System.Windows.Forms.DockStyle.Fill;
            ireckUSC_PartyMaster1.Location = new System.Drawing.Point(0, 0);
            ireckUSC_PartyMaster1.menuid = null;
            ireckUSC_PartyMaster1.Name = "ireckUSC_PartyMaster1";
            ireckUSC_PartyMaster1.Size = new System.Drawing.Size(950, 721);
            ireckUSC_PartyMaster1.TabIndex = 0;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(iReckMasterToolbar1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(973, 30);
            panelControl1.TabIndex = 2;
            // 
            // iReckMasterToolbar1
            // 
            iReckMasterToolbar1.Dock = System.Windows.Forms.DockStyle.Fill;
            iReckMasterToolbar1.EntityName = null;
            iReckMasterToolbar1.Location = new System.Drawing.Point(2, 2);
            iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            iReckMasterToolbar1.ShowAddNew = false;
            iReckMasterToolbar1.ShowBrowser = false;
            iReckMasterToolbar1.ShowCancel = false;
            iReckMasterToolbar1.ShowClose = false;
            iReckMasterToolbar1.ShowComboEditChangeLayout = false;
            iReckMasterToolbar1.ShowSave = false;
            iReckMasterToolbar1.ShowValidation = false;
            iReckMasterToolbar1.Size = new System.Drawing.Size(969, 26);
            iReckMasterToolbar1.TabIndex = 0;
            // 
            // ireckUSCPartyMasterFrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(973, 721);
            Controls.Add(panelMain);
            Controls.Add(this.panelControl1);
            Name = "ireckUSCPartyMasterFrm";
            Text = "ireckUSCPartyMasterFrm";
            ((System.ComponentModel.ISupportInitialize)panelMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private ireckUSC_PartyMaster ireckUSC_PartyMaster1;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private iReckoner.Masters.User_Controls.iReckMasterToolbar iReckMasterToolbar1;
    }
}
