/*
 * A resizable multiline text box that edits a DevExpress TextEdit live. The two-argument
 * constructor loads the text and titles the window with the control's Name, and every change in
 * the box is copied whole into TxtCtrl.Text.
 */
namespace iReckoner.Common
{
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    public class TextViewFrm : XtraForm
    {
        private TextBox txtbx_RemarksOrDescription;
        internal TextEdit TxtCtrl;
        public string Txtval = "";
        private System.ComponentModel.IContainer components = null;

        public TextViewFrm()
        {
            this.InitializeComponent();
        }

        public TextViewFrm(string Txt, TextEdit _TxtCtrl)
        {
            this.InitializeComponent();
            this.Text = _TxtCtrl.Name;
            this.txtbx_RemarksOrDescription.Focus();
            this.TxtCtrl = _TxtCtrl;
            // TxtCtrl must be assigned before this line, because setting Text raises TextChanged,
            // whose handler writes to TxtCtrl at once.
            this.txtbx_RemarksOrDescription.Text = Txt;
        }

        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {
            this.TxtCtrl.Text = this.txtbx_RemarksOrDescription.Text;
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
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
