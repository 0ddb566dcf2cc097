namespace iReckoner.Masters.Activity_Link_Master
{
    partial class iReckActivityLinkMasterFrm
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
            this.iReckMasterToolbar1 = new iReckoner.Masters.User_Controls.iReckMasterToolbar();
            this.iReckActivityLinkUsc1 = new iReckActivityLinkUsc();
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
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(757, 25);
            this.iReckMasterToolbar1.TabIndex = 0;
            // 
            // iReckActivityLinkUsc1
            // 
            this.iReckActivityLinkUsc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckActivityLinkUsc1.Location = new System.Drawing.Point(0, 25);
            this.iReckActivityLinkUsc1.Name = "iReckActivityLinkUsc1";
            this.iReckActivityLinkUsc1.Size = new System.Drawing.Size(757, 708);
            this.iReckActivityLinkUsc1.TabIndex = 1;
            // 
            // iReckActivityLinkMasterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 733);
            this.Controls.Add(this.iReckActivityLinkUsc1);
            this.Controls.Add(this.iReckMasterToolbar1);
            this.Name = "iReckActivityLinkMasterFrm";
            this.Text = "iReckActivityLinkMasterFrm";
            this.Load += new System.EventHandler(this.iReckActivityLinkMasterFrm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private User_Controls.iReckMasterToolbar iReckMasterToolbar1;
        private iReckActivityLinkUsc iReckActivityLinkUsc1;
    }
}
