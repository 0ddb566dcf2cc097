/*
 * Shows a web page in a form: the Load handler creates a WebBrowser, docks it to fill the form and
 * navigates to the address given to the constructor. For addresses containing "Default", the first
 * completed document triggers one full refresh. Load and refresh errors appear in a message box.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;


namespace iReckoner
{
    public class WebBrowserFrm : DevExpress.XtraEditors.XtraForm
    {
        Uri nu;
        System.Uri NavUrl
        {
            set { nu = value; }
            get { return nu; }
        }
        private System.ComponentModel.IContainer components = null;
        #region Default
        public WebBrowserFrm(String Url, String FormCaption)
        {

            InitializeComponent();
            // An empty Url leaves NavUrl null, so Load shows the resulting exception's message
            // instead of navigating.
            if (Url != "")
            {
                // A relative or malformed Url makes this throw out of the constructor, before Load
                // runs.
                NavUrl = new Uri(Url);
            }
            this.Text = FormCaption;
        }
        public WebBrowserFrm()
        {
            InitializeComponent();
        }
        private void WebBrowserFrm_Load(object sender, EventArgs e)
        {
            try
            {
                WebBrowser wb = new WebBrowser();
                // The match is case-sensitive, and only addresses that match get the one-time
                // refresh hook.
                if (NavUrl.ToString().Contains("Default"))
                    wb.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);

                this.Controls.Add(wb);
                wb.Dock = DockStyle.Fill;
                wb.Navigate(NavUrl);
                wb.WebBrowserShortcutsEnabled = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
        /// <summary>
        /// Unhooking right after Refresh keeps the reload's own completion from refreshing again,
        /// so the page reloads only once.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                ((WebBrowser)sender).Refresh(WebBrowserRefreshOption.Completely);
                ((WebBrowser)sender).DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 577);
            this.Name = "WebBrowserFrm";
            this.Text = "WebBrowserFrm";
            this.Load += new System.EventHandler(this.WebBrowserFrm_Load);
            this.ResumeLayout(false);
        }

    }
}
