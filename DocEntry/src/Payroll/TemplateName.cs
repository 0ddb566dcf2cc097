/*
 * Asks the user to confirm a save name built from a template name and a revision number. The
 * constructor stores the template and revision data. It then queries the node service to see
 * whether the revision is already used by another document, and sets the revision checkbox to
 * match. SaveFunc builds FileName from the label and MaxRevNo, adding one when the box is checked,
 * and closes the form if the name is a valid file name. Callers read FileName and flagShowForm
 * through their internal access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Reckoner;

namespace Payroll
{
    public class TemplateName : DevExpress.XtraEditors.XtraForm
    {
        private int TempNo;
        /// <summary>
        /// Highest existing revision of the template. The save name uses it as is, or plus one when
        /// the box is checked.
        /// </summary>
        private int MaxRevNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit Txt_TemplateName;
        private DevExpress.XtraEditors.SimpleButton Bttn_Save;
        private DevExpress.XtraEditors.SimpleButton Bttn_Cancel;
        private DevExpress.XtraEditors.CheckEdit ChkRevNo;
        /// <summary>
        /// Set by SaveFunc and empty until then.
        /// </summary>
        internal String FileName = "";
        private DevExpress.XtraEditors.LabelControl lbl_TemplateName;
        private DevExpress.XtraEditors.LabelControl lbl_RevNo;
        private DevExpress.XtraEditors.LabelControl lbl_RevNoDisplay;
        private string DocRevNo = "";
        internal string DocNo = "";
        /// <summary>
        /// Set true only when the looked-up revision is already taken. Otherwise it stays false.
        /// </summary>
        internal bool flagShowForm = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Leaves the revision fields at zero and empty strings and does not run the checkbox
        /// lookup.
        /// </summary>
        public TemplateName()
        {
            InitializeComponent();
        }
        /// <summary>
        /// pDocNo keeps the current document out of the lookup. A non-empty pDocRevisionNo is the
        /// revision looked up in place of revNo.
        /// </summary>
        public TemplateName(String TemplateName, int templateNo, int revNo, string pDocNo, string pDocRevisionNo)
        {
            InitializeComponent();
            TempNo= templateNo;
            MaxRevNo = revNo;
            DocNo = pDocNo;
            DocRevNo = pDocRevisionNo;
            // The field is hidden. It only holds MaxRevNo as text.
            Txt_TemplateName.Visible = false;
            Txt_TemplateName.Text = Convert.ToString(MaxRevNo);
            lbl_RevNoDisplay.Text = Convert.ToString(DocRevNo);
            // The wildcard template name is shown, and saved, as SalaryProcessing1.
            if (TemplateName == "SalaryProcessing*")
            {
                TemplateName = "SalaryProcessing1";
            }
            lbl_TemplateName.Text = TemplateName;
            CheckUncheckRevisionCheckBox();
            // The handler is attached only after CheckUncheckRevisionCheckBox has run, so setting
            // Checked there does not fire it and add the " No. " suffix to the caption a second
            // time.
            ChkRevNo.CheckStateChanged += new EventHandler(ChkRevNo_CheckStateChanged);
        }
        private void Bttn_Save_Click(object sender, EventArgs e)
        {
            SaveFunc();
        }
        /// <summary>
        /// Public, so it can run without the Save button. It reads only lbl_TemplateName, ChkRevNo
        /// and MaxRevNo.
        /// </summary>
        public  void SaveFunc()
        {

            // With TemplateName "Pay" and MaxRevNo 3, checked gives "Pay_4" and unchecked gives
            // "Pay_3".
            if (ChkRevNo.Checked)
                FileName = lbl_TemplateName.Text + "_" + Convert.ToString(MaxRevNo + 1);
            else
            {
                FileName = lbl_TemplateName.Text + "_" + Convert.ToString(MaxRevNo);
                
            }
           

            if (FileName != "")
            {
                // The form closes only when the name has no character that
                // Path.GetInvalidFileNameChars reports. Otherwise it stays open with a message.
                if (FileName.IndexOfAny(Path.GetInvalidFileNameChars()) == -1)
                    this.Close();
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid file Name.", "iReckoner");
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Please enter file Name.", "iReckoner");
        }
        private void CheckUncheckRevisionCheckBox()
        {
            try
            {
                // Lists Info1 of every document of this docid except the current one and those
                // with Status 2. Single quotes in DocNo are doubled so the literal stays intact.
                String filter = "select Info1  from t_doc_header where docid='30000083' and DocNo <> '" + (DocNo ?? "").Replace("'", "''") + "' and Status <> '2'";
                // Runs the query for the current profile and copies the first result table, which
                // DataTable.Select then searches in memory.
                System.Data.DataTable dt = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, filter).Tables[0].Copy();
                string value = "";
                // The document's own revision is checked when it has one. Otherwise the template's
                // highest revision is checked, giving a value such as "SalaryProcessing1/3".
                if (DocRevNo != "")
                {
                    value = lbl_TemplateName.Text + "/" + DocRevNo;
                }
                else
                {
                    value = lbl_TemplateName.Text + "/" + MaxRevNo;
                }
                // The match is on the whole Info1 text, so "SalaryProcessing1/3" does not match
                // "SalaryProcessing1/30".
                if (dt.Select("Info1='" + value + "'").Length > 0)
                {
                    ChkRevNo.Checked = true;
                    ChkRevNo.Properties.ReadOnly = true;
                    // When the revision is already in use, the box is locked checked, and the
                    // caption shows the revision the save will use, e.g. MaxRevNo 3 gives "With
                    // Revision No. 4".
                    ChkRevNo.Text = ChkRevNo.Text + " No. " + Convert.ToString(MaxRevNo + 1);
                    // Tells the caller that the dialog must be shown, because the revision choice
                    // is forced.
                    flagShowForm = true;
                }
                else if ((dt.Select("Info1='" + value + "'").Length == 0))
                {
                    // With no match, the box is hidden and unchecked, so SaveFunc keeps MaxRevNo,
                    // e.g. "Pay_3".
                    ChkRevNo.Checked = false;
                    ChkRevNo.Visible = false;
                    ChkRevNo.Properties.ReadOnly = false;
                }

            }
            catch (Exception ex)
            {
                // On failure the error is shown and the checkbox keeps its designer state:
                // visible, unchecked and editable. flagShowForm stays false.
                Reckoner.References.Current.ShowError(ex.Message, "Error in setting Revision CheckBox Value.", ex.Source, "", "", "");
            }
        }
        void ChkRevNo_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {

                // Checking appends " No. " and MaxRevNo + 1. Unchecking cuts the text at index 13,
                // the length of "With Revision", which removes that suffix.
                if (ChkRevNo.Checked)
                    ChkRevNo.Text = ChkRevNo.Text + " No. " + Convert.ToString(MaxRevNo + 1);
                else
                    ChkRevNo.Text = ChkRevNo.Text.Remove(13);
            }
            catch (Exception ex)
            {
                Reckoner.References.Current.ShowError(ex.Message, "Error in setting Revision CheckBox Value.", ex.Source, "", "", "");
            }
        }
        /// <summary>
        /// Disposes any designer components before the base form.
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
        /// Save is the AcceptButton, so Enter runs SaveFunc. Cancel is the CancelButton with
        /// DialogResult.Cancel, so Escape or a click closes the dialog without setting FileName.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_TemplateName = new DevExpress.XtraEditors.TextEdit();
            this.Bttn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Bttn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.ChkRevNo = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_TemplateName = new DevExpress.XtraEditors.LabelControl();
            this.lbl_RevNo = new DevExpress.XtraEditors.LabelControl();
            this.lbl_RevNoDisplay = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TemplateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRevNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Template Name";
            // 
            // Txt_TemplateName
            // 
            this.Txt_TemplateName.Location = new System.Drawing.Point(314, 41);
            this.Txt_TemplateName.Name = "Txt_TemplateName";
            this.Txt_TemplateName.Properties.ReadOnly = true;
            this.Txt_TemplateName.Size = new System.Drawing.Size(37, 20);
            this.Txt_TemplateName.TabIndex = 1;
            this.Txt_TemplateName.Visible = false;
            // 
            // Bttn_Save
            // 
            this.Bttn_Save.Location = new System.Drawing.Point(146, 38);
            this.Bttn_Save.Name = "Bttn_Save";
            this.Bttn_Save.Size = new System.Drawing.Size(55, 23);
            this.Bttn_Save.TabIndex = 2;
            this.Bttn_Save.Text = "Save";
            this.Bttn_Save.Click += new System.EventHandler(this.Bttn_Save_Click);
            // 
            // Bttn_Cancel
            // 
            this.Bttn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Bttn_Cancel.Location = new System.Drawing.Point(207, 38);
            this.Bttn_Cancel.Name = "Bttn_Cancel";
            this.Bttn_Cancel.Size = new System.Drawing.Size(55, 23);
            this.Bttn_Cancel.TabIndex = 3;
            this.Bttn_Cancel.Text = "Cancel";
            // 
            // ChkRevNo
            // 
            this.ChkRevNo.Location = new System.Drawing.Point(1, 42);
            this.ChkRevNo.Name = "ChkRevNo";
            this.ChkRevNo.Properties.Caption = "With Revision";
            this.ChkRevNo.Size = new System.Drawing.Size(139, 19);
            this.ChkRevNo.TabIndex = 4;
            // 
            // lbl_TemplateName
            // 
            this.lbl_TemplateName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_TemplateName.Location = new System.Drawing.Point(94, 9);
            this.lbl_TemplateName.Name = "lbl_TemplateName";
            this.lbl_TemplateName.Size = new System.Drawing.Size(168, 20);
            this.lbl_TemplateName.TabIndex = 5;
            // 
            // lbl_RevNo
            // 
            this.lbl_RevNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_RevNo.Location = new System.Drawing.Point(261, 10);
            this.lbl_RevNo.Name = "lbl_RevNo";
            this.lbl_RevNo.Size = new System.Drawing.Size(76, 17);
            this.lbl_RevNo.TabIndex = 6;
            this.lbl_RevNo.Text = "Current RevNo";
            // 
            // lbl_RevNoDisplay
            // 
            this.lbl_RevNoDisplay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_RevNoDisplay.Location = new System.Drawing.Point(336, 9);
            this.lbl_RevNoDisplay.Name = "lbl_RevNoDisplay";
            this.lbl_RevNoDisplay.Size = new System.Drawing.Size(42, 17);
            this.lbl_RevNoDisplay.TabIndex = 7;
            // 
            // TemplateName
            // 
            this.AcceptButton = this.Bttn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Bttn_Cancel;
            this.ClientSize = new System.Drawing.Size(377, 71);
            this.Controls.Add(this.lbl_RevNoDisplay);
            this.Controls.Add(this.lbl_RevNo);
            this.Controls.Add(this.lbl_TemplateName);
            this.Controls.Add(this.ChkRevNo);
            this.Controls.Add(this.Bttn_Cancel);
            this.Controls.Add(this.Bttn_Save);
            this.Controls.Add(this.Txt_TemplateName);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TemplateName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save Dialog";
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TemplateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRevNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
