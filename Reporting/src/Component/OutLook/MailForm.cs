using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace Reporting.Component.OutLook
{
    /// <summary> 
    /// This form gives us the option to compose and send mail using outlook,
    /// or to view a mail that is passed in as a data row.
    /// </summary>
    public partial class MailForm : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Set only by the viewing constructor. The compose constructor leaves it null.
        /// </summary>
        DataRow _drow;
        string _filepath;
        int _rowindex;
        /// <summary>
        /// This constructor is used to display an existing mail
        /// taken from a data row.
        /// </summary>        
        public MailForm(DataRow drow)
        {
            InitializeComponent();
            sendMailButton.Visible = false;
            attachButton.Visible = false;
            _drow = drow;
            textFrom.Text = _drow["From"].ToString();
            textCc.Text = _drow["Cc"].ToString();
            textTo.Text = _drow["To"].ToString();
            textSubject.Text = _drow["Subject"].ToString();
            // The Sent column must hold a DateTime, or the cast throws. Day and month names follow
            // the current culture, and the time is in 24-hour form.
            textSentDateTime.Text = ((DateTime)_drow["Sent"]).ToString("dddd :dd/MMM/yyyy HH:mm:ss");
            richTextBoxMessage.Text = _drow["MessageBody"].ToString();
            textAttachment.Text = _drow["AttachedFile"].ToString();
            // DBNull converts to an empty string, so a missing, empty or whitespace-only
            // attachment name hides the box.
            if (string.IsNullOrEmpty(_drow["AttachedFile"].ToString()) || _drow["AttachedFile"].ToString().Trim().Length <= 0)
                textAttachment.Visible = false;
        }

        /// <summary>      
        /// This contructor is used to send a new mail
        /// </summary>
        public MailForm()
        {
            InitializeComponent();

            textTo.Properties.ReadOnly = false;
            textCc.Properties.ReadOnly = false;
            textSubject.Properties.ReadOnly = false;

            textSentDateTime.Visible = false;
            txtSent.Visible = false;
            labelAttachment.Visible = false;
            textAttachment.Visible = false;
            textFrom.Visible = false;
        }

        public MailForm(string name, string id) : this()
        {
        }


        /// <summary>
        /// This structure resizes the label which shows the sent time
        /// dynamically..so that it remains in the same place irrespective
        /// of the form size
        /// </summary>
        private void XtraForm1_Resize(object sender, EventArgs e)
        {
            // Keeps these controls a fixed distance from the right edge. For example, a width of
            // 859 puts the sent label at x = 624.
            txtSent.Location = new Point(this.Width - 235, 3);
            sendMailButton.Location = new Point(this.Width - 100, 2);
            attachButton.Location = new Point(this.Width - 100, 30);
        }

        /// <summary>
        /// This structure is called when user clicks on send mail button.
        /// It calls methods which further create the mail, and send it..
        /// after  user has composed a new mail.
        /// </summary>
        private void sendMailButton_Click(object sender, EventArgs e)
        {
            try
            {
                MailSend mail = new MailSend();
                mail.MailTo = textTo.Text;
                mail.MailSubject = textSubject.Text;
                mail.MailBody = richTextBoxMessage.Text;
                mail.MailCc = textCc.Text;

                // An empty path, whether nothing was attached or an oversize file cleared it,
                // sends through the overload without an attachment.
                if (string.IsNullOrEmpty(_filepath) || _filepath.Trim().Length <= 0)
                    mail.SendMailOutlook();
                else
                    mail.SendMailOutlook(_filepath);

                XtraMessageBox.Show("Mail has been sent successfully.");
            }
            catch (Exception)
            {
                // Any failure while building or sending the mail ends here, without details.
                XtraMessageBox.Show("Mail has not been Sent.");
            }
        }

        /// <summary>
        /// This function is called when user tries to attach a file
        /// with the mail
        /// </summary>
        private void attachButton_Click(object sender, EventArgs e)
        {
            try
            {   
                OpenFileDialog ofd=new OpenFileDialog();
                // Cancelling the dialog keeps the file attached before, if any.
                if (ofd.ShowDialog() != DialogResult.OK) return;
                _filepath = ofd.FileName.ToString();  
                labelAttachment.Visible = true;
                textAttachment.Visible = true;

                //This code snippet checks the size of the file being attached..
                //if it is more than 5MB..an error message is displayed asking
                //the user to select another file
                int i;
                long length = new FileInfo(_filepath).Length;  
                // Integer division truncates to whole KB. The limit of 5120 KB is 5 MB, so a file
                // up to 1023 bytes over 5 MB still passes.
                length = length / 1024;
                if (length <= 5120)  
                {  
                    // Skips past the last backslash, so "C:\a\b.txt" shows "b.txt". With no
                    // backslash, -1 + 1 = 0 keeps the whole string.
                    i = _filepath.LastIndexOf("\\");  
                    i++;
                    textAttachment.Text = _filepath;
                    textAttachment.Text = _filepath.Substring(i, _filepath.Length - i); //shows the filename in textbox  
                }  
                else  
                {
                    // Clearing the path makes the send go out without an attachment.
                    _filepath = "";  
                    MessageBox.Show("Size Of The File Is Greater Than 5 MB , Please Select Another File !", "File Size Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Warning);  
                } 
            }
            catch (Exception)
            {
                XtraMessageBox.Show("File could not be attached.");
            }
        }

        /// <summary>
        /// This structure is called when user clicks on the file name present in 
        /// the textAttachment text box. When this happens, this function first calls
        /// a function in the OutlookMail class to open the attachment, and then
        /// opens the file from the temporary folder.
        /// </summary>
        private void textAttachment_Click(object sender, EventArgs e)
        {
            try
            {
                //Gets the path of the temporary internet cache folder
                string strTemporaryFolder =Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
                OutlookMail om = new OutlookMail();
                om.OpenAttachment(_drow[12]);
                // The file is looked up in the internet cache folder by its shown name. A null
                // result means the name left that folder, so nothing is started.
                string attachmentPath = GetAttachmentPath(strTemporaryFolder, textAttachment.Text);
                if (attachmentPath != null)
                    System.Diagnostics.Process.Start(attachmentPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This function is called when user closes the mail form.
        /// It searches for the file attached in mail..and if it exists..deletes it.
        /// </summary>
        private void MailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                string strTemporaryFolder = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
                // Uses the same folder and name as the click handler, so the file opened there is
                // removed on close.
                string attachmentPath = GetAttachmentPath(strTemporaryFolder, textAttachment.Text);
                if (attachmentPath != null && File.Exists(attachmentPath))
                    File.Delete(attachmentPath);
            }
            catch(Exception)
            {}
        }

        /// <summary>
        /// Returns the full path of the named attachment inside the given folder,
        /// or null if the name would point outside of that folder.
        /// </summary>
        private static string GetAttachmentPath(string folder, string fileName)
        {
            // A single trailing separator keeps the prefix test to whole folder names, so
            // "C:\Cache" does not match "C:\CacheX\f".
            string baseFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments, so a name like "..\x" ends outside the folder
            // and fails the test below.
            string fullPath = Path.GetFullPath(Path.Combine(baseFolder, fileName));
            // The comparison ignores case because Windows paths do.
            if (!fullPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                return null;
            return fullPath;
        }
    }
}
