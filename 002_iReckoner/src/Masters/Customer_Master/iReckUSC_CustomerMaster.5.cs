using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iReckoner.Masters.Resources;

namespace iReckoner.Masters.Customer_Master
{
    public partial class iReckUSC_CustomerMaster : UserControl
    {
        /// <summary>
        /// Binds the validations and the dropdown lists once, on the first new or shown record.
        /// </summary>
        internal void GetDataWithSettings()
        {
            try
            {
                PartyId.Properties.ReadOnly = true;
                ValiDate = new Validation(this, layoutControl_Customer, dxValidationProvider1, "t_party_master");
                Validation _Validation = new Validation(this, "00000001", "00000001", "M" + menuid, "Master", layoutControl_Customer, dxErrorProvider1);
                DsPrequery = PartyEntry.BindLookups(layoutControl_Customer, "Customer");
                RegisterEventHandler();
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
                Current.ResetBindComboBoxValues(layoutControl_Customer, "", CurrentToPerm.Name + CurrentToCorres.Name + CorresToPerm.Name);
                PartyType.EditValue = "1";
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
                DtVal = PartyEntry.Fill(layoutControl_Customer, _id);
                if (DtVal != null)
                    BindLookUPEditorValues();
                layoutControlGroup1.Enabled = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
