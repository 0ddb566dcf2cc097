using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iReckoner.Masters.Resources;

namespace iReckoner.Masters.Agent_Master
{
    public partial class ireckUSC_AgentMaster : UserControl
    {
        /// <summary>
        /// Binds the validations and the dropdown lists once, on the first new or shown record.
        /// </summary>
        internal void GetDataWithSettings()
        {
            try
            {
                PartyId.Properties.ReadOnly = true;
                ValiDate = new Validation(this, layoutControl_Agent, dxValidationProvider1, "t_party_master");
                Validation _Validation = new Validation(this, "00000001", "00000001", "M" + menuid, "Master", layoutControl_Agent, dxErrorProvider1);
                DsPrequery = PartyEntry.BindLookups(layoutControl_Agent, "Agent");
                flag_First = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void AddNewValue()
        {
            try
            {
                if (!flag_First)
                    GetDataWithSettings();
                Current.ResetBindComboBoxValues(layoutControl_Agent, "", CurrentToPerm.Name + CurrentToCorres.Name + CorresToPerm.Name);
                PartyType.EditValue = "3";
                layoutControlGroup1.Enabled = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void CancelThis()
        {
            if (PartyId.Text != "")
                SetPosition(PartyId.Text);
            else
                AddNewValue();
        }

        internal void SetPosition(string _id)
        {
            try
            {
                if (!flag_First)
                    GetDataWithSettings();
                DtVal = PartyEntry.Fill(layoutControl_Agent, _id);
                if (DtVal != null)
                    BindLookUPEditorValues();
                layoutControlGroup1.Enabled = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void SavePartyMasterUSC()
        {
            if (!flag_First)
                GetDataWithSettings();
            if (!(ValiDate.Validate() && !dxErrorProvider1.HasErrors))
            {
                XtraMessageBox.Show("Enter the valid values.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                string Id = PartyEntry.Save(layoutControl_Agent, PartyId.Text, "3");
                if (Id != "")
                    PartyId.Text = Id;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Unable to Enter the value" + ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void btn_Remarks_Click(object sender, EventArgs e)
        {
            // btn_Remarks opens the text of Remarks in the text view.
            string sname = ((SimpleButton)sender).Name.ToString().Split('_')[1].ToString();
            Control[] obj = layoutControl_Agent.Controls.Find(sname, true);
            if (obj.Length > 0)
            {
                TextViewFrm submission_lot = new TextViewFrm(((TextEdit)obj[0]).Text.ToString(), (TextEdit)obj[0]);
                submission_lot.ShowDialog();
            }
        }
    }
}
