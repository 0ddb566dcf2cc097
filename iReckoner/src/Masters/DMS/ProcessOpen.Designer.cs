namespace iReckoner.Masters.DMS
{
    partial class ProcessOpen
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
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(711, 488);
            this.pnlContainer.TabIndex = 0;
            this.pnlContainer.Resize += new System.EventHandler(this.pnlContainer_Resize);
            // 
            // ProcessOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 488);
            this.Controls.Add(this.pnlContainer);
            this.Name = "ProcessOpen";
            this.Text = "ProcessOpen";
            this.Load += new System.EventHandler(this.ProcessOpen_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProcessOpen_FormClosing);
            this.Resize += new System.EventHandler(this.ProcessOpen_Resize);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel pnlContainer;
    }
}
