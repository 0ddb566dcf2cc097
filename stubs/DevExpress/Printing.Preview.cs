// Stand-in for the DevExpress WinForms suite (no registry serves it): DevExpress.XtraPrinting.Preview
// and DevExpress.XtraPrinting.Control. A plain window showing the rendered pages one under the other,
// with Print and Export to PDF, and the same view as a control; not the real library.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.StandInSupport;
using DevExpress.XtraPrinting.Localization;

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintPreviewFormEx : Form
    {
        private readonly FlowLayoutPanel pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.DarkGray };
        private readonly ToolStrip tools = new ToolStrip { Dock = DockStyle.Top };
        private readonly ToolStripLabel pageCount = new ToolStripLabel();
        private DocDocument document;
        private Action print;

        public PrintPreviewFormEx()
        {
            Text = PreviewLocalizer.Active.GetLocalizedString(PreviewStringId.PreviewForm_Caption);
            Size = new Size(900, 1000);
            StartPosition = FormStartPosition.CenterScreen;
            tools.Items.Add(new ToolStripButton(PreviewLocalizer.Active.GetLocalizedString(PreviewStringId.MenuItem_Print), null, (s, e) => RunPrint()) { Name = "Print" });
            tools.Items.Add(new ToolStripButton(PreviewLocalizer.Active.GetLocalizedString(PreviewStringId.MenuItem_Export), null, (s, e) => ExportPdf()) { Name = "ExportPdf" });
            tools.Items.Add(new ToolStripSeparator());
            tools.Items.Add(pageCount);
            Controls.Add(pages);
            Controls.Add(tools);
        }

        internal void SetDocument(DocDocument doc, Action printAction)
        {
            document = doc;
            print = printAction;
            pages.SuspendLayout();
            foreach (System.Windows.Forms.Control c in pages.Controls) { (c as PictureBox)?.Image?.Dispose(); }
            pages.Controls.Clear();
            foreach (var page in doc.Pages)
            {
                var bmp = DocRender.ToBitmap(doc, page, 96);
                pages.Controls.Add(new PictureBox { Image = bmp, Size = bmp.Size, Margin = new Padding(10), BorderStyle = BorderStyle.FixedSingle });
            }
            pages.ResumeLayout();
            pageCount.Text = doc.Pages.Count + " page(s)";
        }

        private void RunPrint()
        {
            try { print?.Invoke(); }
            catch (Exception ex) { MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        private void ExportPdf()
        {
            if (document == null) return;
            using (var dlg = new SaveFileDialog { Filter = "PDF Files|*.pdf", FileName = "Document.pdf" })
                if (dlg.ShowDialog(this) == DialogResult.OK) DocRender.ToPdf(document, dlg.FileName);
        }
    }
}

namespace DevExpress.XtraPrinting.Control
{
    /// <summary>The preview as a control: shows the document of its printing system, again each
    /// time the printing system builds it.</summary>
    public class PrintControl : UserControl
    {
        private readonly DevExpress.XtraPrinting.Preview.PrintPreviewFormEx view = new DevExpress.XtraPrinting.Preview.PrintPreviewFormEx { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill };
        private PrintingSystemBase printingSystem;

        public PrintControl() { Controls.Add(view); view.Show(); }

        public PrintingSystemBase PrintingSystem
        {
            get { return printingSystem; }
            set
            {
                if (printingSystem != null) printingSystem.AfterChange -= OnChange;
                printingSystem = value;
                if (printingSystem != null) printingSystem.AfterChange += OnChange;
                ShowDocument();
            }
        }

        private void OnChange(object sender, ChangeEventArgs e) { ShowDocument(); }

        private void ShowDocument()
        {
            var ps = printingSystem;
            if (ps?.Doc == null) return;
            var doc = ps.Doc;
            bool landscape = doc.Pages.Count > 0 && doc.Pages[0].Width > doc.Pages[0].Height;
            view.SetDocument(doc, () => DocOutput.Print(doc, ps, landscape, null, true));
        }
    }
}
