namespace iReckoner.Masters.Account_Link_Definition
{
    partial class iReckAccountLinkMasterFrm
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
            this.iReckUSCAccountLinkMaster1 = new iReckoner.Masters.Account_Link_Definition.iReckUSCAccountLinkMaster();
            this.SuspendLayout();
            // 
            // iReckUSCAccountLinkMaster1
            // 
            this.iReckUSCAccountLinkMaster1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckUSCAccountLinkMaster1.Location = new System.Drawing.Point(0, 0);
            this.iReckUSCAccountLinkMaster1.menuid = null;
            this.iReckUSCAccountLinkMaster1.Name = "iReckUSCAccountLinkMaster1";
            this.iReckUSCAccountLinkMaster1.Size = new System.Drawing.Size(771, 698);
            this.iReckUSCAccountLinkMaster1.TabIndex = 0;
            // 
            // iReckAccountLinkMasterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 698);
            this.Controls.Add(this.iReckUSCAccountLinkMaster1);
            this.Name = "iReckAccountLinkMasterFrm";
            this.Text = "iReckAccountLinkMasterFrm";
            this.Load += new System.EventHandler(this.iReckAccountLinkMasterFrm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private iReckUSCAccountLinkMaster iReckUSCAccountLinkMaster1;
    }
}
