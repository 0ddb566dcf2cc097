/*
 * Hosts the party entry form in a user control and hands every entry action to PartyEntry, passing
 * the layout, the editors' state and callbacks into this class. The constructor builds the
 * editors, records which editor last got focus, and sends all three address check boxes to one
 * CheckedChanged handler. GetDataWithSettings gives PartyEntry.Settings the layout, both
 * providers, menuid and the shared fields by reference. New, Show and SaveEntry get
 * GetDataWithSettings back as a callback, and Cancel gets SetPosition and AddNewValue. menuid is
 * passed as it stands when each call runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using iReckoner.Masters.Resources;

namespace iReckoner.Masters.Party_Master
{
    /// <summary>
    /// Entry control of a party of any type (t_party_master): the party type is chosen in the
    /// PartyType list; the three addresses can be copied onto each other.
    /// </summary>
    public partial class ireckUSC_PartyMaster : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl_Party;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit PartyId;
        private TextEdit PartyName;
        private TextEdit ShortName;
        private LookUpEdit PartyType;
        private TextEdit CorrAdd1;
        private TextEdit CorrAdd2;
        private ComboBoxEdit CorrCity;
        private LookUpEdit CorrCountryId;
        private TextEdit CorrEmail;
        private TextEdit CorrFax;
        private LookUpEdit CorrState;
        private TextEdit CorrTelephone;
        private TextEdit CorrTelex;
        private TextEdit CorrZip;
        private CheckEdit CorresToPerm;
        private TextEdit CurrentAdd1;
        private TextEdit CurrentAdd2;
        private ComboBoxEdit CurrentCity;
        private LookUpEdit CurrentCountryId;
        private TextEdit CurrentEmail;
        private TextEdit CurrentFax;
        private LookUpEdit CurrentState;
        private TextEdit CurrentTelephone;
        private CheckEdit CurrentToCorres;
        private CheckEdit CurrentToPerm;
        private TextEdit CurrentZip;
        private TextEdit PerAdd1;
        private TextEdit PerAdd2;
        private ComboBoxEdit PerCity;
        private LookUpEdit PerCountryId;
        private TextEdit PerEmail;
        private TextEdit PerFax;
        private LookUpEdit PerState;
        private TextEdit PerTelephone;
        private TextEdit PerTelex;
        private TextEdit PerZip;
        private TextEdit txt_Attachments;
        private SimpleButton Attachments;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private DXValidationProvider dxValidationProvider1;
        private DXErrorProvider dxErrorProvider1;

        /// <summary>
        /// Passed by reference to both Settings and SaveEntry, so a value one of them leaves here
        /// is what the other receives next.
        /// </summary>
        Validation ValiDate;
        /// <summary>
        /// Only Settings receives this, by reference, so whatever it stores stays here between
        /// calls.
        /// </summary>
        DataSet DsPrequery;
        /// <summary>
        /// Starts null and is handed by reference to Show on every SetPosition, so Show can replace
        /// it.
        /// </summary>
        DataTable DtVal = null;
        /// <summary>
        /// Only Settings gets this by reference and can change it; New, Show and SaveEntry receive
        /// a copy of its value at call time.
        /// </summary>
        bool flag_First = false;
        /// <summary>
        /// Null until some control inside the layout gets focus; AddValidations forwards it
        /// unchanged, null included.
        /// </summary>
        private Control CurrentFocusedCtrl { get; set; }
        public string menuid { get; set; }

        public ireckUSC_PartyMaster()
        {
            InitializeComponent();
            layoutControl_Party.AllowCustomizationMenu = false;
            // Runs after InitializeComponent because that is where the layout's Controls
            // collection is filled; all 38 editors and the Attachments button get the handler, but
            // a control added to the layout later is not tracked.
            foreach (Control Ctrl in layoutControl_Party.Controls)
                Ctrl.GotFocus += new EventHandler(CtrlGotFocus);
            // InitializeComponent already wires CurrentToCorres to this handler, so all three
            // check boxes call one method, which gets the box that changed as sender.
            CurrentToPerm.CheckedChanged += new EventHandler(CurrentToCorres_CheckedChanged);
            CorresToPerm.CheckedChanged += new EventHandler(CurrentToCorres_CheckedChanged);
        }

        private void CtrlGotFocus(object sender, EventArgs e)
        {
            CurrentFocusedCtrl = (Control)sender;
        }

        internal void GetDataWithSettings()
        {
            // The lambda is handed over as a callback that marks txt_Attachments read-only; when
            // it runs is left to Settings. "Party" and menuid go in with the providers.
            PartyEntry.Settings(this, layoutControl_Party, dxValidationProvider1, dxErrorProvider1, menuid, "Party", ref ValiDate, ref DsPrequery, ref flag_First, () => txt_Attachments.ReadOnly = true);
        }

        internal void AddNewValue()
        {
            // GetDataWithSettings is passed as a callback, together with the current flag_First
            // value.
            PartyEntry.New(layoutControl_Party, null, flag_First, GetDataWithSettings);
        }

        internal void CancelThis()
        {
            // The current PartyId text goes in with SetPosition and AddNewValue as the two
            // callbacks Cancel can run.
            PartyEntry.Cancel(PartyId.Text, SetPosition, AddNewValue);
        }

        internal void SetPosition(string _id)
        {
            // DtVal is passed by reference, so the table Show leaves becomes the one the next call
            // starts from.
            PartyEntry.Show(layoutControl_Party, _id, ref DtVal, flag_First, GetDataWithSettings, null);
        }

        internal void SavePartyMasterUSC()
        {
            // ValiDate and dxErrorProvider1 go in together, and SaveEntry can replace ValiDate.
            PartyEntry.SaveEntry(layoutControl_Party, null, ref ValiDate, dxErrorProvider1, flag_First, GetDataWithSettings);
        }

        internal void AddValidations()
        {
            // Passes the last focused control, which is null if nothing in the layout has had
            // focus yet.
            PartyEntry.AddValidations(CurrentFocusedCtrl, menuid);
        }
    }
}
