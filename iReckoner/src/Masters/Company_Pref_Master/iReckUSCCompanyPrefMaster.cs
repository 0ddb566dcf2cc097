/*
 * Shows company-wide preferences in one DevExpress layout and hands saving to an embedded data
 * navigator. These preferences cover currencies, date and number formats, password rules, template
 * paths and mail settings. LoadCompanyPref fetches the stored preference rows and a multi-table
 * data set of combo options, renames the option tables by position to match the combo names, and
 * then writes each row into the editor whose Name equals the row's PrefId, choosing how by the
 * editor's exact type. RegisterEventHandler wires focus tracking into CurrentFocusedCtrl, which
 * AddValidations and AddCondition read to decide which field their dialogs apply to. Both refuse
 * with a message until a tracked field has had focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using iReckoner.Browser;
using DevExpress.XtraEditors;
using Validation = iReckoner.Validation;
using System.Xml;
using System.Management;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Linq;


namespace iReckoner.Masters.Company_Pref_Master
{
    public partial class iReckUSCCompanyPrefMaster : UserControl
    {

        // The test mail's body: empty, as .NET reads a null body (Mono's MailMessage fails to send one).
        private Validation ValiDate = null; private string htmlString = "";


        private string _mMailFrom;
       

        private string _mMailFromDisplayName;
       

        private string _mMailTo;
        

        private string _mMailSubject;
        

        private string _mMailBody;
     

        private string _mMailCc;


        private bool _mIsHtmlBody;

        /// <summary>
        /// Root of every preference editor. LoadCompanyPref searches its controls recursively by
        /// name, and RegisterEventHandler walks only its direct children, so an editor must sit
        /// inside it with a Name equal to the stored PrefId to be filled.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl_CompanyPref;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private CheckEdit Company_approval_activation;
        private CheckEdit company_multi_language;
        private ComboBoxEdit Company_rep_currency;
        private ComboBoxEdit Company_local_currency;
        private ComboBoxEdit company_default_app_menu_id;
        private TextEdit company_nature;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private CheckEdit party_credit_limit_check;
        private CheckEdit party_commitment_limit_check;
        private ComboBoxEdit party_default_receipt_method_ap;
        private ComboBoxEdit party_default_payment_method_ar;
        private ComboBoxEdit party_default_pmt_trm_AP;
        private ComboBoxEdit party_default_pmt_trm_AR;
        private ComboBoxEdit party_commision_by;
        private ComboBoxEdit party_dunning_trm_ap;
        private ComboBoxEdit party_dunning_trm_ar;
        private ComboBoxEdit party_submit_credit_voucher;
        private ComboBoxEdit budget_initialization;
        private ComboBoxEdit exchange_rate_posting;
        private ComboBoxEdit thousand_separator;
        private TextEdit decimal_places_percent;
        private TextEdit decimal_places_quantities;
        private TextEdit decimal_places_rates;
        private TextEdit decimal_places_prices;
        private TextEdit decimal_places_amounts;
        private ComboBoxEdit company_date_separator;
        private ComboBoxEdit company_rep_date_format;
        private ComboBoxEdit company_entry_date_format;
        private ComboBoxEdit company_disp_date_format;
        private ComboBoxEdit company_time_zone;
        private ComboBoxEdit company_time_format;
        private ComboBoxEdit company_default_theme;
        private ComboBoxEdit company_default_language;
        private TextEdit path_xml_templates;
        private TextEdit path_attachments_templates;
        private TextEdit path_pictures_templates;
        private TextEdit path_pdf_templates;
        private TextEdit path_excel_templates;
        private TextEdit path_word_templates;
        private CheckEdit pwd_userid_same;
        private CheckEdit pwd_user_cant_chg;
        private CheckEdit pwd_never_expires;
        private CheckEdit pwd_must_Chg;
        private TextEdit pwd_max_size;
        private TextEdit pwd_min_size;
        private CheckEdit pwd_complex;
        private CheckEdit pwd_lock_enable;
        private TextEdit pwd_spl_char;
        private TextEdit pwd_digits;
        private TextEdit pwd_lower_char;
        private TextEdit pwd_upper_char;
        private TextEdit pwd_acc_lock_min;
        private TextEdit pwd_acc_counter_reset;
        private TextEdit pwd_relogin_attempts;
        private CheckEdit pwd_history;
        private TextEdit pwd_history_no;
        private SimpleButton btn_XML;
        private SimpleButton btn_Attachment;
        private SimpleButton btn_Picture;
        private SimpleButton btn_PDF;
        private SimpleButton btn_Excel;
        private SimpleButton btn_Word;
        private DXValidationProvider dxValidationProvider1;
        private DXErrorProvider dxErrorProvider1;
        private ireckUscDataNavigator ireckUscDataNavigator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private TextEdit FinStMonth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private CheckEdit StockCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private TextEdit SMSURL;
        private TextEdit EmailFrom;
        private TextEdit EmaiHostUser;
        private TextEdit EmaiHostPassword;
        private TextEdit EmaiHost;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        /// <summary>
        /// Filled in the constructor from a fixed list rather than from the server. LookUpEdit has
        /// no case in LoadCompanyPref's type switch, so stored preference rows never change this
        /// editor.
        /// </summary>
        private LookUpEdit pwd_min_chg_period;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private TextEdit NewPassword;
        private TextEdit ConfirmPassword;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private SimpleButton submit;
        private TextEdit CurrentPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private TextEdit textEdit1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private TextEdit EmailPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private TextEdit EmailSSL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private SimpleButton EmailTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
       

    
        /// <summary>
        /// Set by CtrlGotFocus to the last text, combo or date editor that received focus. It stays
        /// null until RegisterEventHandler has run and one of those editors has been entered, and
        /// AddValidations and AddCondition both check it for null first.
        /// </summary>
        Control CurrentFocusedCtrl
        {
            get;
            set;
        }

        /// <summary>
        /// Prefixed with "M" to form the menu key passed to the validation and condition dialogs;
        /// for example "12" becomes "M12".
        /// </summary>
        public string menuid
        {
            get;
            set;
        }
    /// <summary>
    /// Replaced in the constructor by the period list. LoadCompanyPref declares a local of the same
    /// name that hides this field, so that method does not touch it.
    /// </summary>
    DataTable dt = new DataTable();
        string reckonerId = "report";
        /// <summary>
        /// Keeps the unmatched text that EntityLostFocus clears out of a combo, so the typed value
        /// is not lost when the box is emptied.
        /// </summary>
        string LastEditedValue = "";
        /// <summary>
        /// Preference rows from ShowMasterData. Table 0 supplies the PrefId, PrefName and ValueName
        /// columns used by LoadCompanyPref, and it is also bound to the navigator so its Position
        /// can act as a row counter.
        /// </summary>
        DataSet ds_ShowBrowserData;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Configures the navigator to be a save bar only: its grid, several layout items and the
        /// validation and condition buttons are hidden. Saving is routed back to this control
        /// through the Save delegate.
        /// </summary>
        public iReckUSCCompanyPrefMaster()
        {
            InitializeComponent();
            ireckUscDataNavigator1.USCdataNavigatorGeneric.Visible = false;
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Gives the navigator this layout, which its own Savelayout and LoadXMLTemplate calls
            // rely on.
            ireckUscDataNavigator1.LayoutCtrl = layoutControl_CompanyPref;
            // The navigator calls SaveCompanyPrefMasterUSC through this delegate when the user
            // saves.
            ireckUscDataNavigator1.Save_Entry = new ireckUscDataNavigator.Save(SaveCompanyPrefMasterUSC);
            ireckUscDataNavigator1.btn_Validation.Visible = false;
            ireckUscDataNavigator1.btn_Condition.Visible = false;
            ireckUscDataNavigator1.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ireckUscDataNavigator1.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ireckUscDataNavigator1.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Value and display members are the same column, so the selected value is the text
                // itself, for example "30 Days", not a day count.
                dt = new DataTable();
                dt.Columns.AddRange(new DataColumn[] { new DataColumn("Period") });
                dt.Rows.Add("None");
                dt.Rows.Add("15 Days");
                dt.Rows.Add("30 Days");
                dt.Rows.Add("90 Days");
                pwd_min_chg_period.Properties.DataSource = dt;
                pwd_min_chg_period.Properties.ValueMember = "Period";
                pwd_min_chg_period.Properties.DisplayMember = "Period";
           
        }

        private void iReckUSCCompanyPrefMaster_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Loads preferences into the editors. It must run after the constructor has bound the
        /// navigator. A failure at any step stops the whole load and shows the full exception text,
        /// so editors after the failing row keep their previous values.
        /// </summary>
        internal void LoadCompanyPref()
        {
            try
            {
                // A new Validation is built for table t_company_pref_master on every call. It is
                // bound to this control, its layout and the validation provider.
                ValiDate = new Validation(this, this.layoutControl_CompanyPref, dxValidationProvider1, "t_company_pref_master");
                ds_ShowBrowserData = Current.NodeService.ShowMasterData(Current.Profile, "CompanyPref");
                // Binding the rows here lets the navigator's Position advance once per written row
                // further down.
                ireckUscDataNavigator1.USCdataNavigatorGeneric.DataSource = ds_ShowBrowserData.Tables[0];
                ireckUscDataNavigator1.Visible = false;
                // One call returns every combo option table. Tables 0 to 17 are then renamed by
                // position alone, so any change in the order the server returns them would attach
                // options to the wrong combos.
                DataSet ds_combo = Current.NodeService.GetMultiPreQueryData(Current.Profile, "CompanyPref_All", "CompanyPref", Convert.ToInt32(Current.TYPE.MASTER));
                ds_combo.Tables[0].TableName = "company_default_app_menu_id";
                ds_combo.Tables[1].TableName = "party_commision_by";
                ds_combo.Tables[2].TableName = "party_default_payment_method_ar";
                ds_combo.Tables[3].TableName = "party_default_receipt_method_ap";
                ds_combo.Tables[4].TableName = "party_submit_credit_voucher";
                ds_combo.Tables[5].TableName = "exchange_rate_posting";
                ds_combo.Tables[6].TableName = "budget_initialization";
                ds_combo.Tables[7].TableName = "company_default_language";
                ds_combo.Tables[8].TableName = "company_default_theme";
                ds_combo.Tables[9].TableName = "company_time_format";
                ds_combo.Tables[10].TableName = "company_time_zone";
                ds_combo.Tables[11].TableName = "company_disp_date_format";
                ds_combo.Tables[12].TableName = "company_entry_date_format";
                ds_combo.Tables[13].TableName = "company_rep_date_format";
                ds_combo.Tables[14].TableName = "company_date_separator";
                ds_combo.Tables[15].TableName = "thousand_separator";
                ds_combo.Tables[16].TableName = "Company_local_currency";
                ds_combo.Tables[17].TableName = "party_default_pmt_trm_AR";
                // The reporting currency offers the same options as the local currency. Table 16
                // is copied and renamed to "Test" before being added, because a DataSet rejects a
                // second table with the same name. It then lands at index 18 and takes its real
                // name.
                DataTable dt = ds_combo.Tables[16].Copy();
                dt.TableName = "Test";
                ds_combo.Tables.Add(dt);
                ds_combo.Tables[18].TableName = "Company_rep_currency";
                // The payment-terms table 17 supplies three more combos. Each Add uses a fresh
                // copy, since a DataTable can belong to only one DataSet. Each copy arrives as
                // "Test1" and is renamed before the next Add, so names never clash. This fills
                // indexes 19, 20 and 21 and leaves 22 tables.
                DataTable dt2 = ds_combo.Tables[17].Copy();
                dt2.TableName = "Test1";
                ds_combo.Tables.Add(dt2.Copy());
                ds_combo.Tables[19].TableName = "party_default_pmt_trm_AP";
                ds_combo.Tables.Add(dt2.Copy());
                ds_combo.Tables[20].TableName = "party_dunning_trm_ar";
                ds_combo.Tables.Add(dt2.Copy());
                ds_combo.Tables[21].TableName = "party_dunning_trm_ap";


                

                foreach (DataRow dr in ds_ShowBrowserData.Tables[0].Rows)
                {
                    // The true argument searches nested containers as well. A row whose PrefId
                    // names no control is skipped and does not advance the navigator position.
                    Control[] cntrl = layoutControl_CompanyPref.Controls.Find(dr["PrefId"].ToString(), true);
                    if (cntrl.Length > 0)
                    {
                        Control con = cntrl[0];
                        // Matching is on the exact full type name, so a ComboBoxEdit is not
                        // treated as a TextEdit even though it derives from it. Editor types not
                        // listed, such as LookUpEdit, receive nothing.
                        string st = con.GetType().ToString();
                        switch (st)
                        {
                            case "DevExpress.XtraEditors.TextEdit":
                                var txtmasterid = (DevExpress.XtraEditors.TextEdit)con;
                                // A database null arrives as DBNull, not null, and its ToString is
                                // empty, so a null stored value blanks the text box.
                                if (dr["PrefName"] != null)
                                    txtmasterid.Text = dr["PrefName"].ToString();
                                break;
                            case "DevExpress.XtraEditors.ComboBoxEdit":
                                ComboBoxEdit combo1 = (ComboBoxEdit)con;
                                string comboname = combo1.Name;
                                // The position advances once per written row. This test keeps the
                                // combo from being filled once the position has reached the row
                                // count.
                                if (ireckUscDataNavigator1.USCdataNavigatorGeneric.Position < ds_ShowBrowserData.Tables[0].Rows.Count)
                                {
                                    // Drop-down combos get their full option list from the table
                                    // named after the combo. Column 0 of each option row is
                                    // compared, trimmed, with the trimmed PrefName. For example, a
                                    // stored "INR " matches an option value "INR" in the third
                                    // row, giving selct 2. With no match selct stays -1 and
                                    // nothing is selected.
                                    if (combo1.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                                    {
                                        combo1.Properties.Items.Clear();
                                        int count = 0, selct = -1;
                                        // Looking up a table name the data set lacks returns null.
                                        // Reading its Rows then throws, and the catch below ends
                                        // the load.
                                        foreach (DataRow ds_combodr in ds_combo.Tables[((Control)combo1).Name.ToString()].Rows)
                                        {
                                            Option opt = new Option(ds_combodr[1].ToString(), Convert.ToString(ds_combodr[0]));
                                            combo1.Properties.Items.Add(opt);

                                            if (ireckUscDataNavigator1.USCdataNavigatorGeneric.Position < ds_ShowBrowserData.Tables[0].Rows.Count && ireckUscDataNavigator1.USCdataNavigatorGeneric.Position > -1)
                                            {
                                                // When several option rows match, the last one wins,
                                                // because selct is overwritten on each match.
                                                if (Convert.ToString(ds_combodr[0]).Trim() == Convert.ToString(dr["PrefName"]).Trim())
                                                    selct = count;
                                            }
                                            count = count + 1;
                                        }
                                        if (dr["PrefName"] != null)
                                            combo1.SelectedIndex = selct;
                                    }
                                    else
                                    {
                                        // Combos whose first button is not the drop-down kind get
                                        // a single item built from the row itself, with ValueName
                                        // as the first argument and PrefName as the second. That
                                        // item is then selected.
                                        combo1.Properties.Items.Clear();
                                        combo1.Properties.Items.Add(new Option(Convert.ToString(dr["ValueName"].ToString()), Convert.ToString(dr["PrefName"])));

                                        if (dr["PrefName"] != null)
                                            combo1.SelectedIndex = 0;
                                    }
                                }
                                break;
                            case "DevExpress.XtraEditors.CheckEdit":
                                CheckEdit chkedit = (CheckEdit)con;
                                // Only the exact text "Y" checks the box. "N", lower-case "y", an
                                // empty string or DBNull all leave it unchecked.
                                if (dr["PrefName"].ToString() == "Y")
                                {
                                    chkedit.Checked = true;
                                }
                                else
                                {
                                    chkedit.Checked = false;
                                }
                                break;
                            case "DevExpress.XtraEditors.DateEdit":
                                DateEdit datecon = (DateEdit)con;
                                datecon.Text = dr["PrefName"].ToString();
                                break;
                        }

                        // Advanced only for rows whose control was found, so the position counts
                        // written rows, not rows read.
                        ireckUscDataNavigator1.USCdataNavigatorGeneric.Position = ireckUscDataNavigator1.USCdataNavigatorGeneric.Position + 1;
                    }
                }
                ireckUscDataNavigator1.LoadXMLTemplate();
                this.ireckUscDataNavigator1.USCdataNavigatorGeneric.Visible = false;
            }
            catch (Exception exc)
            {
                // Shows the full exception text, including the stack trace, rather than just the
                // message.
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// Forwards the form title to the navigator. Failures are shown in a message box and not
        /// passed to the caller.
        /// </summary>
        internal void SetHeaderText(string FormHeader)
        {
            try
            {
                ireckUscDataNavigator1.SetText(FormHeader);
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the button hidden by hiding it whenever it becomes visible. Hiding it raises
        /// VisibleChanged again, but the Visible test stops that second pass.
        /// </summary>
        private void btn_Condition_VisibleChanged(object sender, EventArgs e)
        {
            if (((SimpleButton)sender).Visible)
                ((SimpleButton)sender).Visible = false;
        }
        /// <summary>
        /// Delegates layout saving to the navigator, which was given layoutControl_CompanyPref in
        /// the constructor. Errors are shown, not thrown.
        /// </summary>
        internal void Savelayout()
        {
            try
            {
                ireckUscDataNavigator1.Savelayout();
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "iReckoner");
            }
        }

        #region ---------------------------- Lookups ---------------------------------------------
        private void OpenEntityPopUp(ComboBoxEdit Combo)
        {

        }

        /// <summary>
        /// Runs when focus leaves a combo. If its text matches no item (SelectedIndex -1) and is
        /// not blank, the typed text moves into LastEditedValue and the box is cleared. Read-only
        /// combos keep their text.
        /// </summary>
        private void EntityLostFocus(object sender, EventArgs e)
        {
            if (((ComboBoxEdit)sender).SelectedIndex == -1 && ((ComboBoxEdit)sender).Text.Trim() != "")
            {
                if (((ComboBoxEdit)sender).Properties.ReadOnly == false)
                {
                    LastEditedValue = ((ComboBoxEdit)sender).Text;
                    ((ComboBoxEdit)sender).Text = "";
                    OpenEntityPopUp((ComboBoxEdit)sender);
                }
            }

        }

        /// <summary>
        /// Opens the shared entity popup for the clicked combo, passing its Name in two argument
        /// positions and empty strings in the rest. Errors are shown as a message.
        /// </summary>
        private void EntityButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Current.OpenEntityPopup((ComboBoxEdit)sender, "", "", "", "", ((ComboBoxEdit)sender).Name, "",((ComboBoxEdit)sender).Name ); 
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner");
            }
           
        }
        #endregion

        #region ---------------------------- Validations and Conditions ---------------------------------------------

        /// <summary>
        /// Edits validation rules for the focused field. It needs CurrentFocusedCtrl to be set;
        /// otherwise it asks the user to focus a field.
        /// </summary>
        internal void AddValidations()
        {
            try
            {
                if (CurrentFocusedCtrl != null)
                {
                    ValidationControl Valid = new ValidationControl();
                    string path = Current.GetGenericFilePath("Val");
                    string tableName = "t_company_master";

                    DataTable dtschema = new DataTable();
                    // The field's Name is used as a column of t_company_master. For example,
                    // focusing EmailPort gives "select EmailPort from t_company_master where 1=2".
                    // The false condition returns no data, only the column metadata, whose first
                    // schema row supplies DataTypeName. A field with no matching column makes the
                    // query fail, and the catch shows the message.
                    string query = string.Format("select {0} from t_company_master where 1=2", CurrentFocusedCtrl.Name);
                    dtschema = Current.NodeService.TableSchemaReader(Current.Profile, query);
                    string colType = dtschema.Rows[0]["DataTypeName"].ToString();

                    // The dialog receives the fixed ids "00000001", the "M"-prefixed menu id, the
                    // field name, the "Val" file path and the column type, and runs modally.
                    Valid.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", CurrentFocusedCtrl.Name, path, colType);
                    Valid.ShowDialog();

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc = Valid.GetXml();
                    // Only a non-null document is written back to Val.xml, so a dialog that
                    // returns none leaves the file as it was.
                    if (xmlDoc != null)
                    {
                        Current.SaveGenericFile(xmlDoc, "Val.xml");
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner");
            }

        }

        /// <summary>
        /// Edits display or entry conditions for the focused field in the same way as
        /// AddValidations, but without a schema lookup. The result is written to Cond.xml only when
        /// the dialog returns a document.
        /// </summary>
        internal void AddCondition()
        {
            try
            {
                if (CurrentFocusedCtrl != null)
                {
                    string path = Current.GetGenericFilePath("Cond");
                    ConditionForm con = new ConditionForm("00000001", "M" + menuid, "Master", CurrentFocusedCtrl.Name, path, null);
                    con.ShowDialog();

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc = con.GetXml();
                    if (xmlDoc != null)
                    {
                        Current.SaveGenericFile(xmlDoc, "Cond.xml");
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner");
            }

        }
        #endregion
     



        #region ----------------- Event Register -----------------------
        /// <summary>
        /// Attaches focus tracking to direct children of the layout whose exact type is TextEdit,
        /// ComboBoxEdit or DateEdit, so check boxes and the LookUpEdit are never tracked. Each call
        /// adds the handler again. That does no harm, since the handler only stores the sender.
        /// </summary>
        internal void RegisterEventHandler()
        {
            try
            {
                foreach (Control con in layoutControl_CompanyPref.Controls)
                {
                    string ouappctName = con.GetType().ToString();
                    switch (ouappctName)
                    {
                        case "DevExpress.XtraEditors.TextEdit":
                        case "DevExpress.XtraEditors.ComboBoxEdit":
                        case "DevExpress.XtraEditors.DateEdit":
                            con.GotFocus += new EventHandler(CtrlGotFocus);
                            break;
                        default:
                            break;
                    }


                }
            }
            catch (Exception exc)
            {
                // The rethrown exception carries only the original message, so callers see neither
                // the original type nor its stack.
                throw new Exception(exc.Message);
            }
        }
        /// <summary>
        /// Records the control that just received focus. AddValidations and AddCondition use it as
        /// the target field.
        /// </summary>
        private void CtrlGotFocus(object sender, EventArgs e)
        {
            try
            {
                CurrentFocusedCtrl = (Control)sender;
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        #endregion

    }

    
}
