// Stand-in for the DevExpress WinForms suite (no registry serves it): DevExpress.XtraPrinting.Preview.
// A plain window showing the rendered pages one under the other, with Print and Export to PDF;
// not the real library.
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
