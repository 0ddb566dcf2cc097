namespace Reporting.Component.OutLook
{
    partial class MailForm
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
            this.txtFrom = new DevExpress.XtraEditors.LabelControl();
            this.txtTo = new DevExpress.XtraEditors.LabelControl();
            this.txtCc = new DevExpress.XtraEditors.LabelControl();
            this.txtSubject = new DevExpress.XtraEditors.LabelControl();
            this.txtSent = new DevExpress.XtraEditors.LabelControl();
            this.richTextBoxMessage = new System.Windows.Forms.RichTextBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelAttachment = new DevExpress.XtraEditors.LabelControl();
            this.textAttachment = new DevExpress.XtraEditors.TextEdit();
            this.attachButton = new DevExpress.XtraEditors.SimpleButton();
            this.sendMailButton = new DevExpress.XtraEditors.SimpleButton();
            this.textSentDateTime = new DevExpress.XtraEditors.TextEdit();
            this.textSubject = new DevExpress.XtraEditors.TextEdit();
            this.textCc = new DevExpress.XtraEditors.TextEdit();
            this.textTo = new DevExpress.XtraEditors.TextEdit();
            this.textFrom = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textAttachment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSentDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFrom
            // 
            this.txtFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtFrom.Location = new System.Drawing.Point(9, 5);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(41, 19);
            this.txtFrom.TabIndex = 0;
            this.txtFrom.Text = "From :";
            // 
            // txtTo
            // 
            this.txtTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtTo.Location = new System.Drawing.Point(9, 28);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(41, 19);
            this.txtTo.TabIndex = 1;
            this.txtTo.Text = "To :";
            // 
            // txtCc
            // 
            this.txtCc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtCc.Location = new System.Drawing.Point(9, 50);
            this.txtCc.Name = "txtCc";
            this.txtCc.Size = new System.Drawing.Size(41, 19);
            this.txtCc.TabIndex = 2;
            this.txtCc.Text = "Cc :";
            // 
            // txtSubject
            // 
            this.txtSubject.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSubject.Location = new System.Drawing.Point(9, 72);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(41, 19);
            this.txtSubject.TabIndex = 3;
            this.txtSubject.Text = "Subject :";
            // 
            // txtSent
            // 
            this.txtSent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSent.Location = new System.Drawing.Point(657, 6);
            this.txtSent.Name = "txtSent";
            this.txtSent.Size = new System.Drawing.Size(41, 19);
            this.txtSent.TabIndex = 4;
            this.txtSent.Text = "Sent :";
            // 
            // richTextBoxMessage
            // 
            this.richTextBoxMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxMessage.Location = new System.Drawing.Point(2, 2);
            this.richTextBoxMessage.Name = "richTextBoxMessage";
            this.richTextBoxMessage.Size = new System.Drawing.Size(855, 328);
            this.richTextBoxMessage.TabIndex = 5;
            this.richTextBoxMessage.Text = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelAttachment);
            this.panelControl1.Controls.Add(this.textAttachment);
            this.panelControl1.Controls.Add(this.attachButton);
            this.panelControl1.Controls.Add(this.sendMailButton);
            this.panelControl1.Controls.Add(this.textSentDateTime);
            this.panelControl1.Controls.Add(this.textSubject);
            this.panelControl1.Controls.Add(this.textCc);
            this.panelControl1.Controls.Add(this.textTo);
            this.panelControl1.Controls.Add(this.textFrom);
            this.panelControl1.Controls.Add(this.txtTo);
            this.panelControl1.Controls.Add(this.txtFrom);
            this.panelControl1.Controls.Add(this.txtSent);
            this.panelControl1.Controls.Add(this.txtCc);
            this.panelControl1.Controls.Add(this.txtSubject);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(859, 115);
            this.panelControl1.TabIndex = 6;
            // 
            // labelAttachment
            // 
            this.labelAttachment.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelAttachment.Location = new System.Drawing.Point(9, 94);
            this.labelAttachment.Name = "labelAttachment";
            this.labelAttachment.Size = new System.Drawing.Size(60, 19);
            this.labelAttachment.TabIndex = 13;
            this.labelAttachment.Text = "Attachment :";
            // 
            // textAttachment
            // 
            this.textAttachment.Location = new System.Drawing.Point(75, 93);
            this.textAttachment.Name = "textAttachment";
            this.textAttachment.Properties.ReadOnly = true;
            this.textAttachment.Size = new System.Drawing.Size(556, 20);
            this.textAttachment.TabIndex = 12;
            this.textAttachment.Click += new System.EventHandler(this.textAttachment_Click);
            // 
            // attachButton
            // 
            this.attachButton.Location = new System.Drawing.Point(703, 68);
            this.attachButton.Name = "attachButton";
            this.attachButton.Size = new System.Drawing.Size(75, 23);
            this.attachButton.TabIndex = 11;
            this.attachButton.Text = "Attach Files";
            this.attachButton.Click += new System.EventHandler(this.attachButton_Click);
            // 
            // sendMailButton
            // 
            this.sendMailButton.Location = new System.Drawing.Point(784, 68);
            this.sendMailButton.Name = "sendMailButton";
            this.sendMailButton.Size = new System.Drawing.Size(75, 23);
            this.sendMailButton.TabIndex = 10;
            this.sendMailButton.Text = "Send Mail";
            this.sendMailButton.Click += new System.EventHandler(this.sendMailButton_Click);
            // 
            // textSentDateTime
            // 
            this.textSentDateTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.textSentDateTime.Location = new System.Drawing.Point(680, 2);
            this.textSentDateTime.Name = "textSentDateTime";
            this.textSentDateTime.Properties.ReadOnly = true;
            this.textSentDateTime.Size = new System.Drawing.Size(177, 20);
            this.textSentDateTime.TabIndex = 9;
            // 
            // textSubject
            // 
            this.textSubject.Location = new System.Drawing.Point(75, 71);
            this.textSubject.Name = "textSubject";
            this.textSubject.Properties.ReadOnly = true;
            this.textSubject.Size = new System.Drawing.Size(556, 20);
            this.textSubject.TabIndex = 8;
            // 
            // textCc
            // 
            this.textCc.Location = new System.Drawing.Point(75, 49);
            this.textCc.Name = "textCc";
            this.textCc.Properties.ReadOnly = true;
            this.textCc.Size = new System.Drawing.Size(556, 20);
            this.textCc.TabIndex = 7;
            // 
            // textTo
            // 
            this.textTo.Location = new System.Drawing.Point(75, 27);
            this.textTo.Name = "textTo";
            this.textTo.Properties.ReadOnly = true;
            this.textTo.Size = new System.Drawing.Size(556, 20);
            this.textTo.TabIndex = 6;
            // 
            // textFrom
            // 
            this.textFrom.Location = new System.Drawing.Point(75, 5);
            this.textFrom.Name = "textFrom";
            this.textFrom.Properties.ReadOnly = true;
            this.textFrom.Size = new System.Drawing.Size(556, 20);
            this.textFrom.TabIndex = 5;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.richTextBoxMessage);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 115);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(859, 332);
            this.panelControl2.TabIndex = 7;
            // 
            // MailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 447);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "MailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MailForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MailForm_FormClosed);
            this.Resize += new System.EventHandler(this.XtraForm1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textAttachment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSentDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl txtFrom;
        private DevExpress.XtraEditors.LabelControl txtTo;
        private DevExpress.XtraEditors.LabelControl txtCc;
        private DevExpress.XtraEditors.LabelControl txtSubject;
        private DevExpress.XtraEditors.LabelControl txtSent;
        private System.Windows.Forms.RichTextBox richTextBoxMessage;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textFrom;
        private DevExpress.XtraEditors.TextEdit textSubject;
        private DevExpress.XtraEditors.TextEdit textCc;
        private DevExpress.XtraEditors.TextEdit textTo;
        private DevExpress.XtraEditors.TextEdit textSentDateTime;
        private DevExpress.XtraEditors.SimpleButton sendMailButton;
        private DevExpress.XtraEditors.SimpleButton attachButton;
        private DevExpress.XtraEditors.LabelControl labelAttachment;
        private DevExpress.XtraEditors.TextEdit textAttachment;
    }
}
