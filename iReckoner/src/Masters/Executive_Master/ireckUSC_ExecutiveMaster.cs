/*
 * A WinForms user control for editing one party record, held in text, check, combo and lookup
 * editors laid out with DevExpress. BindLookUPEditorValues copies the lookup and city values from
 * the first row of DtVal when PartyId has text, and clears them otherwise. Button handlers open
 * pick lists that depend on another field: party groups are filtered by party type, and states by
 * the matching country editor. Lost-focus handlers catch typed text that matches no list item,
 * keep it in LastEditedValue, clear the editor and open a search popup seeded with that text.
 * AddValidations and AddCondition both act on CurrentFocusedCtrl, open a configuration dialog for
 * that field and save the XML it returns.
 */
namespace iReckoner.Masters.Executive_Master
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraLayout;
    using iReckoner;
    using iReckoner.Browser;
    using iReckoner.UserControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using System.Xml;

    public partial class ireckUSC_ExecutiveMaster : UserControl
    {
        #region Editpane
        private Validation ValiDate;
        private DataSet ds_ShowBrowserData;
        private DataSet DsPrequery;
        /// <summary>
        /// Four string columns (FileName, FileType, FileSize, FilePath) are added in the
        /// constructor, so this table has no columns until construction finishes.
        /// </summary>
        private DataTable FileList1 = new DataTable();
        private string StrSql;
        private ireckUscHeaderAttribute HeaderAtt;
        private bool flag_CheckCancel = false;
        private bool flag_First = false;
        /// <summary>
        /// BindLookUPEditorValues reads Rows[0] of this table whenever PartyId is not empty, so it
        /// must be filled with at least one row before that call.
        /// </summary>
        private DataTable DtVal = null;
        private DataRow[] DrSetVal = null;
        /// <summary>
        /// Text the user typed into a lookup that matched no list item; the popups receive it as
        /// their starting search text after the editor itself has been cleared.
        /// </summary>
        private string LastEditedValue = "";
        #region DevComponents
        /// <summary>
        /// Backing store for CurrentFocusedCtrl.
        /// </summary>
        private Control gb;
        /// <summary>
        /// Backing store for menuid.
        /// </summary>
        private string gd;
        private LayoutControl layoutControl_Executive;
        private LayoutControlGroup layoutControlGroup1;
        private PictureEdit pictureEdit1;
        private TextEdit ShortName;
        private TextEdit PartyName;
        private TextEdit PartyRefId;
        private TextEdit PartyId;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem7;
        private TextEdit CreatedDate;
        private TextEdit CreatedBy;
        private TextEdit Description;
        private TextEdit Remarks;
        private TextEdit CreditLimit;
        private CheckEdit Active;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private EmptySpaceItem emptySpaceItem4;
        private TextEdit ModifyDate;
        private TextEdit ModifyBy;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem8;
        private SimpleButton btn_Description;
        private SimpleButton btn_Remarks;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private TextEdit PerEmail;
        private TextEdit PerTelex;
        private TextEdit PerFax;
        private TextEdit PerTelephone;
        private TextEdit PerZip;
        private TextEdit PerAdd2;
        private TextEdit PerAdd1;
        private TextEdit CorrTelex;
        private TextEdit CorrTelephone;
        private TextEdit CorrAdd2;
        private TextEdit CorrAdd1;
        private TextEdit CorrEmail;
        private TextEdit CorrFax;
        private TextEdit CorrZip;
        private TextEdit website;
        private TextEdit CurrentEmail;
        private TextEdit CurrentFax;
        private TextEdit CurrentZip;
        private TextEdit CurrentAdd2;
        private TextEdit CurrentAdd1;
        private TextEdit CurrentTelex;
        private TextEdit CurrentTelephone;
        private TextEdit BankAccNo;
        private TextEdit BankBranchId;
        private TextEdit BankId;
        private TextEdit REF6;
        private TextEdit REF5;
        private TextEdit REF4;
        private TextEdit REF7;
        private TextEdit REF3;
        private TextEdit REF10;
        private TextEdit REF9;
        private TextEdit REF8;
        private TextEdit REF2;
        private TextEdit REF1;
        private TextEdit YrsOfRelation;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem11;
        private DXValidationProvider dxValidationProvider1;
        private LayoutControlItem layoutControlItem12;
        private DXErrorProvider dxErrorProvider1;
        private ComboBoxEdit PerCity;
        private EmptySpaceItem emptySpaceItem31;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem6;
        private ComboBoxEdit CorrCity;
        private ComboBoxEdit CurrentCity;
        private LayoutControlItem layoutItemTerritoryName;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;

        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private EmptySpaceItem emptySpaceItem10;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem11;
        private EmptySpaceItem emptySpaceItem12;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem35;
        private EmptySpaceItem emptySpaceItem29;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem36;
        private EmptySpaceItem emptySpaceItem13;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private EmptySpaceItem emptySpaceItem14;
        private EmptySpaceItem emptySpaceItem16;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private EmptySpaceItem emptySpaceItem17;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem58;
        private EmptySpaceItem emptySpaceItem23;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem61;
        private EmptySpaceItem emptySpaceItem27;
        private EmptySpaceItem emptySpaceItem28;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem62;
        private EmptySpaceItem emptySpaceItem24;
        private LayoutControlItem layoutControlItem63;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem65;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem67;
        private LayoutControlItem layoutControlItem68;
        private LayoutControlItem layoutControlItem69;
        private LayoutControlItem layoutControlItem70;
        private LayoutControlItem layoutControlItem71;
        private LayoutControlItem layoutControlItem72;
        private EmptySpaceItem emptySpaceItem25;
        private EmptySpaceItem emptySpaceItem26;
        private LayoutControlGroup layoutControlGroupAttribute;
        private LookUpEdit PartyType;
        private LookUpEdit PartyGroupId;
        private LookUpEdit TerritoryId;
        private LookUpEdit CurrencyId;
        private LookUpEdit Status;
        private LookUpEdit AccountId;
        private LookUpEdit PartyCategory;
        private LookUpEdit PerCountryId;
        private LookUpEdit PerState;
        private LookUpEdit CorrCountryId;
        private LookUpEdit CorrState;
        private LookUpEdit CurrentCountryId;
        private LookUpEdit CurrentState;
        private LookUpEdit PmtTermsId;
        private EmptySpaceItem emptySpaceItem7;
        private CheckEdit CurrentToCorres;
        private LayoutControlItem layoutControlItem51;
        private EmptySpaceItem emptySpaceItem30;
        private CheckEdit CorresToPerm;
        private CheckEdit CurrentToPerm;
        private LayoutControlItem layoutControlItem74;
        private LayoutControlItem layoutControlItem75;
        private EmptySpaceItem emptySpaceItem32;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem47;
        private EmptySpaceItem emptySpaceItem18;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        private EmptySpaceItem emptySpaceItem20;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem55;
        private EmptySpaceItem emptySpaceItem19;
        private EmptySpaceItem emptySpaceItem21;
        private EmptySpaceItem emptySpaceItem22;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem39;
        private TextEdit txt_Attachments;
        private SimpleButton Attachments;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem24;


        #endregion
        #endregion




        /// <summary>
        /// Field that AddValidations and AddCondition act on; when it is null they only show a
        /// "focus on the field" message.
        /// </summary>
        private Control CurrentFocusedCtrl
        {
            get
            {
                return this.gb;
            }
            set
            {
                this.gb = value;
            }
        }

        /// <summary>
        /// Prefixed with "M" to form the menu key passed to the validation and condition dialogs,
        /// e.g. "12" becomes "M12".
        /// </summary>
        public string menuid
        {
            get
            {
                return this.gd;
            }
            set
            {
                this.gd = value;
            }
        }

        /// <summary>
        /// Builds the designer controls first, then gives FileList1 its column schema.
        /// </summary>
        public ireckUSC_ExecutiveMaster()
        {
            InitializeComponent();
            FileList1.Columns.Add("FileName", typeof(string));
            FileList1.Columns.Add("FileType", typeof(string));
            FileList1.Columns.Add("FileSize", typeof(string));
            FileList1.Columns.Add("FilePath", typeof(string));
            // Turns off the layout control's runtime right-click customization menu, so users
            // cannot rearrange the edit pane.
            layoutControl_Executive.AllowCustomizationMenu = false;
        }

        /// <summary>
        /// Load handler with no body; nothing is initialised on load.
        /// </summary>
        private void ireckUSC_PartyMaster_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills every lookup editor from the loaded record when a PartyId is shown, or resets them
        /// all for a new record; errors go to a message box and are not rethrown.
        /// </summary>
        private void BindLookUPEditorValues()
        {
            try
            {
                if (PartyId.Text != "")
                {
                    // Only the first row is used, so DtVal is expected to hold the single record
                    // being edited.
                    DataRow dw = DtVal.Rows[0];
                    // Convert.ToString turns DBNull into an empty string, so a missing value
                    // leaves the lookup with "" rather than null.
                    PartyGroupId.EditValue = Convert.ToString(dw["PartyGroupId"]);
                    PartyType.EditValue = Convert.ToString(dw["PartyType"]);
                    Status.EditValue = Convert.ToString(dw["Status"]);
                    AccountId.EditValue = Convert.ToString(dw["AccountId"]);
                    CorrCountryId.EditValue = Convert.ToString(dw["CorrCountryId"]);
                    PerCountryId.EditValue = Convert.ToString(dw["PerCountryId"]);
                    CurrentCountryId.EditValue = Convert.ToString(dw["CurrentCountryId"]);
                    CurrencyId.EditValue = Convert.ToString(dw["CurrencyId"]);
                    CurrentState.EditValue = Convert.ToString(dw["CurrentState"]);
                    CorrState.EditValue = Convert.ToString(dw["CorrState"]);
                    PerState.EditValue = Convert.ToString(dw["PerState"]);
                    // The city editors are free-text combo boxes, so their Text is set instead of
                    // an EditValue key.
                    PerCity.Text = Convert.ToString(dw["PerCity"]);
                    CorrCity.Text = Convert.ToString(dw["CorrCity"]);
                    CurrentCity.Text = Convert.ToString(dw["CurrentCity"]);
                    PartyCategory.EditValue = Convert.ToString(dw["PartyCategory"]);
                    PmtTermsId.EditValue = Convert.ToString(dw["PmtTermsId"]);
                    TerritoryId.EditValue = Convert.ToString(dw["TerritoryId"]);
                }
                else
                {
                    // DBNull.Value is assigned so that the lookups show no selection.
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
                    // City combos take an empty string because they hold plain text.
                    PerCity.Text = "";
                    CorrCity.Text = "";
                    CurrentCity.Text = "";
                    PartyCategory.EditValue = DBNull.Value;
                    PartyType.EditValue = DBNull.Value;
                    PmtTermsId.EditValue = DBNull.Value;
                    TerritoryId.EditValue = DBNull.Value;
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message);
            }
        }

        /// <summary>
        /// Shared button handler for the entity lookups; it builds an optional filter and hands the
        /// editor to the common popup with the module name "Executive".
        /// </summary>
        private void EntityButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string whr = "";
                // Only the party group lookup depends on another field; every other lookup opens
                // with an empty filter.
                if (((LookUpEdit)sender).Name == PartyGroupId.Name)
                {
                    if ((PartyType.EditValue != null) && (PartyType.EditValue.ToString() != ""))
                    {
                        // Single quotes are doubled so the value stays inside the SQL literal,
                        // e.g. O'Neil becomes PartyType='O''Neil'.
                        whr = " PartyType='" + PartyType.EditValue.ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        // Without a party type the popup is not opened at all.
                        XtraMessageBox.Show("Select Party Type first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                // The editor's name is passed both as the entity key and as the field name, so
                // editor names must match what the popup expects.
                Current.OpenEntityPopUpLookUpEditor((LookUpEdit)sender, "", "", "Executive", "", ((LookUpEdit)sender).Name, whr, ((LookUpEdit)sender).Name);
            }
            catch (Exception ep)
            {
                XtraMessageBox.Show(ep.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Reloads the drop-down items of whichever city combo was clicked, every time its button
        /// is pressed.
        /// </summary>
        private void CityButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataSet ds1;
            ComboBoxEdit Combo = (ComboBoxEdit)sender;
            try
            {
                // The list always comes from the PerCity column of t_party_master, whatever combo
                // raised the event; ISNULL maps null cities to '', so an empty entry can appear.
                ds1 = Current.NodeService.ExecuteSelectStatement(Current.Profile, "Select distinct isnull(PerCity,'')PerCity from t_party_master");
                // Items are cleared first so that repeated clicks do not append duplicates.
                Combo.Properties.Items.Clear();
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    // Column name matches the alias given in the query.
                    Combo.Properties.Items.Add(dr["PerCity"].ToString());
                }
            }
            catch (Exception ep)
            {
                XtraMessageBox.Show(ep.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Opens the state list for one of the three address blocks, filtered by that block's
        /// country editor.
        /// </summary>
        private void StateButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                LookUpEdit look = (LookUpEdit)sender;
                string cn = "";
                // The editor name picks the country source, e.g. PerState reads PerCountryId.Text;
                // any other name leaves cn empty and ends at the message below.
                if (look.Name == "PerState")
                    cn = PerCountryId.Text;
                else if (look.Name == "CurrentState")
                    cn = CurrentCountryId.Text;
                else if (look.Name == "CorrState")
                    cn = CorrCountryId.Text;
                // A state list is meaningless without a country, so the popup is skipped until one
                // is chosen.
                if (cn == "")
                {
                    XtraMessageBox.Show("Select Country first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Filter on the Countries column with quotes doubled, e.g. Cote d'Ivoire becomes
                // Countries='Cote d''Ivoire'.
                string wheCond = "Countries='" + cn.Replace("'", "''") + "'";
                // The state data is read from the "States" table of the lookup source.
                string[] tableNameToRetrieveColumnFrom = { "States" };
                Current.ReadStateXmlLookUpEdit((LookUpEdit)sender, "State", wheCond, tableNameToRetrieveColumnFrom);
            }
            catch (Exception ep)
            {
                XtraMessageBox.Show(ep.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// When the user leaves a state lookup holding text that matches no list item, this opens
        /// the state search popup seeded with that text.
        /// </summary>
        private void EntityStateLostFocus(object sender, EventArgs e)
        {
            try
            {
                string cn = "";
                LookUpEdit look = (LookUpEdit)sender;
                // ItemIndex is -1 when the text matches no item; blank text and read-only editors
                // are left alone.
                if ((((LookUpEdit)sender).ItemIndex == -1) && (((LookUpEdit)sender).Text.Trim() != "") && !((LookUpEdit)sender).Properties.ReadOnly)
                {
                    if (look.Name == "PerState")
                        cn = PerCountryId.Text;
                    else if (look.Name == "CurrentState")
                        cn = CurrentCountryId.Text;
                    else if (look.Name == "CorrState")
                        cn = CorrCountryId.Text;
                    // The typed text is kept before the country check, so it remains in
                    // LastEditedValue even when the popup is not opened.
                    LastEditedValue = ((LookUpEdit)sender).Text;
                    if (cn == "")
                    {
                        XtraMessageBox.Show("Select Country first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    ((LookUpEdit)sender).Text = "";
                    // At this point the editor is already cleared, so the unmatched text does not
                    // stay in the field; the popup gets it back through LastEditedValue.
                    string wheCond = "Countries='" + cn.Replace("'", "''") + "'";
                    string[] tableNameToRetrieveColumnFrom = { "States" };
                    Current.OpenStatePopUPLookUpEdit((LookUpEdit)sender, LastEditedValue, "State", wheCond, tableNameToRetrieveColumnFrom);
                }
            }
            catch (Exception ep)
            {
                XtraMessageBox.Show(ep.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs on every change of a state lookup and, if its country is empty, warns and moves
        /// focus to the matching country editor.
        /// </summary>
        private void EntityStateEditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string cn = "";

                LookUpEdit look = (LookUpEdit)sender;
                // Same name-to-country mapping as the button and lost-focus handlers.
                if (look.Name == "PerState")
                    cn = PerCountryId.Text;
                else if (look.Name == "CurrentState")
                    cn = CurrentCountryId.Text;
                else if (look.Name == "CorrState")
                    cn = CorrCountryId.Text;
                if (cn == "")
                {
                    XtraMessageBox.Show("Select Country first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // The country editor's name is derived from the state editor's name, e.g.
                    // CurrentState becomes CurrentCountryId; Find searches all nested children of
                    // the layout control.
                    Control[] control = layoutControl_Executive.Controls.Find(look.Name.Replace("State", "CountryId"), true);
                    Control innerControl = null;
                    if (control.Length > 0)
                        innerControl = control[0];
                    innerControl.Focus();
                    // Returns before anything else; when a country is present the method does
                    // nothing.
                    return;
                }
            }
            catch (Exception ep)
            {
                XtraMessageBox.Show(ep.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Shows the business partner search dialog modally for the given lookup and writes the
        /// chosen id back into it.
        /// </summary>
        private void OpenEntityPopUp(LookUpEdit Combo)
        {
            try
            {
                // LastEditedValue is passed as the search seed, so callers must set it before
                // calling.
                iReckoner.Sales.ireckBusinessPartnerFrm NSign = new iReckoner.Sales.ireckBusinessPartnerFrm("", "", "Executive", "", Combo.Name, "", Combo.Name, LastEditedValue, "", Current.TYPE.MASTER);
                NSign.ShowDialog();
                // A null Customer means nothing was picked, and the lookup is then cleared to
                // DBNull.
                if (NSign.Customer != null)
                {
                    // The lookup stores the partner's id as its value, not the displayed text.
                    Combo.EditValue = NSign.CustomerId;
                }
                else
                {
                    Combo.EditValue = DBNull.Value;
                }
            }
            catch (Exception ep)
            {
                // Only the message is carried up; EntityLostFocus catches it and shows it.
                throw new Exception(ep.Message);
            }
        }

        /// <summary>
        /// Same unmatched-text rule as EntityStateLostFocus, but for entity lookups, which need no
        /// country.
        /// </summary>
        private void EntityLostFocus(object sender, EventArgs e)
        {
            try
            {
                if ((((LookUpEdit)sender).ItemIndex == -1) && (((LookUpEdit)sender).Text.Trim() != "") && !((LookUpEdit)sender).Properties.ReadOnly)
                {
                    // Saved before clearing the editor because OpenEntityPopUp reads
                    // LastEditedValue as its seed.
                    LastEditedValue = ((LookUpEdit)sender).Text;
                    ((LookUpEdit)sender).Text = "";
                    OpenEntityPopUp((LookUpEdit)sender);
                }
            }
            catch (Exception ep)
            {
                XtraMessageBox.Show(ep.Message);
            }
        }

        /// <summary>
        /// Opens the validation designer for the focused field and saves the rules it returns to
        /// Val.xml.
        /// </summary>
        internal void AddValidations()
        {
            try
            {
                Control fld = CurrentFocusedCtrl;
                if (fld != null)
                {
                    ValidationControl VC = new ValidationControl();
                    string ValPath = Current.GetGenericFilePath("Val");
                    // Only used as a literal in the schema query below.
                    string TableName = "t_party_master";
                    System.Data.DataTable DtSchema = new System.Data.DataTable();
                    // WHERE 1=2 returns no rows, only the column schema; the focused control's
                    // Name is used as the column name, so it must match a column of
                    // t_party_master.
                    string StSchemaSql = string.Format("select {0} from t_party_master where 1=2", fld.Name);
                    DtSchema = Current.NodeService.TableSchemaReader(Current.Profile, StSchemaSql);
                    // The schema table has one row per selected column, so Rows[0] describes the
                    // focused field and gives its database type name to the dialog.
                    string CName = DtSchema.Rows[0]["DataTypeName"].ToString();
                    // The fixed "00000001" codes and the "M" + menuid key identify where the rules
                    // are stored in the file at ValPath.
                    VC.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", fld.Name,
                            ValPath, CName);
                    // The dialog is modal, so GetXml is read only after the user closes it.
                    VC.ShowDialog();
                    XmlDocument GenDoc = new XmlDocument();
                    GenDoc = VC.GetXml();
                    // A null document means nothing was defined, so the existing file is not
                    // overwritten.
                    if (GenDoc != null)
                    {
                        Current.SaveGenericFile(GenDoc, "Val.xml");
                    }
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ep)
            {
                XtraMessageBox.Show(ep.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Same flow as AddValidations for field conditions: needs a focused field, opens
        /// ConditionForm and saves its XML to Cond.xml.
        /// </summary>
        internal void AddCondition()
        {
            try
            {
                Control fld = CurrentFocusedCtrl;
                if (fld != null)
                {
                    string ConPath = Current.GetGenericFilePath("Cond");
                    // No schema lookup is done here, so any focused control name is accepted.
                    ConditionForm VC = new ConditionForm("00000001", "M" + menuid, "Master",
                        fld.Name, ConPath, null);
                    VC.ShowDialog();
                    XmlDocument GenDoc = new XmlDocument();
                    GenDoc = VC.GetXml();
                    // As with validations, a null result leaves Cond.xml untouched.
                    if (GenDoc != null)
                    {
                        Current.SaveGenericFile(GenDoc, "Cond.xml");
                    }
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ep)
            {
                XtraMessageBox.Show(ep.Message, "iReckoner");
            }
        }
    }
}
