using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace View
{
    /// <summary>
    /// One attachment of a document view, shown as a link; a click downloads the file from the
    /// client's Docs folder on the server and opens it.
    /// </summary>
    public class usercontfileAttachment : XtraUserControl
    {
        string Attachment;

        public usercontfileAttachment(string pAttachment)
        {
            Attachment = pAttachment;
            LinkLabel lnk = new LinkLabel { Text = pAttachment, AutoSize = true, Dock = DockStyle.Fill };
            lnk.Click += lnk_Click;
            Controls.Add(lnk);
            Dock = DockStyle.Left;
            Width = 160;
        }

        void lnk_Click(object sender, EventArgs e)
        {
            try
            {
                string target = Path.Combine(Path.GetTempPath(), Path.GetFileName(Attachment));
                Reckoner.References.Current.NodeService.DownloadExactFile(true, "Docs", Attachment, target);
                System.Diagnostics.Process.Start(target);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
    }
}
