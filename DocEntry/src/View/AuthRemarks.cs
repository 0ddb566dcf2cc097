/*
 * Collects the remark, the optional attachment and the Authorise or Reject choice for one approval
 * step, and hands them back to the caller through public fields. The attach button only records
 * the chosen file. Finish uploads it, then fills Auth and Remarks, clears flag and closes. It does
 * all of that only when a remark was typed and the upload did not throw.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace View
{
    /// <summary>
    /// Comment dialog of an approval stage: shows the stage's earlier remarks and attachments,
    /// takes a remark and an optional file, and ends with Authorise (Auth) or Reject. Closing it
    /// any other way leaves flag set, so nothing is sent.
    /// </summary>
    public class AuthRemarks : XtraForm
    {
        /// <summary>
        /// Auth and Remarks carry a result only once flag is false.
        /// </summary>
        public bool Auth = false;
        public bool flag = true;
        /// <summary>
        /// FilePath is the local file that was picked, and FileName is the name it is stored under;
        /// both stay empty while nothing is attached.
        /// </summary>
        public string FilePath = "", FileName = "", Remarks = "";
        MemoEdit txtRemarks;
        LabelControl lblFile;

        public AuthRemarks(DataTable dt)
        {
            GridControl gc = new GridControl { Dock = DockStyle.Fill, DataSource = dt };
            GridView gv = new GridView();
            gc.MainView = gv; gv.GridControl = gc;
            gv.OptionsBehavior.Editable = false;
            txtRemarks = new MemoEdit { Dock = DockStyle.Bottom, Height = 70 };
            lblFile = new LabelControl { Text = "", AutoSizeMode = LabelAutoSizeMode.None, Width = 220 };
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            SimpleButton btnAttach = new SimpleButton { Text = "Attach", Width = 70 }, btnAuth = new SimpleButton { Text = "Authorise", Width = 80 },
                btnReject = new SimpleButton { Text = "Reject", Width = 80 };
            btnAttach.Click += (s, e) =>
            {
                OpenFileDialog ofd = new OpenFileDialog();
                // Cancelling keeps any earlier pick, and a new pick replaces it.
                if (ofd.ShowDialog() != DialogResult.OK) return;
                FilePath = ofd.FileName;
                // The name is prefixed with the time to the second. A file named report.pdf
                // becomes fourteen digits, an underscore and report.pdf, while the label shows
                // only report.pdf.
                FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + Path.GetFileName(ofd.FileName);
                lblFile.Text = Path.GetFileName(ofd.FileName);
            };
            btnAuth.Click += (s, e) => Finish(true);
            btnReject.Click += (s, e) => Finish(false);
            pnl.Controls.AddRange(new Control[] { btnAttach, lblFile, btnAuth, btnReject });
            Controls.Add(gc);
            Controls.Add(txtRemarks);
            Controls.Add(pnl);
            ClientSize = new System.Drawing.Size(560, 360);
            Name = "AuthRemarks";
            Text = "Remarks";
        }

        void Finish(bool pAuth)
        {
            try
            {
                if (txtRemarks.Text.Trim() == "") throw new Exception("Please Enter Remarks...");
                // The upload runs before any result field is set, so a failed upload shows its
                // message and leaves flag true and the dialog open.
                if (FilePath != "")
                    Reckoner.References.Current.NodeService.SaveEntityFile("Docs", FileName, FilePath);
                Auth = pAuth;
                Remarks = txtRemarks.Text.Trim();
                flag = false;
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
    }
}
