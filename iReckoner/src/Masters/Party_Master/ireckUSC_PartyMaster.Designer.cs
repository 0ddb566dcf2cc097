using System;
using System.IO;
using System.Windows.Forms;
using Reckoner.References;
namespace iReckoner.Masters.Party_Master
{
    public partial class ireckUSC_PartyMaster : UserControl
    {
        public void CurrentToCorres_CheckedChanged(Object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.CheckEdit BtnName = (DevExpress.XtraEditors.CheckEdit)sender;
                if (BtnName.CheckState == CheckState.Checked)
                {
                    if (BtnName.Name == CurrentToPerm.Name)
                    {
                        if (CorresToPerm.Checked)
                        {
                            CurrentToPerm.Checked = false;
                            DevExpress.XtraEditors.XtraMessageBox.Show("Only one address can be copied.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    if (BtnName.Name == CorresToPerm.Name)
                    {
                        if (CurrentToPerm.Checked)
                        {
                            CorresToPerm.Checked = false;
                            DevExpress.XtraEditors.XtraMessageBox.Show("Only one address can be copied.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }


                    if (BtnName.Name == CurrentToCorres.Name)
                    {
                        CorrAdd1.Text = CurrentAdd1.Text;
                        CorrAdd2.Text = CurrentAdd2.Text;
                        CorrCountryId.EditValue = CurrentCountryId.EditValue;
                        CorrState.EditValue = CurrentState.EditValue;
                        CorrCity.Text = CurrentCity.Text;
                        CorrEmail.Text = CurrentEmail.Text;
                        CorrFax.Text = CurrentFax.Text;
                        CorrZip.Text = CurrentZip.Text;
                        CorrTelephone.Text = CurrentTelephone.Text;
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
                    else if (BtnName.Name == CurrentToPerm.Name)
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
                    else if (BtnName.Name == CorresToPerm.Name)
                    {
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
                    if (BtnName.Name == CurrentToPerm.Name || BtnName.Name == CorresToPerm.Name)
                    {
                        if (BtnName.Name == CurrentToPerm.Name)
                        {
                            if (CorresToPerm.Checked)
                            {
                            }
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
                        else if (BtnName.Name == CorresToPerm.Name)
                        {
                            if (CurrentToPerm.Checked)
                            {
                            }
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
                    else if (BtnName.Name == CurrentToCorres.Name)
                    {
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Attachments_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
                OpenFileDialog1.CheckFileExists = true;
                OpenFileDialog1.AddExtension = true;
                OpenFileDialog1.Multiselect = true;
                if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (PartyId.Text != "")
                    {
                        foreach (string file in OpenFileDialog1.FileNames)
                        {
                            string fileName = file;
                            int fileData = (int)new FileInfo(fileName).Length;
                            long length = new FileInfo(fileName).Length;
                            if (length > 511200)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Image size should be less than 2 Mb.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            txt_Attachments.Text = txt_Attachments.Text + " " + System.IO.Path.GetFileName(fileName).ToString();
                            string File1Name = System.IO.Path.GetFileName(fileName).ToString();
                            string ID = PartyId.Text;
                            Reckoner.References.Current.NodeService.SaveEntityFile("Docs", "Party_" + ID + File1Name, fileName);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
