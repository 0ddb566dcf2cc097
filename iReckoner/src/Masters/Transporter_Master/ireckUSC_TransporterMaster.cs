/*
 * A DevExpress WinForms user control for a party record, here used for transporters, whose editors
 * are grouped into three address blocks (Per, Corr, Current) plus lookups for group, type,
 * currency and terms. Each state lookup depends on the country editor of its own block, which is
 * found by name, so state pop-ups and warnings need a country to be chosen first. When text typed
 * into a lookup matches no list item, the lost-focus handlers save the text in LastEditedValue,
 * clear the editor and open a pop-up seeded with that text. RegisterEventHandler must run before
 * AddValidations or AddCondition, because those two act on CurrentFocusedCtrl, which only the
 * GotFocus handler it attaches ever sets. BindLookUPEditorValues fills or clears the lookups from
 * DtVal, depending on whether PartyId has text.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Data;

using DevExpress.XtraBars;

using iReckoner.Browser;
using iReckoner.UserControls;
using iReckoner.MasterResources;
using DevExpress.XtraEditors.DXErrorProvider;

namespace iReckoner.Masters.Transporter_Master
{
    public partial class ireckUSC_TransporterMaster : UserControl
    {
        Validation ValiDate;
        DataSet ds_ShowBrowserData = null;
        DataSet DsPrequery = null;
        ireckUscHeaderAttribute HeaderAtt;
        private Thread ThrdSpeed;
        /// <summary>
        /// Hosts all the editors; RegisterEventHandler walks its Controls collection and
        /// EntityStateEditValueChanged searches it by name, so an editor moved out of it loses both
        /// behaviours.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl_Transporter;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.TextEdit ShortName;
        private DevExpress.XtraEditors.TextEdit PartyName;
        private DevExpress.XtraEditors.TextEdit PartyRefId;
        /// <summary>
        /// BindLookUPEditorValues reads only this editor's Text to choose between loading from
        /// DtVal and blanking the lookups.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit PartyId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit CreatedDate;
        private DevExpress.XtraEditors.TextEdit CreatedBy;
        private DevExpress.XtraEditors.TextEdit Description;
        private DevExpress.XtraEditors.TextEdit Remarks;
        private DevExpress.XtraEditors.TextEdit CreditLimit;
        private DevExpress.XtraEditors.CheckEdit Active;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit ModifyDate;
        private DevExpress.XtraEditors.TextEdit ModifyBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.SimpleButton btn_Description;
        private DevExpress.XtraEditors.SimpleButton btn_Remarks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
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
        /// <summary>
        /// The three city editors are plain combo boxes, so BindLookUPEditorValues sets their Text
        /// rather than EditValue.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit PerCity;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.ComboBoxEdit CorrCity;
        private DevExpress.XtraEditors.ComboBoxEdit CurrentCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.LookUpEdit PartyType;
        private DevExpress.XtraEditors.LookUpEdit PartyGroupId;
        private DevExpress.XtraEditors.LookUpEdit TerritoryName;
        private DevExpress.XtraEditors.LookUpEdit CurrencyId;
        private DevExpress.XtraEditors.LookUpEdit Status;
        private DevExpress.XtraEditors.LookUpEdit AccountId;
        private DevExpress.XtraEditors.LookUpEdit PartyCategory;
        /// <summary>
        /// Country and state editors follow a fixed naming pattern in which replacing "State" with
        /// "CountryId" in a state editor's name gives its country editor, e.g. "PerState" to
        /// "PerCountryId"; the state handlers rely on these exact names.
        /// </summary>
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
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
        private DevExpress.XtraEditors.TextEdit VatNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit TaxNo;
        private DevExpress.XtraEditors.TextEdit TinNo;
        private DevExpress.XtraEditors.TextEdit RegistrationNo;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit ExportRefNo;
        private DevExpress.XtraEditors.TextEdit IdentityNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        /// <summary>
        /// The last TextEdit, ComboBoxEdit or DateEdit that gained focus after RegisterEventHandler
        /// ran. It stays set after focus moves to another kind of control, and it is null until the
        /// first such focus.
        /// </summary>
        private Control m_CurrentFocusedCtrl;
        private Control CurrentFocusedCtrl
        {
            get { return m_CurrentFocusedCtrl; }
            set { m_CurrentFocusedCtrl = value; }
        }

        private string m_MenuId;
        /// <summary>
        /// AddValidations and AddCondition prefix this with "M" to build the menu key; if it is
        /// never set the key is just "M", since concatenating null gives an empty string.
        /// </summary>
        public string menuid
        {
            get { return m_MenuId; }
            set { m_MenuId = value; }
        }
        #region Constructor
        /// <summary>
        /// Builds the designer layout, then turns off the layout control's run-time customization
        /// menu so users cannot rearrange the form.
        /// </summary>
        public ireckUSC_TransporterMaster()
        {

            InitializeComponent();
            layoutControl_Transporter.AllowCustomizationMenu = false;
        }
        #endregion
        private bool flag_First = false;
        private bool flag_CheckCancel = false;
        /// <summary>
        /// BindLookUPEditorValues reads the first row of this table, so it must hold at least one
        /// row whenever PartyId has text.
        /// </summary>
        private DataTable DtVal = null;
        private DataRow[] DrSetVal = null;
        /// <summary>
        /// Holds the text a user typed into a lookup between clearing the editor and opening the
        /// pop-up, so the pop-up can start from that text.
        /// </summary>
        private string LastEditedValue = "";
        private bool Stop = false;
        private System.ComponentModel.IContainer components = null;
        private void ireckUSC_PartyMaster_Load(object sender, EventArgs e)
        {
        }
        #region Private Methods
        /// <summary>
        /// Copies lookup values from the first row of DtVal, whose column names match the editor
        /// names. Convert.ToString turns DBNull columns into empty strings, so null database values
        /// show as blank editors. Any exception stops the remaining assignments and is shown in a
        /// message box instead of being passed to the caller.
        /// </summary>
        private void BindLookUPEditorValues()
        {
            try
            {
                // An empty PartyId picks the else branch, which blanks every lookup instead of
                // reading DtVal.
                if (PartyId.Text != "")
                {
                    // Only the first row is used; an empty table throws here and ends in the catch
                    // block's message box.
                    DataRow Drow = DtVal.Rows[0];
                    PartyGroupId.EditValue = Convert.ToString(Drow["PartyGroupId"]);
                    PartyType.EditValue = Convert.ToString(Drow["PartyType"]);
                    Status.EditValue = Convert.ToString(Drow["Status"]);
                    AccountId.EditValue = Convert.ToString(Drow["AccountId"]);
                    CorrCountryId.EditValue = Convert.ToString(Drow["CorrCountryId"]);
                    PerCountryId.EditValue = Convert.ToString(Drow["PerCountryId"]);
                    CurrentCountryId.EditValue = Convert.ToString(Drow["CurrentCountryId"]);
                    CurrencyId.EditValue = Convert.ToString(Drow["CurrencyId"]);
                    CurrentState.EditValue = Convert.ToString(Drow["CurrentState"]);
                    CorrState.EditValue = Convert.ToString(Drow["CorrState"]);
                    PerState.EditValue = Convert.ToString(Drow["PerState"]);
                    PerCity.Text = Convert.ToString(Drow["PerCity"]);
                    CorrCity.Text = Convert.ToString(Drow["CorrCity"]);
                    CurrentCity.Text = Convert.ToString(Drow["CurrentCity"]);
                    PartyCategory.EditValue = Convert.ToString(Drow["PartyCategory"]);
                    PmtTermsId.EditValue = Convert.ToString(Drow["PmtTermsId"]);
                }
                else
                {
                    // DBNull.Value as EditValue clears the lookup's selection so it shows no item.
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
                    PmtTermsId.EditValue = DBNull.Value;
                }
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Button-press handler shared by the entity lookups. Only PartyGroupId gets a filter, and
        /// that filter needs a party type: with PartyType holding "T1" the filter becomes "
        /// PartyType='T1'". Without a party type an error box is shown and no pop-up opens. Every
        /// other lookup passes an empty filter.
        /// </summary>
        private void EntityButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string strCustFilt = "";
                    // Assumes the sender is a LookUpEdit; any other sender makes this line throw,
                    // and the catch block shows the message.
                    if ((sender as DevExpress.XtraEditors.LookUpEdit).Name == PartyGroupId.Name)
                    {
                        if (PartyType.EditValue != null && PartyType.EditValue.ToString() != "")
                        {
                            strCustFilt = " PartyType='" + PartyType.EditValue.ToString() + "'";
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Select Party Type first.", "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // The editor's name is passed both as the lookup name and as the last
                    // argument, along with the fixed entity string "Transporter" and the filter
                    // built above.
                    Current.OpenEntityPopUpLookUpEditor((DevExpress.XtraEditors.LookUpEdit)sender, "",
                        "", "Transporter", "", (sender as DevExpress.XtraEditors.LookUpEdit).Name, strCustFilt, (sender as DevExpress.XtraEditors.LookUpEdit).Name);
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Button-press handler for the three state lookups. It takes the display Text, not the
        /// EditValue, of the country editor in the same block, builds a filter such as
        /// "Countries='Kenya'", and passes it with the "State" source and the "States" column to
        /// Current.ReadStateXmlLookUpEdit.
        /// </summary>
        private void StateButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.LookUpEdit LkUpEdit = (DevExpress.XtraEditors.LookUpEdit)sender;
                string CountryName = "";
                // Names are compared as literal strings; a sender with any other name leaves
                // CountryName empty and stops at the "Select Country first" message.
                if (LkUpEdit.Name == "PerState")
                    CountryName = PerCountryId.Text;
                else if (LkUpEdit.Name == "CurrentState")
                    CountryName = CurrentCountryId.Text;
                else if (LkUpEdit.Name == "CorrState")
                    CountryName = CorrCountryId.Text;

                if (CountryName == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Select Country first.", "iReckoner",
                                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                                System.Windows.Forms.MessageBoxIcon.Error);

                    return;
                }
                string cond = "Countries='" + CountryName + "'";
                string[] colarr = { "States" };
                Current.ReadStateXmlLookUpEdit((DevExpress.XtraEditors.LookUpEdit)sender, "State", cond, colarr);
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs when a state lookup loses focus, but only if its text matches no list item
        /// (ItemIndex -1), is not blank and the editor is not read-only. With no country chosen it
        /// warns and returns before clearing the text, so the unmatched text stays in the editor.
        /// </summary>
        private void EntityStateLostFocus(object sender, EventArgs e)
        {
            try
            {
                string CountryName = "";
                DevExpress.XtraEditors.LookUpEdit LkUpEdit = (DevExpress.XtraEditors.LookUpEdit)sender;
                if ((sender as DevExpress.XtraEditors.LookUpEdit).ItemIndex == -1 && (sender as DevExpress.XtraEditors.LookUpEdit).Text.Trim() != "" && !((sender as DevExpress.XtraEditors.LookUpEdit).Properties.ReadOnly))
                {
                    if (LkUpEdit.Name == "PerState")
                        CountryName = PerCountryId.Text;
                    else if (LkUpEdit.Name == "CurrentState")
                        CountryName = CurrentCountryId.Text;
                    else if (LkUpEdit.Name == "CorrState")
                        CountryName = CorrCountryId.Text;

                    // Saved before the Text is cleared on the next line, because clearing would
                    // lose what the user typed; the pop-up opened below starts from this value.
                    LastEditedValue = (sender as DevExpress.XtraEditors.LookUpEdit).Text;
                    if (CountryName == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Select Country first.", "iReckoner",
                                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                                System.Windows.Forms.MessageBoxIcon.Error);

                        return;
                    }

                    (sender as DevExpress.XtraEditors.LookUpEdit).Text = "";
                    string cond = "Countries='" + CountryName + "'";
                    string[] colarr = { "States" };
                    Current.OpenStatePopUPLookUpEdit((DevExpress.XtraEditors.LookUpEdit)sender, LastEditedValue, "State", cond, colarr);
                }
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs on every edit-value change of a state lookup. If the matching country editor is
        /// empty, it warns and moves focus to that country editor. Unlike the other handlers it has
        /// no try block, so an exception here goes straight to the event's caller.
        /// </summary>
        private void EntityStateEditValueChanged(object sender, EventArgs e)
        {
            string CountryName = "";
            DevExpress.XtraEditors.LookUpEdit LkUpEdit = (DevExpress.XtraEditors.LookUpEdit)sender;
            if (LkUpEdit.Name == "PerState")
                CountryName = PerCountryId.Text;
            else if (LkUpEdit.Name == "CurrentState")
                CountryName = CurrentCountryId.Text;
            else if (LkUpEdit.Name == "CorrState")
                CountryName = CorrCountryId.Text;

            if (CountryName == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Select Country first.", "iReckoner");
                // The country editor is found by renaming, e.g. "CorrState" becomes
                // "CorrCountryId"; Find with true also searches nested child controls.
                Control[] FoundCtrls = layoutControl_Transporter.Controls.Find(LkUpEdit.Name.Replace("State", "CountryId"), true);
                Control CountryCtrl = null;
                if (FoundCtrls.Length > 0)
                    CountryCtrl = FoundCtrls[0];
                CountryCtrl.Focus();
            }
        }
        /// <summary>
        /// Opens the "Customer" pop-up window modally for the given lookup, seeded with
        /// LastEditedValue. ShowDialog blocks until the window closes, and only then is the result
        /// read. Any exception is rethrown as a new Exception carrying only the message, which
        /// EntityLostFocus then shows.
        /// </summary>
        private void OpenEntityPopUp(DevExpress.XtraEditors.LookUpEdit Combo)
        {
            try
            {
                iReckUSCWindowPopUpFrm WndPopUp = new iReckUSCWindowPopUpFrm("", "",
                                            "Customer",
                                            "", Combo.Name, "", Combo.Name, LastEditedValue);
                WndPopUp.ShowDialog();
                // A chosen customer sets the lookup to its CustomerId; no choice sets DBNull, so
                // the typed text is not kept in either case.
                if (WndPopUp.Customer != null)
                {
                    Combo.EditValue = WndPopUp.CustomerId;
                }
                else
                {
                    Combo.EditValue = System.DBNull.Value;
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Lost-focus handler for the entity lookups. It uses the same guard as
        /// EntityStateLostFocus (no matched item, non-blank text, editable) but has no country
        /// check: it saves the text, clears the editor and opens the pop-up through
        /// OpenEntityPopUp.
        /// </summary>
        private void EntityLostFocus(object sender, EventArgs e)
        {
            try
            {
                if ((sender as DevExpress.XtraEditors.LookUpEdit).ItemIndex == -1 && (sender as DevExpress.XtraEditors.LookUpEdit).Text.Trim() != "" && !((sender as DevExpress.XtraEditors.LookUpEdit).Properties.ReadOnly))
                {
                    LastEditedValue = (sender as DevExpress.XtraEditors.LookUpEdit).Text;
                    (sender as DevExpress.XtraEditors.LookUpEdit).Text = "";

                    OpenEntityPopUp((DevExpress.XtraEditors.LookUpEdit)sender);
                }
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
            }
        }

        #endregion

        #region User Defined Methods
        /// <summary>
        /// Opens the validation editor for the last focused field and saves what it returns. The
        /// field's control name must equal a column name of t_party_master, because it is placed
        /// straight into the schema query, and the column's type name is passed to the editor. If
        /// no field has been focused since RegisterEventHandler ran, only a prompt is shown.
        /// </summary>
        internal void AddValidations()
        {
            try
            {
                Control ctrl = CurrentFocusedCtrl;
                if (ctrl != null)
                {
                    ValidationControl ValCntrl = new ValidationControl();
                    string ValFilepath = Current.GetGenericFilePath("Val");
                    string table_name = "t_party_master";
                    DataTable CurProvider = new DataTable();
                    // "where 1=2" is never true, so the query returns no data rows and serves only
                    // to read the column's type.
                    string Qry = string.Format("select {0} from t_party_master where 1=2", ctrl.Name);
                    CurProvider = Current.NodeService.TableSchemaReader(Current.Profile, Qry);
                    // Takes DataTypeName from the first row of the returned table; a control name
                    // that is not a column makes the query or this read throw, which ends in the
                    // message box below.
                    string StrFldType = CurProvider.Rows[0]["DataTypeName"].ToString();
                    // The two "00000001" values, the "M"-prefixed menu id, the "Master" label and
                    // the field name together identify the validation entry in the file at
                    // ValFilepath.
                    ValCntrl.ApplyValidations("00000001", "00000001", "M" + menuid,
                                           "Master", ctrl.Name, ValFilepath, StrFldType);
                    // ShowDialog blocks until the validation window closes, so GetXml below reads
                    // its final state.
                    ValCntrl.ShowDialog();
                    System.Xml.XmlDocument XDoc = new System.Xml.XmlDocument();
                    XDoc = ValCntrl.GetXml();
                    // A null document means nothing is saved; otherwise it is written as
                    // "Val.xml".
                    if (XDoc != null)
                    {
                        Current.SaveGenericFile(XDoc, "Val.xml");
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner");
            }
        }
        /// <summary>
        /// Same flow as AddValidations but for conditions: it needs a focused field, opens
        /// ConditionForm modally with the "M"-prefixed menu id and the field name, and saves any
        /// returned document as "Cond.xml". No schema lookup is made here, so the field name need
        /// not match a column.
        /// </summary>
        internal void AddCondition()
        {
            try
            {
                Control ctrl = CurrentFocusedCtrl;
                if (ctrl != null)
                {
                    string Filepath = Current.GetGenericFilePath("Cond");
                    ConditionForm CondWindow = new ConditionForm("00000001",
                                            "M" + menuid,
                                            "Master",
                                             ctrl.Name, Filepath, null);
                    CondWindow.ShowDialog();
                    System.Xml.XmlDocument XCDoc = new System.Xml.XmlDocument();
                    XCDoc = CondWindow.GetXml();
                    if (XCDoc != null)
                    {
                        Current.SaveGenericFile(XCDoc, "Cond.xml");
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner");
            }
        }
        /// <summary>
        /// Attaches CtrlGotFocus to the layout control's direct children whose runtime type name is
        /// exactly TextEdit, ComboBoxEdit or DateEdit. LookUpEdit, CheckEdit and PictureEdit have
        /// other type names, so focusing them never changes CurrentFocusedCtrl. Exceptions are
        /// rethrown carrying only their message.
        /// </summary>
        internal void RegisterEventHandler()
        {
            try
            {
                // Only the direct Controls collection is walked, not nested children, so an editor
                // placed inside another container is not hooked.
                foreach (Control ctrl in layoutControl_Transporter.Controls)
                {
                    string Name = ctrl.GetType().ToString();
                    switch (Name)
                    {
                        //Register only the master form specific fields
                        case "DevExpress.XtraEditors.TextEdit":
                        case "DevExpress.XtraEditors.ComboBoxEdit":
                        case "DevExpress.XtraEditors.DateEdit":
                            // Each call subscribes again, so calling this twice attaches the
                            // handler twice; because the handler only assigns a field, the result
                            // stays the same.
                            ctrl.GotFocus += CtrlGotFocus;
                            break;
                    }
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Records the control that just gained focus, so AddValidations and AddCondition can act
        /// on it later even after focus has moved to a menu or button.
        /// </summary>
        private void CtrlGotFocus(object sender, EventArgs e)
        {
            try
            {
                CurrentFocusedCtrl = (Control)sender;
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        #endregion
    }
}
