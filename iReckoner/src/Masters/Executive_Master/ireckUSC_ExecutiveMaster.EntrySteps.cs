/*
 * Forwards each step of the executive entry to the shared PartyEntry helpers, always with this
 * control's layout and FileList1, and with party type "4" where a type is passed.
 * GetDataWithSettings goes to New, Show and SaveEntry as a callback, and Cancel gets SetPosition
 * and AddNewValue, so the helpers call back into this class.
 */
using System;
using System.Windows.Forms;
using iReckoner.Masters.Resources;

namespace iReckoner.Masters.Executive_Master
{
    /// <summary>
    /// The entry's steps, shared with the other party entries (PartyEntry): executive is party type 4.
    /// </summary>
    public partial class ireckUSC_ExecutiveMaster : UserControl
    {
        internal void GetDataWithSettings()
        {
            // The ref arguments let Settings replace ValiDate, DsPrequery and flag_First. The
            // parent form must be an ireckUSCExecutiveMasterFrm or the casts below throw; it then
            // takes the layout and loads its template.
            PartyEntry.Settings(this, layoutControl_Executive, dxValidationProvider1, dxErrorProvider1, menuid, "Executive", ref ValiDate, ref DsPrequery, ref flag_First, null);
            ((ireckUSCExecutiveMasterFrm)ParentForm).SetLayoutCtrl(layoutControl_Executive);
            ((ireckUSCExecutiveMasterFrm)ParentForm).LoadTemplate();
        }

        internal void AddNewValue()
        {
            PartyEntry.New(layoutControl_Executive, "4", flag_First, GetDataWithSettings, FileList1);
        }

        internal void CancelThis()
        {
            PartyEntry.Cancel(PartyId.Text, SetPosition, AddNewValue);
        }

        internal void SetPosition(string _id)
        {
            PartyEntry.Show(layoutControl_Executive, _id, ref DtVal, flag_First, GetDataWithSettings, BindLookUPEditorValues, FileList1);
        }

        internal void SavePartyMasterUSC()
        {
            PartyEntry.SaveEntry(layoutControl_Executive, "4", ref ValiDate, dxErrorProvider1, flag_First, GetDataWithSettings, FileList1);
        }

        void btn_Remarks_Click(object sender, EventArgs e)
        {
            PartyEntry.Remarks(layoutControl_Executive, sender);
        }
    }
}
