/*
 * Each step hands this control's layout, validators and state to PartyEntry, with its own methods
 * as callbacks, so PartyEntry can call back into GetDataWithSettings, SetPosition or AddNewValue.
 */
using System.Windows.Forms;
using iReckoner.Masters.Resources;

namespace iReckoner.Masters.Customer_Master
{
    /// <summary>
    /// The entry's steps, shared with the other party entries (PartyEntry): customer is party type 1.
    /// </summary>
    public partial class iReckUSC_CustomerMaster : UserControl
    {
        internal void GetDataWithSettings()
        {
            // ValiDate, DsPrequery and flag_First go by ref, so Settings can replace them; the
            // casts after it need the control to be hosted on an iReckCustomerMasterFrm.
            PartyEntry.Settings(this, layoutControl_Customer, dxValidationProvider1, dxErrorProvider1, menuid, "Customer", ref ValiDate, ref DsPrequery, ref flag_First, RegisterEventHandler);
            ((iReckCustomerMasterFrm)ParentForm).SetLayoutCtrl(layoutControl_Customer);
            ((iReckCustomerMasterFrm)ParentForm).LoadTemplate();
        }

        internal void AddNewValue()
        {
            PartyEntry.New(layoutControl_Customer, "1", flag_First, GetDataWithSettings, FileList1);
        }

        internal void CancelThis()
        {
            PartyEntry.Cancel(PartyId.Text, SetPosition, AddNewValue);
        }

        internal void SetPosition(string _id)
        {
            // DtVal goes by ref, so Show can replace the table this control holds.
            PartyEntry.Show(layoutControl_Customer, _id, ref DtVal, flag_First, GetDataWithSettings, BindLookUPEditorValues, FileList1);
        }
    }
}
