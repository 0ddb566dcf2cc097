/*
 * Exports the data bound to a caller-supplied grid to a file the user chooses, doing the work on a
 * background thread while a small borderless progress form is shown. The caller sets objFrm,
 * gridView1 and gridControl1 and then calls ExportTo. The chosen format picks a dialog title, file
 * filter and extension key, the save dialog picks the path, and the visible view's full layout is
 * saved into a memory stream. The worker thread builds a new hidden grid over the same DataTable,
 * restores that layout, writes the file, closes the progress form through objFrm's thread and
 * offers to open the file. ThreadProgressForm centres itself on the parent and has a Cancel button
 * that aborts the worker thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Reckoner.References.Common;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using System.Drawing;

namespace iReckoner.Masters.Resources
{
    public class Export
    {
        /// <summary>
        /// export_to sets these before the thread starts, and AsynchronousExport reads them. The
        /// extension is the third column of the filter table, for example "htm" for HTML, and the
        /// format checks in AsynchronousExport compare against that value.
        /// </summary>
        private string _exportedfilename, _exportedextension;
        private ThreadProgressForm tprogressForm;
        private System.Windows.Forms.Form _objFrm;
        /// <summary>
        /// Carries gridView1's serialized layout from the calling thread to the worker. The worker
        /// closes the stream and sets it to null after restoring, so each export relies on
        /// export_to creating a new stream.
        /// </summary>
        private System.IO.MemoryStream dataStream = null;
        private Thread previewThread = null;
        private GridView _gridView1;
        private GridControl _gridControl1;

        /// <summary>
        /// Signature used to marshal setVal onto objFrm's thread through Invoke.
        /// </summary>
        public delegate void GuidThreadCallBack();

        /// <summary>
        /// Owner form. It supplies the save dialog's default file name, sets the progress form's
        /// position and is the Invoke target, so it has to be set before ExportTo because those
        /// uses dereference it.
        /// </summary>
        public System.Windows.Forms.Form objFrm
        {
            get { return _objFrm; }
            set { _objFrm = value; }
        }
        public GridView gridView1
        {
            get { return _gridView1; }
            set { _gridView1 = value; }
        }
        public GridControl gridControl1
        {
            get { return _gridControl1; }
            set { _gridControl1 = value; }
        }
        
        /// <summary>
        /// Maps an ExportType to the extension key that export_to understands: Pdf to "pdf",
        /// Excel07 to "xlsx", Excel to "xls", Mht to "mht", ExcelRtf to "rtf" and Xml to "xml". Any
        /// other value only shows a message box and exports nothing.
        /// </summary>
        public void ExportTo(ExportType exp_typ)
        {
            switch (exp_typ)
            {
                case ExportType.Pdf:
                    export_to("pdf");
                    break;
                case ExportType.Excel07:
                    export_to("xlsx");
                    break;
                 case ExportType.Excel:
                    export_to("xls");
                    break;
                case ExportType.Mht:
                    export_to("mht");
                    break;
                case ExportType.ExcelRtf:
                    export_to("rtf");
                    break;
                case ExportType.Xml:
                    export_to("xml");
                    break;
                default:
                    MessageBox.Show("Not Available");
                    break;
            }
        }
        private void export_to(string ext)
        {
            // Each row is {dialog title, SaveFileDialog filter, extension key}. The row order has
            // to match the index values assigned in the switch below.
            string[,] _FilterInfo =         {   {"HTML Document",                "HTML Documents|*.html",   "htm" },
                                                {"XML Document",                "XML Documents|*.xml",      "xml" },
                                                {"Microsoft Excel 2007-10 Document","Microsoft Excel|*.xlsx",   "xlsx" },
                                                {"Microsoft Excel Document","Microsoft Excel|*.xls",   "xls" },
                                                {"RTF Document",                "RTF Files|*.rtf",          "rtf" },
                                                {"PDF Document",                "PDF Files|*.pdf",          "pdf" },
                                                {"MHT Document",                "MHT Files|*.mht",          "mht" },
                                                {"Text Document",               "Text Files|*.txt",         "txt" } };
            // Stays -1 for an unrecognised extension, and then the method returns without doing
            // anything.
            int index = -1;

            switch (ext)
            {
                // "html" and "htm" both select row 0, whose stored key is "htm", so either one
                // leads the worker to ExportToHtml.
                case "html":
                case "htm":
                    index = 0;
                    break;
                case "xml":
                    index = 1;
                    break;
                case "xlsx":
                    index = 2;
                    break;
                case "xls":
                    index = 3;
                    break;
                case "rtf":
                    index = 4;
                    break;
                case "pdf":
                    index = 5;
                    break;
                case "mht":
                    index = 6;
                    break;
                case "txt":
                    index = 7;
                    break;
            }

            if (index > -1)
            {
                string fileName = ShowSaveFileDialog(_FilterInfo.GetValue(index, 0).ToString(),_FilterInfo.GetValue(index, 1).ToString());
                // An empty string means the dialog was cancelled. No field has been assigned yet,
                // so returning here leaves the previous export state unchanged.
                if (fileName == string.Empty)
                    return;
                _exportedfilename = fileName;
                _exportedextension = _FilterInfo.GetValue(index, 2).ToString();
                dataStream = new MemoryStream();
                // The layout is captured on the calling thread so the worker can reproduce the
                // view's full layout without touching gridView1.
                gridView1.SaveLayoutToStream(dataStream, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                // Rewinds the stream so RestoreLayoutFromStream reads from the start.
                dataStream.Seek(0, SeekOrigin.Begin);
                previewThread = new Thread(new ThreadStart(AsynchronousExport));
                // "E" selects the export look, with pictureBox1 shown and panel2 hidden. The form
                // receives the thread so its Cancel button can abort it, and it is shown before
                // Start so it already exists when the worker disposes it.
                tprogressForm = new ThreadProgressForm(objFrm, previewThread, "E");
                tprogressForm.Show();
                previewThread.Start();
                
            }
        }

        /// <summary>
        /// Body of the worker thread. It builds a throwaway Form that hosts a new GridControl and
        /// GridView bound to the same DataTable as gridControl1, so the export follows the saved
        /// layout and not the on-screen control. On any exception it shows the message and disposes
        /// the progress form directly from this thread, whereas the success path goes through
        /// objFrm.Invoke.
        /// </summary>
        private void AsynchronousExport()
        {
            try
            {
                System.Windows.Forms.Form objform = new Form();
                GridControl copygridControl = new GridControl();
                copygridControl.Parent = objform;
                copygridControl.Visible = true;
                GridView copygridView = new GridView(copygridControl);
                // The cast requires a non-null gridControl1.DataSource to be a DataTable. Any
                // other source type throws InvalidCastException, which goes to the catch below.
                copygridControl.DataSource = (System.Data.DataTable)gridControl1.DataSource;
                copygridControl.Location = new System.Drawing.Point(0, 0);
                copygridControl.MainView = copygridView;
                copygridControl.Name = "GridControl2";
                copygridControl.Size = new System.Drawing.Size(518, 273);
                copygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { copygridView });
                copygridView.GridControl = copygridControl;
                copygridView.Name = "TempGridView1";
                // Runs after the view is attached and made MainView, so the restored columns bind
                // to the DataTable's fields.
                copygridView.RestoreLayoutFromStream(dataStream, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                // After this the layout stream is used up, so this worker is the only one that
                // reads it.
                dataStream.Close();
                dataStream = null;
                // Columns keep their own widths in the output and are not squeezed to fit the page
                // width.
                copygridView.OptionsPrint.AutoWidth = false;

                // At most one of these checks matches, because _exportedextension holds exactly
                // one key from the filter table.
                if (_exportedextension == "rtf")
                    copygridControl.ExportToRtf(_exportedfilename);
                if (_exportedextension == "pdf")
                    copygridControl.ExportToPdf(_exportedfilename);
                if (_exportedextension == "mht")
                    copygridControl.ExportToMht(_exportedfilename);
                if (_exportedextension == "htm")
                    copygridControl.ExportToHtml(_exportedfilename);
                if (_exportedextension == "txt")
                    copygridControl.ExportToText(_exportedfilename);
                if (_exportedextension == "xls")
                    copygridControl.ExportToXls(_exportedfilename);
                // XML skips the grid and writes the whole DataTable, so the restored layout, such
                // as hidden columns or filters, has no effect on this format.
                if (_exportedextension == "xml")
                    ((System.Data.DataTable)copygridControl.DataSource).WriteXml(_exportedfilename);
                if (_exportedextension == "xlsx")
                {
                    // TextExportMode.Text writes each cell as its displayed text and not as its
                    // typed value.
                    XlsxExportOptions xlsxOptions = new XlsxExportOptions(TextExportMode.Text);
                    xlsxOptions.ShowGridLines = true;
                    copygridControl.ExportToXlsx(_exportedfilename, xlsxOptions);
                }

                // Disposes the progress form on the UI thread before asking whether to open the
                // file. It is reached only if the export above did not throw.
                objFrm.Invoke(new GuidThreadCallBack(setVal));
                // Runs on the worker thread, so the question box and the process launch both
                // happen there.
                OpenFile(_exportedfilename);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error in Exporting data." + ex.Message);
                if (tprogressForm != null && !tprogressForm.IsDisposed)
                    tprogressForm.Dispose();
            }            
        }
        /// <summary>
        /// Asks the user first, then starts the file with the shell's "Open" verb so the
        /// application registered for its extension opens it. If that launch fails, the user is
        /// told that no suitable application was found.
        /// </summary>
        private void OpenFile(string fileName)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to open this file?", "Export To...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    new Process() { StartInfo = { FileName = fileName, Verb = "Open", WindowStyle = ProcessWindowStyle.Normal } }.Start();
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(objFrm, "Cannot find an application on your system suitable for openning the file with exported data.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// Invoked on objFrm's thread. The IsDisposed check covers a form that was already closed,
        /// for example by its Cancel button.
        /// </summary>
        private void setVal()
        {
            if (tprogressForm != null && !tprogressForm.IsDisposed)
                tprogressForm.Dispose();
        }
        /// <summary>
        /// Suggests the owner form's caption as the file name, with "/" and "\" replaced by "_"
        /// because they would be read as path separators; for example "Sales/Returns" becomes
        /// "Sales_Returns". The dialog starts in the user's Documents folder, and the method
        /// returns "" for any result other than OK.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            string RepName = objFrm.Text.Replace(@"/", @"_").Replace(@"\", "_");
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dlg.Title = "Export To " + title;
            dlg.FileName = RepName;
            dlg.Filter = filter;
            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg.FileName;
            else
                return "";
        }
    }
    /// <summary>
    /// Borderless 213×66 form that shows progress for a given thread and can abort it. Type "E"
    /// shows the top picture, and any other type shows the "Loading Please Wait.." panel docked at
    /// the top.
    /// </summary>
    public class ThreadProgressForm : Form
    {
        private Thread _thread;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.ComponentModel.IContainer components = null;

        public ThreadProgressForm(Form parent, Thread thread,string Typ)
        {
            InitializeComponent();
            if (Typ == "E")
            {
                pictureBox1.Visible = true;
                panel2.Visible = false;
            }
            else
            {
                pictureBox1.Visible = false;
                panel2.Visible = true;
                panel2.Dock = System.Windows.Forms.DockStyle.Top;
            }
            _thread = thread;
            if (parent != null)
            {
                // Centres the form over the parent in screen coordinates. For example, a parent at
                // Left 100 and Width 813 with this form's Width of 213 gives Left = 100 + (813 −
                // 213) / 2 = 400. StartPosition is Manual, so these values are kept.
                Left = parent.Left + (parent.Width - Width) / 2;
                Top = parent.Top + (parent.Height - Height) / 2;
            }
        }
        /// <summary>Closes the form from any thread.</summary>
        public void CloseForm()
        {
            if (InvokeRequired) Invoke(new MethodInvoker(Close)); else Close();
        }
        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            // Abort raises ThreadAbortException inside the worker, and AsynchronousExport's catch
            // block receives it. The form then closes on this thread.
            _thread.Abort();
            Close();
        }
        /// <summary>
        /// Disposes the designer components and then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: panel1 fills the form and holds panel2, pictureBox1 and the Cancel
        /// button, and panel2 holds the label and pictureBox2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThreadProgressForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(211, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(67, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(64, 23);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(213, 66);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Location = new System.Drawing.Point(3, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 40);
            this.panel2.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(39, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(131, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Loading Please Wait..";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(2, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(47, 39);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // ThreadProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(213, 66);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ThreadProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ThreadProgressForm";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
