/*
 * Edits a TextEdit's text in a resizable-limited popup: the constructor seeds the box from the
 * control, titles the window with its Name, and each edit is copied back.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

namespace iReckoner
{
    public partial class TextViewFrm : DevExpress.XtraEditors.XtraForm
    {
        public string Txtval = "";
        public TextViewFrm()
        {
            InitializeComponent();
        }

        public TextViewFrm(string Txt, DevExpress.XtraEditors.TextEdit _TxtCtrl)
        {
           
            InitializeComponent();
            this.Text = _TxtCtrl.Name;
            txtbx_RemarksOrDescription.Focus();
            // Set before the Text assignment below, which can raise TextChanged whose handler
            // writes to TxtCtrl.
            TxtCtrl=_TxtCtrl;
            txtbx_RemarksOrDescription.Text =Txt;
           
        }
        internal DevExpress.XtraEditors.TextEdit TxtCtrl;
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Copied on every change, so the target updates live with no separate save step.
            TxtCtrl.Text = txtbx_RemarksOrDescription.Text;
        }
    }
}
