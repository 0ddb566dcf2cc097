/*
 * Each entry step of the transporter control is handed to a shared PartyEntry helper along with
 * this control's layout, validation provider and error provider. ValiDate, DsPrequery and DtVal
 * are passed by reference, so whatever the helper assigns stays in this control's fields.
 * GetDataWithSettings is passed back as a callback together with flag_First.
 */
using System;
using System.Windows.Forms;
using iReckoner.Masters.Resources;

namespace iReckoner.Masters.Transporter_Master
{
    /// <summary>
    /// The entry's steps, shared with the other party entries (PartyEntry): transporter is party type 5.
    /// </summary>
    public partial class ireckUSC_TransporterMaster : UserControl
    {
        internal void GetDataWithSettings()
        {
            PartyEntry.Settings(this, layoutControl_Transporter, dxValidationProvider1, dxErrorProvider1, menuid, "Transporter", ref ValiDate, ref DsPrequery, ref flag_First, RegisterEventHandler);
        }

        internal void AddNewValue()
        {
            PartyEntry.New(layoutControl_Transporter, "5", flag_First, GetDataWithSettings);
        }

        internal void CancelThis()
        {
            // The shown PartyId text goes along with SetPosition and AddNewValue, the steps Cancel
            // is given to reshow a record or start a blank one.
            PartyEntry.Cancel(PartyId.Text, SetPosition, AddNewValue);
        }

        internal void SetPosition(string _id)
        {
            PartyEntry.Show(layoutControl_Transporter, _id, ref DtVal, flag_First, GetDataWithSettings, BindLookUPEditorValues);
        }

        internal void SavePartyMasterUSC()
        {
            PartyEntry.SaveEntry(layoutControl_Transporter, "5", ref ValiDate, dxErrorProvider1, flag_First, GetDataWithSettings);
        }

        void btn_Remarks_Click(object sender, EventArgs e)
        {
            PartyEntry.Remarks(layoutControl_Transporter, sender);
        }
    }
}
