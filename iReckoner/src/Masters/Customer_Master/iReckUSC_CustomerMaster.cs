/*
 * Customer master editing screen: a DevExpress layout form whose editors hold one party record of
 * type 1. BindLookUPEditorValues copies lookup and city values from the first row of DtVal into
 * the editors when PartyId is filled, or sets new-record defaults when it is empty, so DtVal must
 * be loaded before it runs for an existing party. CommonValidation is the check before saving: it
 * requires a reference id and rejects a name that another type-1 party already holds. Button
 * handlers on the editors open entity pickers, fill city combos from a per-column cache kept in
 * DsPrequery, and load state lists filtered by the chosen country.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraEditors.Controls;
using Reckoner.References;

namespace iReckoner.Masters.Customer_Master
{
    public partial class iReckUSC_CustomerMaster : UserControl
    {
        Validation ValiDate;
        DataSet ds_ShowBrowserData;
        /// <summary>
        /// Cache of the distinct city lists, one DataTable per city editor, named after that
        /// editor. CityButtonClick adds a table on first use and reads it on later clicks, so this
        /// DataSet must exist before any city button is pressed.
        /// </summary>
        DataSet DsPrequery;
        iReckoner.UserControls.ireckUscHeaderAttribute HeaderAtt;
        string StrSql;
        /// <summary>
        /// Backing field for CurrentFocusedCtrl; the property only stores and returns it.
        /// </summary>
        Control ff;
        Thread ThrdSpeed;

        /// <summary>
        /// Designer-created editors and layout items, built by InitializeComponent. Several
        /// handlers go by an editor's Name, comparing it to other editors or putting it into SQL as
        /// a t_party_master column. Renaming an editor such as PerCity or CorrState therefore
        /// changes behaviour, not just appearance.
        /// </summary>
        private LayoutControl layoutControl_Customer;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit ShortName;
        private TextEdit PartyName;
        private TextEdit PartyRefId;
        private TextEdit PartyId;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem6;
        private CheckEdit Active;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private TextEdit Description;
        private TextEdit Remarks;
        private TextEdit CreditLimit;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem3;
        private TextEdit ModifyDate;
        private TextEdit CreatedDate;
        private TextEdit ModifyBy;
        private TextEdit CreatedBy;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private EmptySpaceItem emptySpaceItem4;
        private TextEdit website;
        private TextEdit PerEmail;
        private TextEdit PerTelex;
        private TextEdit PerFax;
        private TextEdit PerTelephone;
        private TextEdit PerZip;
        private TextEdit CurrentEmail;
        private TextEdit CurrentTelephone;
        private TextEdit CurrentFax;
        private TextEdit MobileNo;
        private TextEdit CurrentZip;
        private TextEdit CurrentAdd2;
        private TextEdit CurrentAdd1;
        private LayoutControlGroup layoutControlGroup7;
        private TextEdit REF10;
        private TextEdit REF9;
        private TextEdit REF8;
        private TextEdit REF7;
        private TextEdit REF6;
        private TextEdit REF5;
        private TextEdit REF4;
        private TextEdit REF3;
        private TextEdit REF2;
        private TextEdit REF1;
        private TextEdit YrsOfRelation;
        private TextEdit BankAccNo;
        private TextEdit BankBranchId;
        private TextEdit BankId;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem5;
        private TextEdit CorrEmail;
        private TextEdit CorrTelex;
        private TextEdit CorrFax;
        private TextEdit CorrTelephone;
        private TextEdit CorrZip;
        private TextEdit CorrAdd2;
        private TextEdit CorrAdd1;
        private EmptySpaceItem emptySpaceItem12;
        private LayoutControlItem layoutControlItem8;
        private SimpleButton btn_Description;
        private SimpleButton btn_Remarks;
        private LayoutControlItem layoutControlItem70;
        private LayoutControlItem layoutControlItem71;
        private TextEdit PerAdd2;
        private TextEdit PerAdd1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private EmptySpaceItem emptySpaceItem22;
        private EmptySpaceItem emptySpaceItem26;
        private EmptySpaceItem emptySpaceItem27;
        private EmptySpaceItem emptySpaceItem28;
        private LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private ComboBoxEdit PerCity;
        private ComboBoxEdit CurrentCity;
        private LayoutControlItem layoutControlItem14;
        private CheckEdit CurrentToCorres;
        private CheckEdit CurrentToPerm;
        private CheckEdit CorresToPerm;
        private LookUpEdit TerritoryId;
        private LookUpEdit CurrencyId;
        private LookUpEdit Status;
        private LookUpEdit AccountId;
        private LookUpEdit PartyCategory;
        private LookUpEdit CurrentCountryId;
        private LookUpEdit CurrentState;
        private LookUpEdit CorrCountryId;
        private LookUpEdit CorrState;
        private ComboBoxEdit CorrCity;
        private LookUpEdit PerCountryId;
        private LookUpEdit PerState;
        private LookUpEdit PmtTermsId;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem62;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem65;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem67;
        private LayoutControlItem layoutControlItem68;
        private EmptySpaceItem emptySpaceItem11;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem59;
        private EmptySpaceItem emptySpaceItem19;
        private EmptySpaceItem emptySpaceItem20;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem63;
        private EmptySpaceItem emptySpaceItem13;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem47;
        private EmptySpaceItem emptySpaceItem16;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlGroup layoutControlGroupAttribute;
        private LookUpEdit PartyType;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private EmptySpaceItem emptySpaceItem8;
        private EmptySpaceItem emptySpaceItem15;
        private EmptySpaceItem emptySpaceItem25;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem22;
        private LookUpEdit PromoCode;
        private LayoutControlItem layoutControlItem17;
        private TextEdit CreditDays;
        private LayoutControlItem layoutControlItem27;
        private TextEdit ContactPerson;
        private LayoutControlItem layoutControlItem72;
        private TextEdit ExportRefNo;
        private TextEdit TinNo;
        private TextEdit VatNo;
        private TextEdit RegistrationNo;
        private TextEdit TaxNo;
        private LayoutControlItem layoutControlItem75;
        private LayoutControlItem layoutControlItem76;
        private LayoutControlItem layoutControlItem77;
        private LayoutControlItem layoutControlItem78;
        private LayoutControlItem layoutControlItem79;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem7;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem10;
        private EmptySpaceItem emptySpaceItem14;
        private TextEdit IdentityNo;
        private LayoutControlItem layoutControlItem80;
        private PictureEdit pictureEdit1;
        private LayoutControlItem layoutControlItem81;
        public LookUpEdit PartyGroupId;
        private LookUpEdit TransporterId;
        private LayoutControlItem layoutControlItem5;
        private LookUpEdit ExecutiveId;
        private LookUpEdit AgentId;
        private LayoutControlItem layoutControlItem82;
        private LayoutControlItem layoutControlItem83;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem24;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem73;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem69;
        private EmptySpaceItem emptySpaceItem30;
        private LayoutControlItem layoutControlItem74;
        private EmptySpaceItem emptySpaceItem17;
        private EmptySpaceItem emptySpaceItem18;
        private SimpleButton Attachments;
        private TextEdit txt_Attachments;
        private LayoutControlItem layoutControlItem84;
        private LayoutControlItem layoutControlItem85;

        private Control CurrentFocusedCtrl
        {
            get { return ff; }
            set { ff = value; }
        }

        private string fg;

        /// <summary>
        /// Plain get/set over fg. Nothing in this class reads it.
        /// </summary>
        public string menuid
        {
            get { return fg; }
            set { fg = value; }
        }


        /// <summary>
        /// In-memory list of attachment files. The constructor gives it four string columns:
        /// FileName, FileType, FileSize and FilePath.
        /// </summary>
        DataTable FileList1 = new DataTable();
        bool flag_First = false;
        bool flag_CheckCancel = false;

        private System.ComponentModel.IContainer components = null;

        public iReckUSC_CustomerMaster()
        {
            // InitializeComponent must run first, because every statement below touches controls
            // it creates.
            InitializeComponent();

            // Setting the group's visibility to Never and collapsing it keeps layoutControlGroup4
            // and its items off the form at run time, whatever the designer set.
            layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroup4.Expanded = false;

            // Turns off the right-click layout customization menu, so users cannot rearrange or
            // hide the form's items.
            layoutControl_Customer.AllowCustomizationMenu = false;

            FileList1.Columns.Add("FileName", Type.GetType("System.String"));
            FileList1.Columns.Add("FileType", Type.GetType("System.String"));
            FileList1.Columns.Add("FileSize", Type.GetType("System.String"));
            FileList1.Columns.Add("FilePath", Type.GetType("System.String"));


            // Only the handler that opens a file dialog is wired here. pictureEdit1_DoubleClick_1
            // is not attached in this constructor.
            pictureEdit1.DoubleClick += pictureEdit1_DoubleClick;
        }

        private void iRckUSCCustomerMaster_Load(object sender, EventArgs e)
        {
        }
        #region Validations

        /// <summary>
        /// Holds the record being edited. BindLookUPEditorValues reads only Rows[0], so the table
        /// must hold at least one row whenever PartyId has text.
        /// </summary>
        DataTable DtVal = null;
        #endregion

        DataRow[] DrSetVal = null;
        string LastEditedValue = "";

        bool Stop = false;
        /// <summary>
        /// Sets every lookup, combo and city editor from the loaded record, or clears them for a
        /// new one. The choice rests only on whether PartyId.Text is empty. Any failure, such as an
        /// empty DtVal or a missing column, is caught and shown in a message box, and editors set
        /// before the failure keep their new values.
        /// </summary>
        private void BindLookUPEditorValues()
        {
            try
            {
                if (PartyId.Text != "")
                {
                    // Convert.ToString turns DBNull into "", so a null column gives the lookup an
                    // empty-string EditValue rather than DBNull.
                    DataRow dr = DtVal.Rows[0];
                    PartyGroupId.EditValue =Convert.ToString(dr["PartyGroupId"]);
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
                    // City editors are free-text combo boxes, so their value is set through Text
                    // instead of EditValue.
                    PerCity.Text = Convert.ToString(dr["PerCity"]);
                    CorrCity.Text = Convert.ToString(dr["CorrCity"]);
                    CurrentCity.Text = Convert.ToString(dr["CurrentCity"]);

                    PartyCategory.EditValue = Convert.ToString(dr["PartyCategory"]);
                    PmtTermsId.EditValue = Convert.ToString(dr["PmtTermsId"]);
                    PromoCode.EditValue = Convert.ToString(dr["PromoCode"]);
                    TerritoryId.EditValue = Convert.ToString(dr["TerritoryId"]);
                    // TransporterId, AgentId and ExecutiveId differ from the editors above: an
                    // empty value becomes DBNull.Value, not "". For example, a null AgentId column
                    // gives "" from Convert.ToString, which IsNullOrEmpty catches, so the editor
                    // gets DBNull.
                    if (string.IsNullOrEmpty(Convert.ToString(dr["TransporterId"]))) TransporterId.EditValue = DBNull.Value;
                    else TransporterId.EditValue = Convert.ToString(dr["TransporterId"]);
                    if (string.IsNullOrEmpty(Convert.ToString(dr["AgentId"]))) AgentId.EditValue = DBNull.Value;
                    else AgentId.EditValue= Convert.ToString(dr["AgentId"]);
                    if(string.IsNullOrEmpty(Convert.ToString(dr["ExecutiveId"]))) ExecutiveId.EditValue = DBNull.Value;
                    else ExecutiveId.EditValue = Convert.ToString(dr["ExecutiveId"]);
                }
                else
                {
                    PartyGroupId.EditValue =DBNull.Value;
                    // New records default to party type "1", the same type that CommonValidation
                    // filters on in its duplicate-name query.
                    PartyType.EditValue = Convert.ToString(1);
                    Status.EditValue = DBNull.Value;
                    AccountId.EditValue = DBNull.Value;
                    CorrCountryId.EditValue = DBNull.Value;
                    PerCountryId.EditValue = DBNull.Value;
                    CurrentCountryId.EditValue = DBNull.Value;
                    // The currency is the one lookup that starts filled for a new record, taking
                    // the base currency from Reckoner.References.Current.
                    CurrencyId.EditValue = Reckoner.References.Current.BaseCurrencyId;
                    CurrentState.EditValue = DBNull.Value;
                    CorrState.EditValue = DBNull.Value;
                    PerState.EditValue = DBNull.Value;
                    PerCity.Text = "";
                    CorrCity.Text = "";
                    CurrentCity.Text = "";

                    PartyCategory.EditValue = DBNull.Value;
                    PmtTermsId.EditValue = DBNull.Value;
                    PromoCode.EditValue = DBNull.Value;
                    TerritoryId.EditValue = DBNull.Value;
                    TransporterId.EditValue = DBNull.Value;
                    AgentId.EditValue = DBNull.Value;
                    ExecutiveId.EditValue= DBNull.Value;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

        }



        #region ImageUpload
        /// <summary>
        /// Sizes the picture editor to the image it already holds and uploads that image's loaded
        /// location under "Party" and the current PartyId. Unlike the handler below, it opens no
        /// file dialog.
        /// </summary>
        private void pictureEdit1_DoubleClick_1(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(PartyId.Text))
            {
                pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                pictureEdit1.Size = pictureEdit1.Image.Size;
                Current.ImageUplode(pictureEdit1.GetLoadedImageLocation(), "Party", PartyId.Text);
            }
        }

        /// <summary>
        /// Runs only for a party that already has an id, because the upload is keyed by
        /// PartyId.Text.
        /// </summary>
        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(PartyId.Text))
            {
                // LoadImage lets the user pick a file. If the user cancels, Image stays null and
                // the method returns before resizing or uploading.
                pictureEdit1.LoadImage();
                if (pictureEdit1.Image == null) return;
                pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                // Stretch mode together with a control size equal to the image's pixel size shows
                // the picture at its natural size.
                pictureEdit1.Size = pictureEdit1.Image.Size;
                Current.ImageUplode(pictureEdit1.GetLoadedImageLocation(), "Party", PartyId.Text);
            }
        }
        #endregion

        #region MDI Toolbar Functions

        /// <summary>
        /// Returns false and shows a message on the first failed rule. A blank or whitespace-only
        /// PartyRefId is rejected before the database is queried.
        /// </summary>
        private bool CommonValidation()
        {
            if (PartyRefId.Text.Trim() == "")
            {
                XtraMessageBox.Show("Please Enter customerRefId.", "iReckoner");
                return false;
            }
            // Single quotes in the name are doubled so they stay inside the SQL literal; for
            // example, O'Neil becomes O''Neil. The CompanyId value is fixed here, not taken from
            // the profile. PartyName is not checked for blank, so an empty name is compared like
            // any other.
            string StrCustNameSql = string.Format("Select * from t_party_master where CompanyId='{0}' and PartyName='{1}' and PartyType=1", "00000001", PartyName.Text.Trim().Replace("'", "''"));
            DataTable DtCustName = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrCustNameSql).Tables[0];
            // For a new customer, PartyId is "", so any existing row with the same name has a
            // different id and the check fails. Saving an existing customer under its own
            // unchanged name finds its own row and passes.
            if (DtCustName.Rows.Count > 0)
            {
                // Only the first matching row is compared. The check passes when that row's
                // PartyId equals the current party id and fails when it differs.
                if (Convert.ToString(DtCustName.Rows[0]["PartyId"]) != PartyId.Text.Trim())
                {
                    XtraMessageBox.Show("Customer Name already exist.", "iReckoner");
                    return false;
                }
            }
            return true;
        }

        #endregion
        #region ButtonAEntityClick
        /// <summary>
        /// Shared button handler for lookup editors; sender must be a LookUpEdit, or the cast
        /// throws and the catch shows the message. The editor's Name is passed as two separate
        /// arguments to OpenEntityPopUpLookUpEditor under the "Customer" context.
        /// </summary>
        private void EntityButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string StrParameters = "";
                // Only the party-group picker is filtered. It needs a party type first and is
                // limited to that type, while every other lookup opens with an empty parameter
                // string.
                if (((LookUpEdit)sender).Name == PartyGroupId.Name)
                {
                    if (PartyType.EditValue != null && PartyType.EditValue.ToString() != "")
                    {
                        // For PartyType "1", this produces the filter " PartyType='1'".
                        StrParameters = " PartyType='" + PartyType.EditValue.ToString() + "'";
                    }
                    else
                    {
                        XtraMessageBox.Show("Select Price List Type first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                Current.OpenEntityPopUpLookUpEditor((LookUpEdit)sender, "", "", "Customer", "", ((LookUpEdit)sender).Name, StrParameters, ((LookUpEdit)sender).Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
        /// <summary>
        /// Fills a city combo with every distinct value stored in the t_party_master column named
        /// like the editor. The database is queried only on the first press for each editor; later
        /// presses reuse DsPrequery, so cities saved after that first press do not appear.
        /// </summary>
        private void CityButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataSet CitySet;
            ComboBoxEdit DueOn = (ComboBoxEdit)sender;
            try
            {
                if (DsPrequery.Tables[DueOn.Name.ToString()] == null)
                {
                    // isnull maps null cities to '', so the list can hold one empty entry. The
                    // result is aliased City, and the loop below reads that column.
                    CitySet = Current.NodeService.ExecuteSelectStatement(Current.Profile, "Select distinct isnull(" + DueOn.Name.ToString() + ",'')City from t_party_master");
                    CitySet.Tables[0].TableName = DueOn.Name.ToString();
                    // A copy is added because a DataTable cannot belong to two DataSets at once.
                    DsPrequery.Tables.Add(CitySet.Tables[0].Copy());
                }
                // Items are cleared before refilling so that repeated presses do not add duplicate
                // cities.
                DueOn.Properties.Items.Clear();
                foreach (DataRow dr in DsPrequery.Tables[DueOn.Name.ToString()].Rows)
                {
                    DueOn.Properties.Items.Add((object)dr["City"].ToString());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads a state lookup limited to the country chosen in its matching address block:
        /// PerState uses PerCountryId, CurrentState uses CurrentCountryId and CorrState uses
        /// CorrCountryId.
        /// </summary>
        private void StateButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                LookUpEdit lk = (LookUpEdit)sender;
                string country = "";
                // Text, the country editor's displayed value, is used here, not its EditValue.
                if (lk.Name == "PerState") country = PerCountryId.Text;
                else if (lk.Name == "CurrentState") country = CurrentCountryId.Text;
                else if (lk.Name == "CorrState") country = CorrCountryId.Text;
                // An editor with any other name leaves country empty, so it gets the same error as
                // an unselected country.
                if (country == "")
                {
                    XtraMessageBox.Show("Select Country first.","iReckoner",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return;
                }
                // For example, a country displayed as Kenya gives the filter Countries='Kenya',
                // applied to the "States" table under the "State" lookup.
                string parameters = "Countries='" + country + "'";
                string[] tableNames = new string[] { "States" };
                Current.ReadStateXmlLookUpEdit((LookUpEdit)sender,"State",parameters,tableNames);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
