/*
 * Handles the address-copy checkboxes, the customer image export and the attachment picker on the
 * customer master screen, and releases the designer's components on disposal. One checkbox handler
 * copies the Current address block into the Correspondence block, or the Current or Correspondence
 * block into the Permanent block, and locks the target fields; unchecking clears and unlocks them.
 * The Current and Correspondence copy boxes cannot both fill the Permanent block at once.
 * ImageType shrinks a picture with Resize into an icon and a JPEG, writes them to a client folder
 * and hands both to Current.NodeService. Attachments_Click adds the chosen files to the FileList1
 * table and to the txt_Attachments text.
 */
namespace iReckoner.Masters.Customer_Master
{
    using DevExpress.XtraEditors;
    using Reckoner.References;
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;

    public partial class iReckUSC_CustomerMaster : UserControl
    {
        /// <summary>
        /// The sender is cast to CheckEdit and matched by Name against CurrentToCorres,
        /// CurrentToPerm and CorresToPerm, so the checkboxes are told apart by name. A sender that
        /// is not a CheckEdit makes the cast throw, and the catch below reports it.
        /// </summary>
        public void CurrentToCorres_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckEdit checkEdit = (CheckEdit)sender;
                if (checkEdit.CheckState == CheckState.Checked)
                {
                    // The two Permanent sources exclude each other: checking CurrentToPerm while
                    // CorresToPerm is ticked unticks it, warns and returns before anything is
                    // copied. The next block does the same the other way round.
                    if (checkEdit.Name == CurrentToPerm.Name)
                    {
                        if (CorresToPerm.Checked == true)
                        {
                            CurrentToPerm.Checked = false;
                            XtraMessageBox.Show("Only one address can be copied.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    if (checkEdit.Name == CorresToPerm.Name)
                    {
                        if (CurrentToPerm.Checked == true)
                        {
                            CorresToPerm.Checked = false;
                            XtraMessageBox.Show("Only one address can be copied.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    if (checkEdit.Name == CurrentToCorres.Name)
                    {
                        // Copies the Current block field by field. The Correspondence telex box
                        // takes MobileNo, not a Current telex field. Country and state go through
                        // EditValue so the chosen key is copied and not the display text.
                        this.CorrAdd1.Text = this.CurrentAdd1.Text;
                        this.CorrAdd2.Text = this.CurrentAdd2.Text;
                        this.CorrCountryId.EditValue = this.CurrentCountryId.EditValue;
                        this.CorrState.EditValue = this.CurrentState.EditValue;
                        this.CorrCity.Text = this.CurrentCity.Text;
                        this.CorrEmail.Text = this.CurrentEmail.Text;
                        this.CorrFax.Text = this.CurrentFax.Text;
                        this.CorrZip.Text = this.CurrentZip.Text;
                        this.CorrTelephone.Text = this.CurrentTelephone.Text;
                        this.CorrTelex.Text = this.MobileNo.Text;
                        // Locks the copied fields so they cannot be edited away from their source
                        // while the box stays ticked.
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
                    else if (checkEdit.Name == CurrentToPerm.Name)
                    {
                        // Same copy as above but into the Permanent block, again filling PerTelex
                        // from MobileNo.
                        this.PerAdd1.Text = this.CurrentAdd1.Text;
                        this.PerAdd2.Text = this.CurrentAdd2.Text;
                        this.PerCountryId.EditValue = this.CurrentCountryId.EditValue;
                        this.PerState.EditValue = this.CurrentState.EditValue;
                        this.PerCity.Text = this.CurrentCity.Text;
                        this.PerEmail.Text = this.CurrentEmail.Text;
                        this.PerFax.Text = this.CurrentFax.Text;
                        this.PerZip.Text = this.CurrentZip.Text;
                        this.PerTelephone.Text = this.CurrentTelephone.Text;
                        this.PerTelex.Text = this.MobileNo.Text;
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
                    else if (checkEdit.Name == CorresToPerm.Name)
                    {
                        // Copies from the Correspondence block as it is now, including CorrTelex.
                        // Ticking CurrentToCorres first and then CorresToPerm therefore fills
                        // Permanent with the Current values, and PerTelex gets MobileNo through
                        // CorrTelex.
                        this.PerAdd1.Text = this.CorrAdd1.Text;
                        this.PerAdd2.Text = this.CorrAdd2.Text;
                        this.PerCountryId.EditValue = this.CorrCountryId.EditValue;
                        this.PerState.EditValue = this.CorrState.EditValue;
                        this.PerCity.Text = this.CorrCity.Text;
                        this.PerEmail.Text = this.CorrEmail.Text;
                        this.PerFax.Text = this.CorrFax.Text;
                        this.PerZip.Text = this.CorrZip.Text;
                        this.PerTelephone.Text = this.CorrTelephone.Text;
                        this.PerTelex.Text = this.CorrTelex.Text;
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
                    // Unticking one of the Permanent sources clears the Permanent block only if
                    // the other source is not ticked.
                    if ((checkEdit.Name == CurrentToPerm.Name) || (checkEdit.Name == CorresToPerm.Name))
                    {
                        if (checkEdit.Name == CurrentToPerm.Name)
                        {
                            // If CorresToPerm is still ticked, the Permanent fields hold its copy
                            // and stay as they are. This also covers the case where the exclusion
                            // check above unticks this box itself.
                            if (CorresToPerm.Checked == true)
                            {
                                return;
                            }
                            // Text fields are cleared to "" and the lookups to DBNull.Value,
                            // leaving nothing selected. All ten fields are then made editable
                            // again.
                            this.PerAdd1.Text = "";
                            this.PerAdd2.Text = "";
                            this.PerCountryId.EditValue = DBNull.Value;
                            this.PerState.EditValue = DBNull.Value;
                            this.PerCity.Text = "";
                            this.PerEmail.Text = "";
                            this.PerFax.Text = "";
                            this.PerZip.Text = "";
                            this.PerTelephone.Text = "";
                            this.PerTelex.Text = "";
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
                        else  if (checkEdit.Name == CorresToPerm.Name)
                        {
                            if (CurrentToPerm.Checked == true)
                            {
                                return;
                            }
                            this.PerAdd1.Text = "";
                            this.PerAdd2.Text = "";
                            this.PerCountryId.EditValue = DBNull.Value;
                            this.PerState.EditValue = DBNull.Value;
                            this.PerCity.Text = "";
                            this.PerEmail.Text = "";
                            this.PerFax.Text = "";
                            this.PerZip.Text = "";
                            this.PerTelephone.Text = "";
                            this.PerTelex.Text = "";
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
                    else if (checkEdit.Name == CurrentToCorres.Name)
                    {
                        // Unticking CurrentToCorres always clears and unlocks the Correspondence
                        // block, even if CorresToPerm copied from it earlier. The Permanent copy
                        // is left in place.
                        this.CorrAdd1.Text = "";
                        this.CorrAdd2.Text = "";
                        this.CorrCountryId.EditValue = DBNull.Value;
                        this.CorrState.EditValue = DBNull.Value;
                        this.CorrCity.Text = "";
                        this.CorrEmail.Text = "";
                        this.CorrFax.Text = "";
                        this.CorrZip.Text = "";
                        this.CorrTelephone.Text = "";
                        this.CorrTelex.Text = "";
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
                // Any failure in the handler is shown to the user and not passed on to the caller.
                MessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// pictureBox icon & Image update starts
        /// </summary>
        public void ImageType(string FilePath, string EntityType, string Id)
        {
            // Writes the local files first and only then passes their paths to SaveEntityFile.
            // Changing that order would hand it paths that do not exist yet.
            try
            {
                Image picture = Image.FromFile(FilePath);
                // Template_path is joined without a separator, so it must end in one. With
                // ClientId 7 the folder is Template_path + Templates\Client\7\Images\.
                // CreateDirectory is only reached when the folder is missing.
                string Templatepath_Client = Current.Template_path + @"Templates\Client\" + Current.ClientId.ToString() + @"\Images\";
                if (!Directory.Exists(Templatepath_Client))
                {
                    Directory.CreateDirectory(Templatepath_Client);
                }

                // The file name is EntityType, an underscore and the trimmed Id, so EntityType
                // "Customer" and Id " 42 " give Customer_42.ICO and Customer_42.JPG. An existing
                // file with that name for the same entity is written over.
                Image image = Resize(picture, 32, 32);
                image.Save(Templatepath_Client + EntityType + "_" + Id.Trim() + ".ICO", ImageFormat.Icon);

                // The same source picture is stretched separately to 180 by 120 for the JPEG. It
                // is not taken from the 32 by 32 icon, so no detail is lost twice.
                Image image1 = Resize(picture, 180, 120);
                image1.Save(Templatepath_Client + EntityType + "_" + Id.Trim() + ".JPG", ImageFormat.Jpeg);

                // Both files go to the "Images" group under the same names used locally.
                Current.NodeService.SaveEntityFile("Images", EntityType + "_" + Id.Trim() + ".ICO", Templatepath_Client + EntityType + "_" + Id.Trim() + ".ICO");
                Current.NodeService.SaveEntityFile("Images", EntityType + "_" + Id.Trim() + ".JPG", Templatepath_Client + EntityType + "_" + Id.Trim() + ".JPG");

            }
            catch (Exception ex)
            {
                // Callers receive a new Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
        }

        //ResizeImage function for icon
        private Image Resize(Image img, int iWidth, int iHeight)
        {
            // Draws the whole source into a new bitmap of exactly the requested size and ignores
            // the aspect ratio. A 640 by 480 picture becomes 32 by 32, squeezed horizontally. The
            // caller gets the new bitmap, and the source image is left unchanged.
            Bitmap b = new Bitmap(iWidth, iHeight);
            Graphics g = Graphics.FromImage(b);
            g.DrawImage(img, 0, 0, iWidth, iHeight);

            return b;
        }

        private void Attachments_Click(object sender, EventArgs e)
        {
            try
            {
                // Multiselect lets several files be picked in one go. CheckFileExists rejects
                // names typed in the dialog that do not exist on disk.
                OpenFileDialog objOpenFileDialog = new OpenFileDialog();
                objOpenFileDialog.CheckFileExists = true;
                objOpenFileDialog.AddExtension = true;
                objOpenFileDialog.Multiselect = true;
                if (objOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (string tempLoopVar_FilePath in objOpenFileDialog.FileNames)
                    {
                        string FilePath = tempLoopVar_FilePath;
                        string OpenSelectedFile = FilePath;

                        // Each file is measured before it is added. A 600,000-byte file exceeds
                        // the 511200-byte limit, while a 400,000-byte file passes.
                        int filesize = (int)new FileInfo(OpenSelectedFile).Length;
                        long size = new FileInfo(OpenSelectedFile).Length;
                        if (filesize > 511200)
                        {
                            // The return leaves the whole loop. Files picked before the oversized
                            // one stay added, and the ones after it are skipped without a message.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Image size should be less than 500 Kb.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Names are appended with a leading space, so the box keeps a
                        // space-separated list across several picks. Picking the same file again
                        // adds it a second time.
                        txt_Attachments.Text = txt_Attachments.Text + " " + Path.GetFileName(OpenSelectedFile);
                        string FileName = Path.GetFileName(OpenSelectedFile);
                        // FileList1 must already have FileName and FilePath columns. The full path
                        // is kept so the file can be found again later, and the text box only
                        // shows the name.
                        var dr = FileList1.NewRow();
                        dr["FileName"] = FileName;
                        dr["FilePath"] = OpenSelectedFile;
                        FileList1.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void CorrAdd2_EditValueChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only during an explicit Dispose and
            // when it was created. base.Dispose then releases the control itself.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
