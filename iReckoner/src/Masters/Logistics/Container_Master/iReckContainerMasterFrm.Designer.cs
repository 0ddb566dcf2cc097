namespace iReckoner.Masters.Logistics.Container_Master
{
    partial class iReckContainerMasterFrm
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
            // components may be null when no designer component needed a container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs even when components is null, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.iReckUSCContainerMaster1 = new iReckUSCContainerMaster();
            this.SuspendLayout();
            // 
            // iReckUSCContainerMaster1
            // 
            this.iReckUSCContainerMaster1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckUSCContainerMaster1.Location = new System.Drawing.Point(0, 0);
            this.iReckUSCContainerMaster1.Name = "iReckUSCContainerMaster1";
            this.iReckUSCContainerMaster1.Size = new System.Drawing.Size(750, 760);
            this.iReckUSCContainerMaster1.TabIndex = 0;
            // 
            // iReckContainerMasterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 760);
            this.Controls.Add(this.iReckUSCContainerMaster1);
            this.Name = "iReckContainerMasterFrm";
            this.Text = "iReckContainerMasterFrm";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Docked to fill, so the panel follows the form's 750 by 760 client area on resize.
        /// </summary>
        private iReckUSCContainerMaster iReckUSCContainerMaster1;

        #endregion
    }
}
