/*
 * Builds a fixed-size mail dialog entirely in code, stacking label and text box rows downward from
 * a running vertical position, then an attachment list, the body and the buttons. The constructor
 * copies its arguments into the public fields first, so callers always find usable values there.
 * Only a Send with a non-blank recipient writes the edited text back, sets flag and closes with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Reckoner.UserControls
{
    /// <summary>
    /// The mail dialog of MailSend: shows sender and attachments, lets the user edit recipients,
    /// subject and text. Send sets flag and the edited values; Cancel leaves flag false.
    /// </summary>
    public class mailform : Form
    {
        /// <summary>
        /// Stays false unless Send passes its recipient check, so callers can test it before
        /// trusting the fields.
        /// </summary>
        public bool flag;
        public string MailTo;
        public string MailCC;
        public string MailBody;
        public string _Subject;

        private readonly TextBox txtTo = new TextBox();
        private readonly TextBox txtCc = new TextBox();
        private readonly TextBox txtSubject = new TextBox();
        private readonly TextBox txtBody = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };

        public mailform(string To, string CC, string Body, string Subject, string From, List<string> Attachments)
        {
            // Seeding the fields here means that after Cancel they still hold exactly the values
            // passed in.
            MailTo = To;
            MailCC = CC;
            MailBody = Body;
            _Subject = Subject;

            Text = "Send Mail";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(520, 420);

            // Top is the running y position; each AddRow advances it by 28, so the four rows move
            // it from 10 to 122.
            int Top = 10;
            AddRow("From", new TextBox { Text = From, ReadOnly = true }, ref Top);
            txtTo.Text = To;
            AddRow("To", txtTo, ref Top);
            txtCc.Text = CC;
            AddRow("CC", txtCc, ref Top);
            txtSubject.Text = Subject;
            AddRow("Subject", txtSubject, ref Top);

            ListBox lstAttachments = new ListBox { Bounds = new Rectangle(80, Top, 430, 48) };
            // A null list just leaves the box empty; only file names are shown, not their folders.
            if (Attachments != null)
                foreach (string File in Attachments)
                    lstAttachments.Items.Add(System.IO.Path.GetFileName(File));
            Controls.Add(new Label { Text = "Attached", Bounds = new Rectangle(10, Top + 3, 65, 18) });
            Controls.Add(lstAttachments);
            // The list starts at y 122 and is 48 high; the extra 8 gives a gap, putting Top at
            // 178.
            Top += 56;

            txtBody.Text = Body;
            // The body fills from Top down to y 370, here 192 pixels high, which leaves room for
            // the buttons at 385.
            txtBody.Bounds = new Rectangle(10, Top, 500, 370 - Top);
            Controls.Add(txtBody);

            Button btnSend = new Button { Text = "Send", Bounds = new Rectangle(350, 385, 75, 25) };
            // Cancel closes through DialogResult alone, so neither flag nor the fields change.
            Button btnCancel = new Button { Text = "Cancel", Bounds = new Rectangle(435, 385, 75, 25), DialogResult = DialogResult.Cancel };
            btnSend.Click += btnSend_Click;
            Controls.Add(btnSend);
            Controls.Add(btnCancel);
            AcceptButton = btnSend;
            CancelButton = btnCancel;
        }

        private void AddRow(string Caption, TextBox Box, ref int Top)
        {
            Controls.Add(new Label { Text = Caption, Bounds = new Rectangle(10, Top + 3, 65, 18) });
            Box.Bounds = new Rectangle(80, Top, 430, 20);
            Controls.Add(Box);
            Top += 28;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only recipient keeps the dialog open with nothing saved.
            if (txtTo.Text.Trim() == "")
            {
                MessageBox.Show(this, "Please enter the recipient.", "Send Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // To and CC are trimmed, but the subject and body are kept exactly as typed.
            MailTo = txtTo.Text.Trim();
            MailCC = txtCc.Text.Trim();
            _Subject = txtSubject.Text;
            MailBody = txtBody.Text;
            flag = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
