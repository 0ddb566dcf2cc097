/*
 * Shows a text in a multiline box and copies each edit back into the TextEdit given to the
 * constructor, so that field follows the box as the user types.
 */
using System;
using DevExpress.XtraEditors;

namespace iReckoner.Resources
{
    public partial class TextViewFrm : DevExpress.XtraEditors.XtraForm
    {
        internal TextEdit TxtCtrl;
        public string Txtval = "";

        public TextViewFrm()
        {
            InitializeComponent();
        }

        public TextViewFrm(string Txt, TextEdit _TxtCtrl)
        {
            InitializeComponent();
            this.txtbx_RemarksOrDescription.Focus();
            // Set before the text, because assigning Text raises TextChanged, which writes to
            // TxtCtrl.
            this.TxtCtrl = _TxtCtrl;
            this.txtbx_RemarksOrDescription.Text = Txt;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            TxtCtrl.Text = this.txtbx_RemarksOrDescription.Text;
        }

        private void TextViewFrm_Load(object sender, EventArgs e)
        {
        }
    }
}
