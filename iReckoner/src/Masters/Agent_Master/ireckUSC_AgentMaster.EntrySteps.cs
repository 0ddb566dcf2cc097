/*
 * Hands each step of the agent entry to the shared PartyEntry helpers. It passes them this
 * control's layout and providers, plus callbacks into its own other steps, so Cancel can re-show
 * or reset the entry, and New, Show and Save can reload the settings.
 */
using System;
using System.Windows.Forms;
using iReckoner.Masters.Resources;

namespace iReckoner.Masters.Agent_Master
{
    /// <summary>
    /// The entry's steps, shared with the other party entries (PartyEntry): agent is party type 3.
    /// </summary>
    public partial class ireckUSC_AgentMaster : UserControl
    {
        internal void GetDataWithSettings()
        {
            // Settings refills ValiDate, DsPrequery and flag_First through ref. The two casts
            // below throw unless ParentForm is an ireckUSCAgentMasterFrm.
            PartyEntry.Settings(this, layoutControl_Agent, dxValidationProvider1, dxErrorProvider1, menuid, "Agent", ref ValiDate, ref DsPrequery, ref flag_First, null);
            ((ireckUSCAgentMasterFrm)ParentForm).SetLayoutCtrl(layoutControl_Agent);
            ((ireckUSCAgentMasterFrm)ParentForm).LoadTemplate();
        }

        internal void AddNewValue()
        {
            PartyEntry.New(layoutControl_Agent, "3", flag_First, GetDataWithSettings, FileList1);
        }

        internal void CancelThis()
        {
            PartyEntry.Cancel(PartyId.Text, SetPosition, AddNewValue);
        }

        internal void SetPosition(string _id)
        {
            // DtVal is passed by ref, so Show can replace the table this control holds.
            PartyEntry.Show(layoutControl_Agent, _id, ref DtVal, flag_First, GetDataWithSettings, BindLookUPEditorValues, FileList1);
        }

        internal void SavePartyMasterUSC()
        {
            PartyEntry.SaveEntry(layoutControl_Agent, "3", ref ValiDate, dxErrorProvider1, flag_First, GetDataWithSettings, FileList1);
        }

        void btn_Remarks_Click(object sender, EventArgs e)
        {
            PartyEntry.Remarks(layoutControl_Agent, sender);
        }
    }
}
