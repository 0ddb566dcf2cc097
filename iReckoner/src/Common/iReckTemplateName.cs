/*
 * Collects a template name in a small modal dialog. The optional constructor pre-fills the text
 * box, Save checks the trimmed text and closes with OK only when it passes, and Cancel closes with
 * DialogResult.Cancel. Callers should check the dialog result before reading FileName.
 */
namespace iReckoner.Common
{
    using System;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    /// <summary>
    /// Modal dialog asking for a template name. The caller reads FileName after it closes.
    /// </summary>
    public class iReckTemplateName : XtraForm
    {
        private LabelControl labelControl1;

        private TextEdit Txt_TemplateName;

        private SimpleButton Bttn_Save;

        private SimpleButton Bttn_Cancel;

        /// <summary>
        /// Written on every Save click before validation and cleared again when the name is
        /// rejected, so after Cancel it is empty.
        /// </summary>
        internal string FileName = "";

        private System.ComponentModel.IContainer components = null;

        public iReckTemplateName()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Pre-fills the box so an existing name can be kept or edited.
        /// </summary>
        public iReckTemplateName(string TemplateName)
        {
            this.InitializeComponent();
            this.Txt_TemplateName.Text = TemplateName;
        }

        private void Bttn_Save_Click(object sender, EventArgs e)
        {
            // Trimming means "  a  " is stored as "a", and input of only spaces becomes empty and
            // is rejected.
            this.FileName = System.Convert.ToString(this.Txt_TemplateName.Text).Trim();

            if (this.FileName != "")
            {
                // The trimmed name must be non-empty and free of invalid file-name characters
                // before the dialog closes. Otherwise it stays open with a message.
                if (this.FileName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) == -1)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    this.FileName = "";
                    XtraMessageBox.Show("Invalid file Name.", "iReckoner");
                }
            }
            else
                XtraMessageBox.Show("Please enter file Name.", "iReckoner");
        }

        /// <summary>
        /// Bttn_Cancel carries DialogResult.Cancel and is the form's CancelButton, so Esc or a
        /// Cancel click closes the dialog without running Save's checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_TemplateName = new DevExpress.XtraEditors.TextEdit();
            this.Bttn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Bttn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TemplateName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(103, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Enter Template Name";
            // 
            // Txt_TemplateName
            // 
            this.Txt_TemplateName.Location = new System.Drawing.Point(131, 12);
            this.Txt_TemplateName.Name = "Txt_TemplateName";
            this.Txt_TemplateName.Size = new System.Drawing.Size(244, 20);
            this.Txt_TemplateName.TabIndex = 1;
            // 
            // Bttn_Save
            // 
            this.Bttn_Save.Location = new System.Drawing.Point(131, 38);
            this.Bttn_Save.Name = "Bttn_Save";
            this.Bttn_Save.Size = new System.Drawing.Size(55, 23);
            this.Bttn_Save.TabIndex = 2;
            this.Bttn_Save.Text = "Save";
            this.Bttn_Save.Click += new System.EventHandler(this.Bttn_Save_Click);
            // 
            // Bttn_Cancel
            // 
            this.Bttn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Bttn_Cancel.Location = new System.Drawing.Point(192, 38);
            this.Bttn_Cancel.Name = "Bttn_Cancel";
            this.Bttn_Cancel.Size = new System.Drawing.Size(55, 23);
            this.Bttn_Cancel.TabIndex = 3;
            this.Bttn_Cancel.Text = "Cancel";
            // 
            // iReckTemplateName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Bttn_Cancel;
            this.ClientSize = new System.Drawing.Size(377, 70);
            this.Controls.Add(this.Bttn_Cancel);
            this.Controls.Add(this.Bttn_Save);
            this.Controls.Add(this.Txt_TemplateName);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "iReckTemplateName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save Dialog";
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TemplateName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so this branch is skipped and only
            // base.Dispose does work.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
