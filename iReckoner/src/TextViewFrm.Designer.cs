namespace iReckoner
{
    partial class TextViewFrm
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
            this.txtbx_RemarksOrDescription = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtbx_RemarksOrDescription
            // 
            this.txtbx_RemarksOrDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtbx_RemarksOrDescription.Location = new System.Drawing.Point(0, 0);
            this.txtbx_RemarksOrDescription.Multiline = true;
            this.txtbx_RemarksOrDescription.Name = "txtbx_RemarksOrDescription";
            this.txtbx_RemarksOrDescription.Size = new System.Drawing.Size(351, 167);
            this.txtbx_RemarksOrDescription.TabIndex = 0;
            this.txtbx_RemarksOrDescription.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // TextViewFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 167);
            this.Controls.Add(this.txtbx_RemarksOrDescription);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(367, 205);
            this.MinimizeBox = false;
            this.Name = "TextViewFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtbx_RemarksOrDescription;
    }
}
