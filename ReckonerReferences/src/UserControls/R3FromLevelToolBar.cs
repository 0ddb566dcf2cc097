/*
 * A header toolbar control that passes its button clicks to the hosting form. Save and Close
 * invoke whatever delegates the host has assigned, and do nothing when none is set. The Show
 * setters toggle button visibility, and SetHeaderText replaces the header label's default text.
 */
using System;
using System.Windows.Forms;

namespace Reckoner.References.UserControls
{
    public partial class R3FromLevelToolBar : DevExpress.XtraEditors.XtraUserControl
    {
        public bool Val { get; set; }
        public R3FromLevelToolBar()
        {
            InitializeComponent();
        }

        public bool ShowBttnSave
        {
            set { BttnSave.Visible = value; }
        }
        public bool ShowBttnReset
        {
            set { Bttn_Reset.Visible = value; }
        }
        public bool ShowBttnClose
        {
            set { BttnCancel.Visible = value; }
        }

        public delegate void SaveDel();
        /// <summary>
        /// These are plain public delegate fields. Assigning with = replaces any earlier handler,
        /// while += combines handlers so that all of them run in order on a click.
        /// </summary>
        public SaveDel Save;
        private void BttnSave_Click(object sender, EventArgs e)
        {
            if (Save != null) Save();
        }

        public delegate void CloseDel();
        public CloseDel Close;
        private void BttnCancel_Click(object sender, EventArgs e)
        {
            if (Close != null) Close();
        }

        public delegate void ResetDel();
        public ResetDel Reset;
        private void Bttn_Reset_Click(object sender, EventArgs e)
        {
            if (Reset != null) Reset();
        }
        public  void SetHeaderText(string HeaderText)
        {
            LblHeaderText.Text= HeaderText;
        }

        public delegate void AddConditionDel();
        public AddConditionDel AddCondition;

        public delegate void AddValitaionDel();
        public AddValitaionDel AddValidation;

        public delegate void AddAutoGenerationDel();
        public AddAutoGenerationDel AddAutoGeneration;

        private void Bttn_Reset_Click_1(object sender, EventArgs e)
        {

        }
    }
}
