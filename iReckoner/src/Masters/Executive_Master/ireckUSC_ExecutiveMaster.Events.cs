/*
 * Event handlers for the executive master control: picking attachment files, copying one address
 * block into another, and releasing components. Chosen attachments go to two places: their names
 * are appended to a display box, and a name/path row is added to the FileList1 table. One handler
 * serves three check boxes. When a box is checked, it copies an address block into another block
 * and locks the target; when it is unchecked, it clears the target and unlocks it. The two boxes
 * that fill the permanent address exclude each other, and errors are shown in a message box rather
 * than thrown further.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iReckoner.Masters.Customer_Master;
namespace iReckoner.Masters.Executive_Master
{
    public partial class ireckUSC_ExecutiveMaster : UserControl
    {
        private void Description_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void Attachments_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog only accepts files that exist, and it allows several files to be
                // chosen at once. Every chosen file becomes its own row.
                OpenFileDialog choofdlog = new OpenFileDialog();
                choofdlog.CheckFileExists = true;
                choofdlog.AddExtension = true;
                choofdlog.Multiselect = true;

                if (choofdlog.ShowDialog() == DialogResult.OK)
                {
                    foreach (string fileName in choofdlog.FileNames)
                    {
                        string imgPath = fileName;
                        string imgPath1 = imgPath;
                        FileInfo fInfo = new FileInfo(imgPath1);
                        // Size is measured in bytes from the file on disk, before anything is
                        // recorded for this file.
                        int filesize = (int)fInfo.Length;
                        long s = new System.IO.FileInfo(imgPath1).Length;

                        // Files larger than 511200 bytes are rejected. The return stops the whole
                        // loop, so files earlier in the selection stay recorded, while this file
                        // and any after it are dropped.
                        if (filesize > 511200)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Image size should be less than 5000 Kb.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        // Names build up with a leading space. For example, empty text plus a.pdf
                        // then b.png gives " a.pdf b.png". Earlier text is kept, and picking a
                        // file twice lists it twice.
                        txt_Attachments.Text = this.txt_Attachments.Text + " " + Path.GetFileName(imgPath);
                        string Filename = Path.GetFileName(imgPath);

                         // FileList1 is used as a DataTable that needs FileName and FilePath
                         // columns. The row keeps the full path next to the bare name, so each
                         // file can be found again later. No check for duplicate rows is made.
                         DataRow row = this.FileList1.NewRow();
                        row["FileName"] = Filename;
                        row["FilePath"] = imgPath;
                        this.FileList1.Rows.Add(row);
                    }
                }


            }
            catch (Exception ex)
            {

              // Any failure here, such as reading the file size or adding a row, is reported with
              // its message and not rethrown.
              MessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// Shared by the CurrentToCorres, CurrentToPerm and CorresToPerm check boxes. The sender's
        /// Name picks the branch, so the names of these three controls must stay distinct.
        /// </summary>
        public void CurrentToCorres_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.CheckEdit cedit = (DevExpress.XtraEditors.CheckEdit)sender;

                // Indeterminate counts as unchecked here, because only CheckState.Checked takes
                // the copying branch.
                if (cedit.CheckState == CheckState.Checked)
                {
                    // The permanent address can come from only one source. Checking CurrentToPerm
                    // while CorresToPerm is already checked is undone, and the user is warned.
                    if (cedit.Name == CurrentToPerm.Name)
                    {
                        if (CorresToPerm.Checked == true)
                        {
                            // If unchecking this box raises the handler again, the unchecked
                            // branch sees CorresToPerm still checked and leaves the permanent
                            // fields as they are.
                            CurrentToPerm.Checked = false;
                            DevExpress.XtraEditors.XtraMessageBox.Show("Only one address can be copied.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }

                    // This is the mirror rule: CorresToPerm is refused while CurrentToPerm is
                    // checked.
                    if (cedit.Name == CorresToPerm.Name)
                    {
                        if (CurrentToPerm.Checked == true)
                        {
                            CorresToPerm.Checked = false;
                            DevExpress.XtraEditors.XtraMessageBox.Show("Only one address can be copied.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }

                    // Only one copy branch runs, chosen by the sender. The guards above have
                    // already returned for a refused second source.
                    if (cedit.Name == CurrentToCorres.Name)
                    {
                        // This is a one-time copy of the current values. Later edits to the
                        // current address are not carried over by this method.
                        CorrAdd1.Text = CurrentAdd1.Text;
                        CorrAdd2.Text = CurrentAdd2.Text;
                        // Country and state are copied through EditValue, not Text, so the
                        // selected values move across and not just the shown text.
                        CorrCountryId.EditValue = CurrentCountryId.EditValue;
                        CorrState.EditValue = CurrentState.EditValue;
                        CorrCity.Text = CurrentCity.Text;
                        CorrEmail.Text = CurrentEmail.Text;
                        CorrFax.Text = CurrentFax.Text;
                        CorrZip.Text = CurrentZip.Text;
                        CorrTelephone.Text = CurrentTelephone.Text;
                        CorrTelex.Text = CurrentTelex.Text;

                        // The copied block is locked, so it cannot drift from its source while the
                        // box stays checked.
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
                    else if (cedit.Name == CurrentToPerm.Name)
                    {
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
                    else if (cedit.Name == CorresToPerm.Name)
                    {
                        // This copies whatever the correspondence fields hold at this moment,
                        // which may itself be a copy of the current address.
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
                    // When a box is unchecked, the block it filled is cleared and unlocked, unless
                    // another box still feeds that block.
                    if (cedit.Name == CurrentToPerm.Name || cedit.Name == CorresToPerm.Name)
                    {
                        if (cedit.Name == CurrentToPerm.Name)
                        {
                            // The correspondence address still supplies the permanent block, so
                            // its values and lock are kept.
                            if (CorresToPerm.Checked == true)
                            {

                            }
                            else
                            {
                                PerAdd1.Text = "";
                                PerAdd2.Text = "";
                                // Country and state are reset to DBNull.Value through EditValue,
                                // while the text fields are set to empty strings.
                                PerCountryId.EditValue = System.DBNull.Value;
                                PerState.EditValue = System.DBNull.Value;
                                PerCity.Text = "";
                                PerEmail.Text = "";
                                PerFax.Text = "";
                                PerZip.Text = "";
                                PerTelephone.Text = "";
                                PerTelex.Text = "";

                                // The fields are unlocked so the user can type a permanent address
                                // by hand again.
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
                        else if (cedit.Name == CorresToPerm.Name)
                        {
                            // CurrentToPerm still supplies the permanent block, so nothing is
                            // cleared.
                            if (CurrentToPerm.Checked == true)
                            {

                            }
                            else
                            {
                                PerAdd1.Text = "";
                                PerAdd2.Text = "";
                                PerCountryId.EditValue = System.DBNull.Value;
                                PerState.EditValue = System.DBNull.Value;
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
                    else if (cedit.Name == CurrentToCorres.Name)
                    {
                        // Clearing the correspondence block does not touch the permanent fields,
                        // even when CorresToPerm copied them from it earlier.
                        CorrAdd1.Text = "";
                        CorrAdd2.Text = "";
                        CorrCountryId.EditValue = System.DBNull.Value;
                        CorrState.EditValue = System.DBNull.Value;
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
            catch (Exception ex)
            {
                // Errors from casting the sender or setting editor values are shown in a message
                // box and not rethrown.
                MessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the container-managed parts of this control. It is disposed only on
            // an explicit dispose, and only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base control is always disposed, whether or not components existed.
            base.Dispose(disposing);
        }
    }
}
