/*
 * Keeps three address blocks on an agent master control in step through copy checkboxes, and
 * collects attachment files picked by the user into the FileList1 table. One shared handler serves
 * all three copy checkboxes and tells them apart by control name. Checking a box copies a source
 * address into a target block and locks it; unchecking clears and unlocks the target. The two
 * checkboxes that fill the permanent block guard each other, so only one of them can stay checked.
 * The attachment handler adds one row per chosen file and mirrors the file names into a text box,
 * and Dispose releases the designer components.
 */
#region [Name Space...]
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
#endregion
namespace iReckoner.Masters.Agent_Master
{
    public partial class ireckUSC_AgentMaster : UserControl
    {
        #region [Events]

        /// <summary>
        /// This events check the Current to Correspondence, Correspondence to Permanent & Current to Permanent
        /// when checked complete, copy the source details and make the target text fields 'Read only'. 
        /// Once unchecked the target details are cleared and the text fields 'Read only' status also changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CurrentToCorres_CheckedChanged(object sender, EventArgs e)
        {
            // Any exception from copying, clearing or toggling is caught at the end and shown as
            // an error box, so the control stays open.
            try
            {
                // The direct cast means this handler only works when the sender is a DevExpress
                // CheckEdit.
                CheckEdit ChkEdit = (CheckEdit)sender;
                // Only the fully checked state copies; an unchecked or indeterminate box takes the
                // else branch and clears the target.
                if (ChkEdit.CheckState == CheckState.Checked)
                {
                    // The sender is matched by Name, not by reference, so every checkbox on the
                    // control needs a distinct name.
                    if (ChkEdit.Name == CurrentToPerm.Name)
                    {
                        if (CorresToPerm.Checked == true)
                        {
                            // Forcing the box back off may raise this handler again in the
                            // unchecked state. There CorresToPerm is still checked, so the
                            // permanent fields it filled are kept, not cleared.
                            CurrentToPerm.Checked = false;
                            XtraMessageBox.Show("Only one address can be copied.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    // This mirrors the guard above. Whichever of the two permanent-copy boxes was
                    // checked first wins, and the second is reset with a warning.
                    if (ChkEdit.Name == CorresToPerm.Name)
                    {
                        if (CurrentToPerm.Checked == true)
                        {
                            CorresToPerm.Checked = false;
                            XtraMessageBox.Show("Only one address can be copied.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    // The copy is a one-time snapshot. Later edits to the source fields do not
                    // flow into the target while the box stays checked.
                    if (ChkEdit.Name == CurrentToCorres.Name)
                    {
                        CorrAdd1.Text = CurrentAdd1.Text;
                        CorrAdd2.Text = CurrentAdd2.Text;
                        // Country and state are copied through EditValue, so the target editors
                        // get the selected value rather than the shown text; the other fields copy
                        // Text.
                        CorrCountryId.EditValue = CurrentCountryId.EditValue;
                        CorrState.EditValue = CurrentState.EditValue;
                        CorrCity.Text = CurrentCity.Text;
                        CorrEmail.Text = CurrentEmail.Text;
                        CorrFax.Text = CurrentFax.Text;
                        CorrZip.Text = CurrentZip.Text;
                        CorrTelephone.Text = CurrentTelephone.Text;
                        CorrTelex.Text = CurrentTelex.Text;
                        // Locking the target stops a user from editing a copied address so it no
                        // longer matches its source while the box is checked.
                        CorrAdd1.Properties.ReadOnly = true;
                        CorrAdd2.Properties.ReadOnly = true;
                        CorrCountryId.Properties.ReadOnly = true;
                        CorrState.Properties.ReadOnly = true;
                        CorrCity.Properties.ReadOnly = true;
                        CorrEmail.Properties.ReadOnly = true;
                        CorrFax.Properties.ReadOnly = true;
                        CorrZip.Properties.ReadOnly = true;
                        CorrTelephone.Properties.ReadOnly = true;
                        CorrTelex.Properties.ReadOnly = true;
                    }
                    else if (ChkEdit.Name == CurrentToPerm.Name)
                    {
                        // Current to permanent copies the same ten fields, in the same order, as
                        // the correspondence copy above.
                        PerAdd1.Text = CurrentAdd1.Text;
                        PerAdd2.Text = CurrentAdd2.Text;
                        PerCountryId.EditValue = CurrentCountryId.EditValue;
                        PerState.EditValue = CurrentState.EditValue;
                        PerCity.Text = CurrentCity.Text;
                        PerEmail.Text = CurrentEmail.Text;
                        PerFax.Text = CurrentFax.Text;
                        PerZip.Text = CurrentZip.Text;
                        PerTelephone.Text = CurrentTelephone.Text;
                        PerTelex.Text = CurrentTelex.Text;
                        PerAdd1.Properties.ReadOnly = true;
                        PerAdd2.Properties.ReadOnly = true;
                        PerCountryId.Properties.ReadOnly = true;
                        PerState.Properties.ReadOnly = true;
                        PerCity.Properties.ReadOnly = true;
                        PerEmail.Properties.ReadOnly = true;
                        PerFax.Properties.ReadOnly = true;
                        PerZip.Properties.ReadOnly = true;
                        PerTelephone.Properties.ReadOnly = true;
                        PerTelex.Properties.ReadOnly = true;
                    }
                    else if (ChkEdit.Name == CorresToPerm.Name)
                    {
                        // The source is the correspondence block as it stands now, which may
                        // itself be a copy of the current address if CurrentToCorres is checked.
                        PerAdd1.Text = CorrAdd1.Text;
                        PerAdd2.Text = CorrAdd2.Text;
                        PerCountryId.EditValue = CorrCountryId.EditValue;
                        PerState.EditValue = CorrState.EditValue;
                        PerCity.Text = CorrCity.Text;
                        PerEmail.Text = CorrEmail.Text;
                        PerFax.Text = CorrFax.Text;
                        PerZip.Text = CorrZip.Text;
                        PerTelephone.Text = CorrTelephone.Text;
                        PerTelex.Text = CorrTelex.Text;
                        PerAdd1.Properties.ReadOnly = true;
                        PerAdd2.Properties.ReadOnly = true;
                        PerCountryId.Properties.ReadOnly = true;
                        PerState.Properties.ReadOnly = true;
                        PerCity.Properties.ReadOnly = true;
                        PerEmail.Properties.ReadOnly = true;
                        PerFax.Properties.ReadOnly = true;
                        PerZip.Properties.ReadOnly = true;
                        PerTelephone.Properties.ReadOnly = true;
                        PerTelex.Properties.ReadOnly = true;
                    }
                }
                else
                {
                    // Both permanent-copy boxes feed the same target block, so clearing it must
                    // first check that the other box is not still holding it.
                    if (ChkEdit.Name == CurrentToPerm.Name || ChkEdit.Name == CorresToPerm.Name)
                    {
                        if (ChkEdit.Name == CurrentToPerm.Name)
                        {
                            // For example, if CorresToPerm is checked and CurrentToPerm is turned
                            // off, this returns early and the correspondence-based permanent
                            // address stays filled and locked.
                            if (CorresToPerm.Checked == true)
                                return;
                            else
                            {
                                PerAdd1.Text = "";
                                PerAdd2.Text = "";
                                // Lookup editors are emptied with DBNull.Value, while text editors
                                // get an empty string.
                                PerCountryId.EditValue = DBNull.Value;
                                PerState.EditValue = DBNull.Value;
                                PerCity.Text = "";
                                PerEmail.Text = "";
                                PerFax.Text = "";
                                PerZip.Text = "";
                                PerTelephone.Text = "";
                                PerTelex.Text = "";
                                PerAdd1.Properties.ReadOnly = false;
                                PerAdd2.Properties.ReadOnly = false;
                                PerCountryId.Properties.ReadOnly = false;
                                PerState.Properties.ReadOnly = false;
                                PerCity.Properties.ReadOnly = false;
                                PerEmail.Properties.ReadOnly = false;
                                PerFax.Properties.ReadOnly = false;
                                PerZip.Properties.ReadOnly = false;
                                PerTelephone.Properties.ReadOnly = false;
                                PerTelex.Properties.ReadOnly = false;
                            }
                        }
                        else if (ChkEdit.Name == CorresToPerm.Name)
                        {
                            // This is the same rule from the other side: a permanent block filled
                            // by CurrentToPerm survives when CorresToPerm is unchecked.
                            if (CurrentToPerm.Checked == true)
                                return;
                            else
                            {
                                PerAdd1.Text = "";
                                PerAdd2.Text = "";
                                PerCountryId.EditValue = DBNull.Value;
                                PerState.EditValue = DBNull.Value;
                                PerCity.Text = "";
                                PerEmail.Text = "";
                                PerFax.Text = "";
                                PerZip.Text = "";
                                PerTelephone.Text = "";
                                PerTelex.Text = "";
                                PerAdd1.Properties.ReadOnly = false;
                                PerAdd2.Properties.ReadOnly = false;
                                PerCountryId.Properties.ReadOnly = false;
                                PerState.Properties.ReadOnly = false;
                                PerCity.Properties.ReadOnly = false;
                                PerEmail.Properties.ReadOnly = false;
                                PerFax.Properties.ReadOnly = false;
                                PerZip.Properties.ReadOnly = false;
                                PerTelephone.Properties.ReadOnly = false;
                                PerTelex.Properties.ReadOnly = false;
                            }
                        }
                    }
                    else if (ChkEdit.Name == CurrentToCorres.Name)
                    {
                        // The correspondence block has only one copy source, so unchecking always
                        // clears and unlocks it with no cross-check.
                        CorrAdd1.Text = "";
                        CorrAdd2.Text = "";
                        CorrCountryId.EditValue = DBNull.Value;
                        CorrState.EditValue = DBNull.Value;
                        CorrCity.Text = "";
                        CorrEmail.Text = "";
                        CorrFax.Text = "";
                        CorrZip.Text = "";
                        CorrTelephone.Text = "";
                        CorrTelex.Text = "";
                        CorrAdd1.Properties.ReadOnly = false;
                        CorrAdd2.Properties.ReadOnly = false;
                        CorrCountryId.Properties.ReadOnly = false;
                        CorrState.Properties.ReadOnly = false;
                        CorrCity.Properties.ReadOnly = false;
                        CorrEmail.Properties.ReadOnly = false;
                        CorrFax.Properties.ReadOnly = false;
                        CorrZip.Properties.ReadOnly = false;
                        CorrTelephone.Properties.ReadOnly = false;
                        CorrTelex.Properties.ReadOnly = false;
                    }
                }

            }
            catch (Exception err)
            {
                // The standard WinForms MessageBox is used here, while the warnings above use
                // XtraMessageBox.
                MessageBox.Show(err.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// This events open a dialog box which has list of documents which need to be uploaded. 
        /// Select the file and click on OK button, the selected file will be added FileList1 table
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Attachments_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is not disposed after use; a new instance is made on every click.
                OpenFileDialog open = new OpenFileDialog();
                open.CheckFileExists = true;
                open.AddExtension = true;
                // Multiselect lets one click add several files. Each file is checked and added on
                // its own in the loop below.
                open.Multiselect = true;
                if (open.ShowDialog() == DialogResult.OK)
                {
                    string[] files;
                    files = open.FileNames;
                    foreach (string file in files)
                    {
                        string filePath = file;
                        // The file length in bytes is read from disk and cast to int before the
                        // size check.
                        int i = (int)new FileInfo(filePath).Length;
                        // Any file over 511200 bytes stops the whole loop. For example, if a.pdf
                        // is small and b.pdf is too large, a.pdf is already listed and added, and
                        // files after b.pdf are skipped.
                        if (i > 511200)
                        { XtraMessageBox.Show("Image size should be less than 5000 Kb.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                        // Each name is added with a leading space, so picking a.pdf then b.pdf on
                        // an empty box gives " a.pdf b.pdf". Picking the same file again adds it
                        // twice.
                        txt_Attachments.Text = txt_Attachments.Text + " " + Path.GetFileName(file);
                        string filename = Path.GetFileName(file);

                        DataRow dr;
                        // FileList1 must already define the FileName and FilePath columns, or
                        // setting the row fields throws and lands in the catch below.
                        dr = FileList1.NewRow();
                        dr["FileName"] = filename;
                        dr["FilePath"] = filePath;
                        FileList1.Rows.Add(dr);
                    }
                }
            }
            catch (Exception err)
            {
                // A failure partway through keeps the rows and text already added for earlier
                // files.
                MessageBox.Show(err.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Frees the designer-created components along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not when the
            // finalizer path passes false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base UserControl call always runs, so the control's own handles are released
            // even when components is null.
            base.Dispose(disposing);
        }
    }
}
