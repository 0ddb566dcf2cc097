using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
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

        Validation ValiDate;
        DataSet DsPrequery;
        DataTable DtVal = null;
        bool flag_First = false;
        private Control CurrentFocusedCtrl { get; set; }
        public string menuid { get; set; }

        public ireckUSC_PartyMaster()
        {
            InitializeComponent();
            layoutControl_Party.AllowCustomizationMenu = false;
            foreach (Control Ctrl in layoutControl_Party.Controls)
                Ctrl.GotFocus += new EventHandler(CtrlGotFocus);
            CurrentToPerm.CheckedChanged += new EventHandler(CurrentToCorres_CheckedChanged);
            CorresToPerm.CheckedChanged += new EventHandler(CurrentToCorres_CheckedChanged);
        }

        private void CtrlGotFocus(object sender, EventArgs e)
        {
            CurrentFocusedCtrl = (Control)sender;
        }

        internal void GetDataWithSettings()
        {
            try
            {
                PartyId.Properties.ReadOnly = true;
                ValiDate = new Validation(this, layoutControl_Party, dxValidationProvider1, "t_party_master");
                Validation _Validation = new Validation(this, "00000001", "00000001", "M" + menuid, "Master", layoutControl_Party, dxErrorProvider1);
                DsPrequery = PartyEntry.BindLookups(layoutControl_Party, "Party");
                txt_Attachments.ReadOnly = true;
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
                Current.ResetBindComboBoxValues(layoutControl_Party, "", CurrentToPerm.Name + CurrentToCorres.Name + CorresToPerm.Name);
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
                DtVal = PartyEntry.Fill(layoutControl_Party, _id);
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
                string Id = PartyEntry.Save(layoutControl_Party, PartyId.Text, Convert.ToString(PartyType.EditValue));
                if (Id != "")
                    PartyId.Text = Id;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Unable to Enter the value" + ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This opens the validation editor for the focused field and saves its rules to Val.xml.
        /// </summary>
        internal void AddValidations()
        {
            try
            {
                if (CurrentFocusedCtrl != null)
                {
                    Browser.ValidationControl m_succ = new Browser.ValidationControl();
                    string m_sfname = Current.GetGenericFilePath("Val");
                    string m_sSql = string.Format("select {0} from t_party_master where 1=2", CurrentFocusedCtrl.Name);
                    DataTable m_htCustomMenu = Current.NodeService.TableSchemaReader(Current.Profile, m_sSql);
                    m_succ.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", CurrentFocusedCtrl.Name, m_sfname, m_htCustomMenu.Rows[0]["DataTypeName"].ToString());
                    m_succ.ShowDialog();
                    XmlDocument m_sxmlCusDoc = m_succ.GetXml();
                    if (m_sxmlCusDoc != null)
                        Current.SaveGenericFile(m_sxmlCusDoc, "Val.xml");
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
    }
}
