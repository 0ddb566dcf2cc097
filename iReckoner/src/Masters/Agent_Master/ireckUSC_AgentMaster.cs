/*
 * User control for entering and editing a party record stored in t_party_master, opened with the
 * entity type "Agent". It holds the editors for names, three address blocks (permanent,
 * correspondence and current), bank details, ten reference fields and a set of lookups. Lookup
 * editors are filled through popups supplied by Current. When a lookup loses focus holding typed
 * text that matches no list item, that text is kept in LastEditedValue, the editor is cleared and
 * a search popup is opened with the kept text. Each state lookup needs its country editor filled
 * first. AddValidations and AddCondition open rule dialogs for whichever control
 * CurrentFocusedCtrl names and save the XML those dialogs return.
 */
#region Using

using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using System.Resources;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using System.Xml;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using iReckoner.Browser;

#endregion using

namespace iReckoner.Masters.Agent_Master
{
    public partial class ireckUSC_AgentMaster : UserControl
    {
        #region Declaration

        private Validation ValiDate;
        string StrSql;
        DataSet ds_ShowBrowserData;
        DataSet DsPrequery;
        DataSet DsPrequery1;
        iReckoner.UserControls.ireckUscHeaderAttribute HeaderAtt;
        Thread ThrdSpeed;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Agent;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.TextEdit ShortName;
        private DevExpress.XtraEditors.TextEdit PartyName;
        private DevExpress.XtraEditors.TextEdit PartyRefId;
        private DevExpress.XtraEditors.TextEdit PartyId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit CreatedDate;
        private DevExpress.XtraEditors.TextEdit CreatedBy;
        private DevExpress.XtraEditors.TextEdit txt_Attachments;
        private DevExpress.XtraEditors.TextEdit Description;
        private DevExpress.XtraEditors.TextEdit Remarks;
        private DevExpress.XtraEditors.TextEdit CreditLimit;
        private DevExpress.XtraEditors.CheckEdit Active;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit ModifyDate;
        private DevExpress.XtraEditors.TextEdit ModifyBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.SimpleButton Attachments;
        private DevExpress.XtraEditors.SimpleButton btn_Description;
        private DevExpress.XtraEditors.SimpleButton btn_Remarks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.TextEdit PerEmail;
        private DevExpress.XtraEditors.TextEdit PerTelex;
        private DevExpress.XtraEditors.TextEdit PerFax;
        private DevExpress.XtraEditors.TextEdit PerTelephone;
        private DevExpress.XtraEditors.TextEdit PerZip;
        private DevExpress.XtraEditors.TextEdit PerAdd2;
        private DevExpress.XtraEditors.TextEdit PerAdd1;
        private DevExpress.XtraEditors.TextEdit CorrTelex;
        private DevExpress.XtraEditors.TextEdit CorrTelephone;
        private DevExpress.XtraEditors.TextEdit CorrAdd2;
        private DevExpress.XtraEditors.TextEdit CorrAdd1;
        private DevExpress.XtraEditors.TextEdit CorrEmail;
        private DevExpress.XtraEditors.TextEdit CorrFax;
        private DevExpress.XtraEditors.TextEdit CorrZip;
        private DevExpress.XtraEditors.TextEdit website;
        private DevExpress.XtraEditors.TextEdit CurrentEmail;
        private DevExpress.XtraEditors.TextEdit CurrentFax;
        private DevExpress.XtraEditors.TextEdit CurrentZip;
        private DevExpress.XtraEditors.TextEdit CurrentAdd2;
        private DevExpress.XtraEditors.TextEdit CurrentAdd1;
        private DevExpress.XtraEditors.TextEdit CurrentTelex;
        private DevExpress.XtraEditors.TextEdit CurrentTelephone;
        private DevExpress.XtraEditors.TextEdit BankAccNo;
        private DevExpress.XtraEditors.TextEdit BankBranchId;
        private DevExpress.XtraEditors.TextEdit BankId;
        private DevExpress.XtraEditors.TextEdit REF6;
        private DevExpress.XtraEditors.TextEdit REF5;
        private DevExpress.XtraEditors.TextEdit REF4;
        private DevExpress.XtraEditors.TextEdit REF7;
        private DevExpress.XtraEditors.TextEdit REF3;
        private DevExpress.XtraEditors.TextEdit REF10;
        private DevExpress.XtraEditors.TextEdit REF9;
        private DevExpress.XtraEditors.TextEdit REF8;
        private DevExpress.XtraEditors.TextEdit REF2;
        private DevExpress.XtraEditors.TextEdit REF1;
        private DevExpress.XtraEditors.TextEdit YrsOfRelation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.ComboBoxEdit PerCity;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.ComboBoxEdit CorrCity;
        private DevExpress.XtraEditors.ComboBoxEdit CurrentCity;
        private DevExpress.XtraLayout.LayoutControlItem layouItemTerritoryName;
        private DevExpress.XtraEditors.LookUpEdit PartyType;
        private DevExpress.XtraEditors.LookUpEdit PartyGroupId;
        private DevExpress.XtraEditors.LookUpEdit TerritoryId;
        private DevExpress.XtraEditors.LookUpEdit CurrencyId;
        private DevExpress.XtraEditors.LookUpEdit Status;
        private DevExpress.XtraEditors.LookUpEdit AccountId;
        private DevExpress.XtraEditors.LookUpEdit PartyCategory;
        private DevExpress.XtraEditors.LookUpEdit PerCountryId;
        private DevExpress.XtraEditors.LookUpEdit PerState;
        private DevExpress.XtraEditors.LookUpEdit CorrCountryId;
        private DevExpress.XtraEditors.LookUpEdit CorrState;
        private DevExpress.XtraEditors.LookUpEdit CurrentCountryId;
        private DevExpress.XtraEditors.LookUpEdit CurrentState;
        private DevExpress.XtraEditors.LookUpEdit PmtTermsId;
        private DevExpress.XtraEditors.CheckEdit CurrentToCorres;
        private DevExpress.XtraEditors.CheckEdit CorresToPerm;
        private DevExpress.XtraEditors.CheckEdit CurrentToPerm;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAttribute;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Attachment list held in memory. The constructor gives it four string columns (FileName,
        /// FileType, FileSize, FilePath), so every value, including the size, is stored as text.
        /// </summary>
        DataTable FileList1 = new DataTable();
        #endregion

        #region Load Event

        public ireckUSC_AgentMaster()
        {
           
            // Must run before anything else in the constructor, because it creates
            // layoutControl_Agent and the other editors that the next lines use.
            InitializeComponent();
            // The four columns are added once per control instance. Adding them again on the same
            // table would throw, since DataTable column names must be unique.
            FileList1.Columns.Add("FileName", typeof(System.String));
            FileList1.Columns.Add("FileType", typeof(System.String));
            FileList1.Columns.Add("FileSize", typeof(System.String));
            FileList1.Columns.Add("FilePath", typeof(System.String));
            // Turns off the layout control's right-click customization menu, so users cannot
            // rearrange the layout while the control runs.
            layoutControl_Agent.AllowCustomizationMenu = false;
        }



        private void ireckUSC_PartyMaster_Load(object sender, EventArgs e)
        {

            
        }

        #endregion

        #region Forlder Proceduers

        /// <summary>
        /// The control that AddValidations and AddCondition act on. Its Name is used as the
        /// database column name in t_party_master. When it is null, both methods only show a prompt
        /// asking the user to focus a field.
        /// </summary>
        private Control CurrentFocusedCtrl { get; set; }

        /// <summary>
        /// Menu identifier. AddValidations and AddCondition prefix it with "M", so a menuid of "12"
        /// is sent as "M12".
        /// </summary>
        public string menuid { get; set; }

        bool flag_CheckCancel = false;
        bool flag_BrwChk = false;
        bool flag_First = false;
        #endregion

        #region BindingLockupEditor

        /// <summary>
        /// Source row set for BindLookUPEditorValues, which only ever reads its first row, and only
        /// when PartyId is not blank.
        /// </summary>
        private DataTable DtVal = null;
        private DataRow[] DrSetVal = null;

        /// <summary>
        /// Pushes stored values into the lookup and city editors, or resets them for a new record.
        /// The choice depends only on whether PartyId has text, and any exception is reported in a
        /// message box rather than thrown.
        /// </summary>
        private void BindLookUPEditorValues()
        {
            try
            {
                // A non-blank PartyId is taken to mean a loaded record. In that case DtVal must
                // hold at least one row, or Rows[0] throws and the catch below shows the error.
                if (PartyId.Text != "")
                {
                    DataRow dr = DtVal.Rows[0];
                    // Every column is converted with Convert.ToString, so a DBNull column becomes
                    // an empty string, not DBNull. The lookup then shows no matching item.
                    PartyGroupId.EditValue = Convert.ToString(dr["PartyGroupId"]);
                    PartyType.EditValue = Convert.ToString(dr["PartyType"]);
                    Status.EditValue = Convert.ToString(dr["Status"]);
                    AccountId.EditValue = Convert.ToString(dr["AccountId"]);
                    CorrCountryId.EditValue = Convert.ToString(dr["CorrCountryId"]);
                    PerCountryId.EditValue = Convert.ToString(dr["PerCountryId"]);
                    CurrentCountryId.EditValue = Convert.ToString(dr["CurrentCountryId"]);
                    CurrencyId.EditValue = Convert.ToString(dr["CurrencyId"]);
                    CurrentState.EditValue = Convert.ToString(dr["CurrentState"]);
                    CorrState.EditValue = Convert.ToString(dr["CorrState"]);
                    PerState.EditValue = Convert.ToString(dr["PerState"]);
                    // The three city editors are ComboBoxEdit with free text, so they are set
                    // through Text rather than EditValue.
                    PerCity.Text = Convert.ToString(dr["PerCity"]);
                    CorrCity.Text = Convert.ToString(dr["CorrCity"]);
                    CurrentCity.Text = Convert.ToString(dr["CurrentCity"]);
                    PartyCategory.EditValue = Convert.ToString(dr["PartyCategory"]);
                    PmtTermsId.EditValue = Convert.ToString(dr["PmtTermsId"]);
                    TerritoryId.EditValue = Convert.ToString(dr["TerritoryId"]);
                }
                else
                {
                    // Clearing uses DBNull.Value so the lookups show as empty. The city combos are
                    // given empty text instead, because they are bound by text.
                    PartyGroupId.EditValue = DBNull.Value;
                    PartyType.EditValue = DBNull.Value;
                    Status.EditValue = DBNull.Value;
                    AccountId.EditValue = DBNull.Value;
                    CorrCountryId.EditValue = DBNull.Value;
                    PerCountryId.EditValue = DBNull.Value;
                    CurrentCountryId.EditValue = DBNull.Value;
                    CurrencyId.EditValue = DBNull.Value;
                    CurrentState.EditValue = DBNull.Value;
                    CorrState.EditValue = DBNull.Value;
                    PerState.EditValue = DBNull.Value;
                    PerCity.Text = "";
                    CorrCity.Text = "";
                    CurrentCity.Text = "";
                    PartyCategory.EditValue = DBNull.Value;
                    PartyType.EditValue = DBNull.Value;
                    TerritoryId.EditValue = DBNull.Value;
                    PmtTermsId.EditValue = DBNull.Value;
                   

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        #endregion

        #region Dropdown Events

        /// <summary>
        /// Button handler shared by the lookup editors. It builds an optional filter and hands the
        /// sender to Current.OpenEntityPopUpLookUpEditor, passing the editor's name as both the
        /// lookup key and the target.
        /// </summary>
        private void EntityButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Stays empty for every editor except PartyGroupId, so other lookups open their
                // popup without a filter.
                string filterconditon = "";
                // Editors are told apart by comparing Name, so renaming PartyGroupId in the
                // designer keeps this branch working.
                if (((LookUpEdit)sender).Name == PartyGroupId.Name)
                {
                    if (PartyType.EditValue != null && PartyType.EditValue.ToString() != "")
                    {
                        // The group list is narrowed to the chosen party type. For a PartyType
                        // value of AG the filter is " PartyType='AG'", with the leading space
                        // kept.
                        filterconditon = " PartyType='" + PartyType.EditValue.ToString() + "'";
                    }
                    else
                    {
                        // A party group cannot be chosen before a party type. The method returns
                        // without opening any popup.
                        XtraMessageBox.Show("Select Party Type first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                Current.OpenEntityPopUpLookUpEditor((LookUpEdit)sender, "", "", "Agent", "", ((LookUpEdit)sender).Name, filterconditon, ((LookUpEdit)sender).Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refills a city combo with every distinct permanent city already stored in
        /// t_party_master. The same PerCity list is used for the permanent, correspondence and
        /// current city combos alike.
        /// </summary>
        private void CityButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataSet dsCity;
            ComboBoxEdit CityCombo = (ComboBoxEdit)sender;
            try
            {
                // isnull turns NULL cities into '', so the list can hold one empty entry. Distinct
                // stops repeated names from showing more than once.
                dsCity = Current.NodeService.ExecuteSelectStatement(Current.Profile, "Select distinct isnull(PerCity,'')PerCity from t_party_master");
                // Clearing first means repeated button presses replace the list rather than adding
                // to it.
                CityCombo.Properties.Items.Clear();
                foreach (DataRow dr in dsCity.Tables[0].Rows)
                {
                    CityCombo.Properties.Items.Add(dr["PerCity"].ToString());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Button handler for the three state lookups. It finds the country that belongs to the
        /// pressed editor and loads the matching states through Current.ReadStateXmlLookUpEdit.
        /// </summary>
        private void StateButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                LookUpEdit StateCombo = (LookUpEdit)sender;
                string strCountries = "";

                // The country is picked by the editor's exact Name. A state editor with any other
                // name leaves strCountries empty and hits the error below.
                if (StateCombo.Name == "PerState") strCountries = PerCountryId.Text;
                else if (StateCombo.Name == "CurrentState") strCountries = CurrentCountryId.Text;
                else if (StateCombo.Name == "CorrState") strCountries = CorrCountryId.Text;

                // Country text is required because it becomes the filter key. Without it the
                // method stops after the message.
                if (strCountries == "")
                {
                    XtraMessageBox.Show("Select Country first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The filter matches the country's display text, not an id. For a country shown as
                // Kenya the criteria string is "Countries='Kenya'".
                string Criteria = "Countries='" + strCountries + "'";
                // Only the States column is asked for in the lookup.
                string[] columnnames = new string[] { "States" };

                Current.ReadStateXmlLookUpEdit((LookUpEdit)sender, "State", Criteria, columnnames);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Typed text saved just before a lookup editor is cleared. EntityLostFocus and
        /// EntityStateLostFocus write it, and OpenEntityPopUp reads it to seed its search window.
        /// </summary>
        private string LastEditedValue = "";

        /// <summary>
        /// Focus-loss handler for the state lookups. Unmatched typed text is turned into a state
        /// search popup that is filtered by the country of the same address block.
        /// </summary>
        private void EntityStateLostFocus(object sender, EventArgs e)
        {
            try
            {
                string strCountries = "";
                LookUpEdit StateCombo = (LookUpEdit)sender;
                // This runs only when the state editor's text matches no list entry (index -1), is
                // non-blank and is editable. Other focus changes leave the value untouched.
                if (((LookUpEdit)sender).ItemIndex == -1 && ((LookUpEdit)sender).Text.Trim() != "" && !(((LookUpEdit)sender).Properties.ReadOnly))
                {
                    if (StateCombo.Name == "PerState") strCountries = PerCountryId.Text;
                    else if (StateCombo.Name == "CurrentState") strCountries = CurrentCountryId.Text;
                    else if (StateCombo.Name == "CorrState") strCountries = CorrCountryId.Text;

                    // The typed text is saved before the country check. So even when the method
                    // stops for lack of a country, LastEditedValue already holds this text.
                    LastEditedValue = ((LookUpEdit)sender).Text;
                    // When no country is chosen, the method returns before the editor is cleared,
                    // so the user's typed text stays visible.
                    if (strCountries == "")
                    {
                        XtraMessageBox.Show("Select Country first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    ((LookUpEdit)sender).Text = "";
                    string Criteria = "Countries='" + strCountries + "'";
                    string[] columnnames = new string[] { "States" };
                    // The saved text is passed as the popup's starting search value, together with
                    // the same "State" source, country criteria and States column used by
                    // StateButtonClick.
                    Current.OpenStatePopUPLookUpEdit((LookUpEdit)sender, LastEditedValue, "State", Criteria, columnnames);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handler that checks whether a country is set when a state value changes. If none is set,
        /// it shows a message and moves focus to the matching country editor.
        /// </summary>
        private void EntityStateEditValueChanged(object sender, EventArgs e)
        {
            string strCountries = "";
            ComboBoxEdit StateCombo = (ComboBoxEdit)sender;

            // The same name-to-country mapping as StateButtonClick.
            if (StateCombo.Name == "PerState") strCountries = PerCountryId.Text;
            else if (StateCombo.Name == "CurrentState") strCountries = CurrentCountryId.Text;
            else if (StateCombo.Name == "CorrState") strCountries = CorrCountryId.Text;

            if (strCountries == "")
            {
                XtraMessageBox.Show("Select Country first.", "iReckoner");

                Control[] results;
                Control result = null;
                // The country editor's name comes from the state editor's name. For example,
                // "CorrState" becomes "CorrCountryId" and "CurrentState" becomes
                // "CurrentCountryId". Passing true to Find also searches nested child controls of
                // the layout control.
                results = layoutControl_Agent.Controls.Find(StateCombo.Name.Replace("State", "CountryId"), true);
                // Only the first match is used, if more than one control has that name.
                if (results.Length > 0) result = results[0];
                result.Focus();
            }
        }

        #endregion

        #region Validation and conditionals Functionalities

        private string CtrlsToEscape = "";

        private bool Stop = false;

        /// <summary>
        /// Opens the agent search window as a modal dialog, seeded with LastEditedValue, and writes
        /// the result to the editor. Exceptions are re-thrown carrying only the original message,
        /// so the caller's catch shows it.
        /// </summary>
        private void OpenEntityPopUp(LookUpEdit Combo)
        {
            try
            {
                // The editor's Name fills two of the constructor's arguments, and LastEditedValue
                // is passed as the last one.
                iReckoner.MasterResources.iReckUSCWindowPopUpFrm AgentBrw = new iReckoner.MasterResources.iReckUSCWindowPopUpFrm("", "", "Agent", "", Combo.Name, "", Combo.Name, LastEditedValue);
                // ShowDialog blocks until the window closes, so Customer and CustomerId are read
                // only after the user has finished.
                AgentBrw.ShowDialog();
                // A non-null Customer is taken to mean a selection was made, and the value stored
                // is CustomerId. Closing the window without a selection leaves the editor set to
                // DBNull.
                if (AgentBrw.Customer != null)
                {
                    Combo.EditValue = AgentBrw.CustomerId;
                }
                else
                { Combo.EditValue = DBNull.Value; }
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }

        }

        /// <summary>
        /// Focus-loss handler for the general lookups. When the editor is editable, its text is
        /// non-blank and that text matches no list item (ItemIndex -1), it opens the agent search
        /// popup. Otherwise it does nothing.
        /// </summary>
        private void EntityLostFocus(object sender, EventArgs e)
        {
            try
            {
                if (((LookUpEdit)sender).ItemIndex == -1 && ((LookUpEdit)sender).Text.Trim() != "" && !(((LookUpEdit)sender).Properties.ReadOnly))
                {

                    // The text must be saved before the next line clears it, because
                    // OpenEntityPopUp reads LastEditedValue to seed its search.
                    LastEditedValue = ((LookUpEdit)sender).Text;
                    ((LookUpEdit)sender).Text = "";
                    OpenEntityPopUp((LookUpEdit)sender);

                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
       
        #endregion

        #region Validation and Condition 

        /// <summary>
        /// Opens the validation editor for the focused field and saves the returned rules to the
        /// generic "Val" file. The field's database type is looked up first, so the dialog knows
        /// what kind of value it is validating.
        /// </summary>
        internal void AddValidations()
        {
            try
            {
                // The property is copied into a local once, so the whole method works with the
                // same control even if focus changes while the dialog is open.
                Control m_CurrentFocusedCtrl = CurrentFocusedCtrl;
                if (m_CurrentFocusedCtrl != null)
                {
                    Browser.ValidationControl m_succ = new Browser.ValidationControl();
                    string m_sfname = Current.GetGenericFilePath("Val");
                    string m_sTblname = "t_party_master";
                    DataTable m_htCustomMenu = new DataTable();
                    // The condition 1=2 returns no rows, so the query only yields the schema of
                    // the one column named after the focused control. A control whose Name is not
                    // a column of t_party_master makes this query fail, and the catch below
                    // reports it.
                    string m_sSql = string.Format("select {0} from t_party_master where 1=2", m_CurrentFocusedCtrl.Name);
                    m_htCustomMenu = Current.NodeService.TableSchemaReader(Current.Profile, m_sSql);
                    // The schema table has one row per selected column. Row 0 therefore describes
                    // the focused field, and its DataTypeName is passed to the dialog.
                    string m_Controltype = m_htCustomMenu.Rows[0]["DataTypeName"].ToString();
                    // The two fixed codes are passed unchanged. The menu becomes "M" plus menuid,
                    // and "Master" together with the field name says where the rules apply.
                    m_succ.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", m_CurrentFocusedCtrl.Name, m_sfname, m_Controltype);
                    // Modal, so GetXml below reads the dialog's state only after the user closes
                    // it.
                    m_succ.ShowDialog();
                    XmlDocument m_sxmlCusDoc = new XmlDocument();
                    m_sxmlCusDoc = m_succ.GetXml();
                    // A null document means nothing is saved, so no empty rules are written back
                    // to Val.xml.
                    if (m_sxmlCusDoc != null)
                    {
                        Current.SaveGenericFile(m_sxmlCusDoc, "Val.xml");
                    }
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Opens the condition editor for the focused field and saves the returned XML to
        /// "Cond.xml". It follows the same steps as AddValidations, except that no column-type
        /// lookup is done.
        /// </summary>
        internal void AddCondition()
        {
            try
            {
                Control m_CurrentFocusedCtrl = CurrentFocusedCtrl;
                if (m_CurrentFocusedCtrl != null)
                {
                    string m_sfname = Current.GetGenericFilePath("Cond");
                    // The last constructor argument is null.
                    Browser.ConditionForm m_succ = new Browser.ConditionForm("00000001", "M" + menuid, "Master", m_CurrentFocusedCtrl.Name, m_sfname, null);
                    m_succ.ShowDialog();
                    XmlDocument m_sxmlCusDoc = new XmlDocument();
                    m_sxmlCusDoc = m_succ.GetXml();
                    // Only a non-null document from the dialog is saved. A null result leaves
                    // Cond.xml untouched.
                    if (m_sxmlCusDoc != null)
                    {
                        Current.SaveGenericFile(m_sxmlCusDoc, "Cond.xml");
                    }
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
       
        #endregion

    }
}
