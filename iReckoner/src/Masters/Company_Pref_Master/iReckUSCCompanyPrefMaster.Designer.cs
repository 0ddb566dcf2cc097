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
    partial class iReckUSCCompanyPrefMaster
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_CompanyPref = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Company_approval_activation = new CheckEdit();
            this.company_multi_language = new CheckEdit();
            this.Company_rep_currency = new ComboBoxEdit();
            this.Company_local_currency = new ComboBoxEdit();
            this.company_default_app_menu_id = new ComboBoxEdit();
            this.company_nature = new TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.party_credit_limit_check = new CheckEdit();
            this.party_commitment_limit_check = new CheckEdit();
            this.party_default_receipt_method_ap = new ComboBoxEdit();
            this.party_default_payment_method_ar = new ComboBoxEdit();
            this.party_default_pmt_trm_AP = new ComboBoxEdit();
            this.party_default_pmt_trm_AR = new ComboBoxEdit();
            this.party_commision_by = new ComboBoxEdit();
            this.party_dunning_trm_ap = new ComboBoxEdit();
            this.party_dunning_trm_ar = new ComboBoxEdit();
            this.party_submit_credit_voucher = new ComboBoxEdit();
            this.budget_initialization = new ComboBoxEdit();
            this.exchange_rate_posting = new ComboBoxEdit();
            this.thousand_separator = new ComboBoxEdit();
            this.decimal_places_percent = new TextEdit();
            this.decimal_places_quantities = new TextEdit();
            this.decimal_places_rates = new TextEdit();
            this.decimal_places_prices = new TextEdit();
            this.decimal_places_amounts = new TextEdit();
            this.company_date_separator = new ComboBoxEdit();
            this.company_rep_date_format = new ComboBoxEdit();
            this.company_entry_date_format = new ComboBoxEdit();
            this.company_disp_date_format = new ComboBoxEdit();
            this.company_time_zone = new ComboBoxEdit();
            this.company_time_format = new ComboBoxEdit();
            this.company_default_theme = new ComboBoxEdit();
            this.company_default_language = new ComboBoxEdit();
            this.path_xml_templates = new TextEdit();
            this.path_attachments_templates = new TextEdit();
            this.path_pictures_templates = new TextEdit();
            this.path_pdf_templates = new TextEdit();
            this.path_excel_templates = new TextEdit();
            this.path_word_templates = new TextEdit();
            this.pwd_userid_same = new CheckEdit();
            this.pwd_user_cant_chg = new CheckEdit();
            this.pwd_never_expires = new CheckEdit();
            this.pwd_must_Chg = new CheckEdit();
            this.pwd_max_size = new TextEdit();
            this.pwd_min_size = new TextEdit();
            this.pwd_complex = new CheckEdit();
            this.pwd_lock_enable = new CheckEdit();
            this.pwd_spl_char = new TextEdit();
            this.pwd_digits = new TextEdit();
            this.pwd_lower_char = new TextEdit();
            this.pwd_upper_char = new TextEdit();
            this.pwd_acc_lock_min = new TextEdit();
            this.pwd_acc_counter_reset = new TextEdit();
            this.pwd_relogin_attempts = new TextEdit();
            this.pwd_history = new CheckEdit();
            this.pwd_history_no = new TextEdit();
            this.btn_XML = new SimpleButton();
            this.btn_Attachment = new SimpleButton();
            this.btn_Picture = new SimpleButton();
            this.btn_PDF = new SimpleButton();
            this.btn_Excel = new SimpleButton();
            this.btn_Word = new SimpleButton();
            this.dxValidationProvider1 = new DXValidationProvider();
            this.dxErrorProvider1 = new DXErrorProvider();
            this.ireckUscDataNavigator1 = new ireckUscDataNavigator();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FinStMonth = new TextEdit();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.StockCheck = new CheckEdit();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SMSURL = new TextEdit();
            this.EmailFrom = new TextEdit();
            this.EmaiHostUser = new TextEdit();
            this.EmaiHostPassword = new TextEdit();
            this.EmaiHost = new TextEdit();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pwd_min_chg_period = new LookUpEdit();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NewPassword = new TextEdit();
            this.ConfirmPassword = new TextEdit();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.submit = new SimpleButton();
            this.CurrentPassword = new TextEdit();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.textEdit1 = new TextEdit();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.EmailPort = new TextEdit();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmailSSL = new TextEdit();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmailTest = new SimpleButton();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_CompanyPref)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_CompanyPref
            // 
            this.layoutControl_CompanyPref.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_CompanyPref.Name = "layoutControl_CompanyPref";
            this.layoutControl_CompanyPref.Root = this.layoutControlGroup1;
            this.layoutControl_CompanyPref.Controls.Add(this.Company_approval_activation);
            this.layoutControl_CompanyPref.Controls.Add(this.company_multi_language);
            this.layoutControl_CompanyPref.Controls.Add(this.Company_rep_currency);
            this.layoutControl_CompanyPref.Controls.Add(this.Company_local_currency);
            this.layoutControl_CompanyPref.Controls.Add(this.company_default_app_menu_id);
            this.layoutControl_CompanyPref.Controls.Add(this.company_nature);
            this.layoutControl_CompanyPref.Controls.Add(this.party_credit_limit_check);
            this.layoutControl_CompanyPref.Controls.Add(this.party_commitment_limit_check);
            this.layoutControl_CompanyPref.Controls.Add(this.party_default_receipt_method_ap);
            this.layoutControl_CompanyPref.Controls.Add(this.party_default_payment_method_ar);
            this.layoutControl_CompanyPref.Controls.Add(this.party_default_pmt_trm_AP);
            this.layoutControl_CompanyPref.Controls.Add(this.party_default_pmt_trm_AR);
            this.layoutControl_CompanyPref.Controls.Add(this.party_commision_by);
            this.layoutControl_CompanyPref.Controls.Add(this.party_dunning_trm_ap);
            this.layoutControl_CompanyPref.Controls.Add(this.party_dunning_trm_ar);
            this.layoutControl_CompanyPref.Controls.Add(this.party_submit_credit_voucher);
            this.layoutControl_CompanyPref.Controls.Add(this.budget_initialization);
            this.layoutControl_CompanyPref.Controls.Add(this.exchange_rate_posting);
            this.layoutControl_CompanyPref.Controls.Add(this.thousand_separator);
            this.layoutControl_CompanyPref.Controls.Add(this.decimal_places_percent);
            this.layoutControl_CompanyPref.Controls.Add(this.decimal_places_quantities);
            this.layoutControl_CompanyPref.Controls.Add(this.decimal_places_rates);
            this.layoutControl_CompanyPref.Controls.Add(this.decimal_places_prices);
            this.layoutControl_CompanyPref.Controls.Add(this.decimal_places_amounts);
            this.layoutControl_CompanyPref.Controls.Add(this.company_date_separator);
            this.layoutControl_CompanyPref.Controls.Add(this.company_rep_date_format);
            this.layoutControl_CompanyPref.Controls.Add(this.company_entry_date_format);
            this.layoutControl_CompanyPref.Controls.Add(this.company_disp_date_format);
            this.layoutControl_CompanyPref.Controls.Add(this.company_time_zone);
            this.layoutControl_CompanyPref.Controls.Add(this.company_time_format);
            this.layoutControl_CompanyPref.Controls.Add(this.company_default_theme);
            this.layoutControl_CompanyPref.Controls.Add(this.company_default_language);
            this.layoutControl_CompanyPref.Controls.Add(this.path_xml_templates);
            this.layoutControl_CompanyPref.Controls.Add(this.path_attachments_templates);
            this.layoutControl_CompanyPref.Controls.Add(this.path_pictures_templates);
            this.layoutControl_CompanyPref.Controls.Add(this.path_pdf_templates);
            this.layoutControl_CompanyPref.Controls.Add(this.path_excel_templates);
            this.layoutControl_CompanyPref.Controls.Add(this.path_word_templates);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_userid_same);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_user_cant_chg);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_never_expires);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_must_Chg);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_max_size);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_min_size);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_complex);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_lock_enable);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_spl_char);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_digits);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_lower_char);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_upper_char);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_acc_lock_min);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_acc_counter_reset);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_relogin_attempts);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_history);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_history_no);
            this.layoutControl_CompanyPref.Controls.Add(this.btn_XML);
            this.layoutControl_CompanyPref.Controls.Add(this.btn_Attachment);
            this.layoutControl_CompanyPref.Controls.Add(this.btn_Picture);
            this.layoutControl_CompanyPref.Controls.Add(this.btn_PDF);
            this.layoutControl_CompanyPref.Controls.Add(this.btn_Excel);
            this.layoutControl_CompanyPref.Controls.Add(this.btn_Word);
            this.layoutControl_CompanyPref.Controls.Add(this.ireckUscDataNavigator1);
            this.layoutControl_CompanyPref.Controls.Add(this.FinStMonth);
            this.layoutControl_CompanyPref.Controls.Add(this.StockCheck);
            this.layoutControl_CompanyPref.Controls.Add(this.SMSURL);
            this.layoutControl_CompanyPref.Controls.Add(this.EmailFrom);
            this.layoutControl_CompanyPref.Controls.Add(this.EmaiHostUser);
            this.layoutControl_CompanyPref.Controls.Add(this.EmaiHostPassword);
            this.layoutControl_CompanyPref.Controls.Add(this.EmaiHost);
            this.layoutControl_CompanyPref.Controls.Add(this.pwd_min_chg_period);
            this.layoutControl_CompanyPref.Controls.Add(this.NewPassword);
            this.layoutControl_CompanyPref.Controls.Add(this.ConfirmPassword);
            this.layoutControl_CompanyPref.Controls.Add(this.submit);
            this.layoutControl_CompanyPref.Controls.Add(this.CurrentPassword);
            this.layoutControl_CompanyPref.Controls.Add(this.textEdit1);
            this.layoutControl_CompanyPref.Controls.Add(this.EmailPort);
            this.layoutControl_CompanyPref.Controls.Add(this.EmailSSL);
            this.layoutControl_CompanyPref.Controls.Add(this.EmailTest);
            // 
            // Company_approval_activation
            // 
            this.Company_approval_activation.Name = "Company_approval_activation";
            this.Company_approval_activation.Text = "Company_approval_activation";
            this.Company_approval_activation.StyleController = this.layoutControl_CompanyPref;
            // 
            // company_multi_language
            // 
            this.company_multi_language.Name = "company_multi_language";
            this.company_multi_language.Text = "company_multi_language";
            this.company_multi_language.StyleController = this.layoutControl_CompanyPref;
            // 
            // Company_rep_currency
            // 
            this.Company_rep_currency.Name = "Company_rep_currency";
            this.Company_rep_currency.StyleController = this.layoutControl_CompanyPref;
            // 
            // Company_local_currency
            // 
            this.Company_local_currency.Name = "Company_local_currency";
            this.Company_local_currency.StyleController = this.layoutControl_CompanyPref;
            // 
            // company_default_app_menu_id
            // 
            this.company_default_app_menu_id.Name = "company_default_app_menu_id";
            this.company_default_app_menu_id.StyleController = this.layoutControl_CompanyPref;
            // 
            // company_nature
            // 
            this.company_nature.Name = "company_nature";
            this.company_nature.StyleController = this.layoutControl_CompanyPref;
            // 
            // party_credit_limit_check
            // 
            this.party_credit_limit_check.Name = "party_credit_limit_check";
            this.party_credit_limit_check.Text = "party_credit_limit_check";
            this.party_credit_limit_check.StyleController = this.layoutControl_CompanyPref;
            // 
            // party_commitment_limit_check
            // 
            this.party_commitment_limit_check.Name = "party_commitment_limit_check";
            this.party_commitment_limit_check.Text = "party_commitment_limit_check";
            this.party_commitment_limit_check.StyleController = this.layoutControl_CompanyPref;
            // 
            // party_default_receipt_method_ap
            // 
            this.party_default_receipt_method_ap.Name = "party_default_receipt_method_ap";
            this.party_default_receipt_method_ap.StyleController = this.layoutControl_CompanyPref;
            // 
            // party_default_payment_method_ar
            // 
            this.party_default_payment_method_ar.Name = "party_default_payment_method_ar";
            this.party_default_payment_method_ar.StyleController = this.layoutControl_CompanyPref;
            // 
            // party_default_pmt_trm_AP
            // 
            this.party_default_pmt_trm_AP.Name = "party_default_pmt_trm_AP";
            this.party_default_pmt_trm_AP.StyleController = this.layoutControl_CompanyPref;
            // 
            // party_default_pmt_trm_AR
            // 
            this.party_default_pmt_trm_AR.Name = "party_default_pmt_trm_AR";
            this.party_default_pmt_trm_AR.StyleController = this.layoutControl_CompanyPref;
            // 
            // party_commision_by
            // 
            this.party_commision_by.Name = "party_commision_by";
            this.party_commision_by.StyleController = this.layoutControl_CompanyPref;
            // 
            // party_dunning_trm_ap
            // 
            this.party_dunning_trm_ap.Name = "party_dunning_trm_ap";
            this.party_dunning_trm_ap.StyleController = this.layoutControl_CompanyPref;
            // 
            // party_dunning_trm_ar
            // 
            this.party_dunning_trm_ar.Name = "party_dunning_trm_ar";
            this.party_dunning_trm_ar.StyleController = this.layoutControl_CompanyPref;
            // 
            // party_submit_credit_voucher
            // 
            this.party_submit_credit_voucher.Name = "party_submit_credit_voucher";
            this.party_submit_credit_voucher.StyleController = this.layoutControl_CompanyPref;
            // 
            // budget_initialization
            // 
            this.budget_initialization.Name = "budget_initialization";
            this.budget_initialization.StyleController = this.layoutControl_CompanyPref;
            // 
            // exchange_rate_posting
            // 
            this.exchange_rate_posting.Name = "exchange_rate_posting";
            this.exchange_rate_posting.StyleController = this.layoutControl_CompanyPref;
            // 
            // thousand_separator
            // 
            this.thousand_separator.Name = "thousand_separator";
            this.thousand_separator.StyleController = this.layoutControl_CompanyPref;
            // 
            // decimal_places_percent
            // 
            this.decimal_places_percent.Name = "decimal_places_percent";
            this.decimal_places_percent.StyleController = this.layoutControl_CompanyPref;
            // 
            // decimal_places_quantities
            // 
            this.decimal_places_quantities.Name = "decimal_places_quantities";
            this.decimal_places_quantities.StyleController = this.layoutControl_CompanyPref;
            // 
            // decimal_places_rates
            // 
            this.decimal_places_rates.Name = "decimal_places_rates";
            this.decimal_places_rates.StyleController = this.layoutControl_CompanyPref;
            // 
            // decimal_places_prices
            // 
            this.decimal_places_prices.Name = "decimal_places_prices";
            this.decimal_places_prices.StyleController = this.layoutControl_CompanyPref;
            // 
            // decimal_places_amounts
            // 
            this.decimal_places_amounts.Name = "decimal_places_amounts";
            this.decimal_places_amounts.StyleController = this.layoutControl_CompanyPref;
            // 
            // company_date_separator
            // 
            this.company_date_separator.Name = "company_date_separator";
            this.company_date_separator.StyleController = this.layoutControl_CompanyPref;
            // 
            // company_rep_date_format
            // 
            this.company_rep_date_format.Name = "company_rep_date_format";
            this.company_rep_date_format.StyleController = this.layoutControl_CompanyPref;
            // 
            // company_entry_date_format
            // 
            this.company_entry_date_format.Name = "company_entry_date_format";
            this.company_entry_date_format.StyleController = this.layoutControl_CompanyPref;
            // 
            // company_disp_date_format
            // 
            this.company_disp_date_format.Name = "company_disp_date_format";
            this.company_disp_date_format.StyleController = this.layoutControl_CompanyPref;
            // 
            // company_time_zone
            // 
            this.company_time_zone.Name = "company_time_zone";
            this.company_time_zone.StyleController = this.layoutControl_CompanyPref;
            // 
            // company_time_format
            // 
            this.company_time_format.Name = "company_time_format";
            this.company_time_format.StyleController = this.layoutControl_CompanyPref;
            // 
            // company_default_theme
            // 
            this.company_default_theme.Name = "company_default_theme";
            this.company_default_theme.StyleController = this.layoutControl_CompanyPref;
            // 
            // company_default_language
            // 
            this.company_default_language.Name = "company_default_language";
            this.company_default_language.StyleController = this.layoutControl_CompanyPref;
            // 
            // path_xml_templates
            // 
            this.path_xml_templates.Name = "path_xml_templates";
            this.path_xml_templates.StyleController = this.layoutControl_CompanyPref;
            // 
            // path_attachments_templates
            // 
            this.path_attachments_templates.Name = "path_attachments_templates";
            this.path_attachments_templates.StyleController = this.layoutControl_CompanyPref;
            // 
            // path_pictures_templates
            // 
            this.path_pictures_templates.Name = "path_pictures_templates";
            this.path_pictures_templates.StyleController = this.layoutControl_CompanyPref;
            // 
            // path_pdf_templates
            // 
            this.path_pdf_templates.Name = "path_pdf_templates";
            this.path_pdf_templates.StyleController = this.layoutControl_CompanyPref;
            // 
            // path_excel_templates
            // 
            this.path_excel_templates.Name = "path_excel_templates";
            this.path_excel_templates.StyleController = this.layoutControl_CompanyPref;
            // 
            // path_word_templates
            // 
            this.path_word_templates.Name = "path_word_templates";
            this.path_word_templates.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_userid_same
            // 
            this.pwd_userid_same.Name = "pwd_userid_same";
            this.pwd_userid_same.Text = "pwd_userid_same";
            this.pwd_userid_same.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_user_cant_chg
            // 
            this.pwd_user_cant_chg.Name = "pwd_user_cant_chg";
            this.pwd_user_cant_chg.Text = "pwd_user_cant_chg";
            this.pwd_user_cant_chg.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_never_expires
            // 
            this.pwd_never_expires.Name = "pwd_never_expires";
            this.pwd_never_expires.Text = "pwd_never_expires";
            this.pwd_never_expires.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_must_Chg
            // 
            this.pwd_must_Chg.Name = "pwd_must_Chg";
            this.pwd_must_Chg.Text = "pwd_must_Chg";
            this.pwd_must_Chg.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_max_size
            // 
            this.pwd_max_size.Name = "pwd_max_size";
            this.pwd_max_size.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_min_size
            // 
            this.pwd_min_size.Name = "pwd_min_size";
            this.pwd_min_size.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_complex
            // 
            this.pwd_complex.Name = "pwd_complex";
            this.pwd_complex.Text = "pwd_complex";
            this.pwd_complex.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_lock_enable
            // 
            this.pwd_lock_enable.Name = "pwd_lock_enable";
            this.pwd_lock_enable.Text = "pwd_lock_enable";
            this.pwd_lock_enable.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_spl_char
            // 
            this.pwd_spl_char.Name = "pwd_spl_char";
            this.pwd_spl_char.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_digits
            // 
            this.pwd_digits.Name = "pwd_digits";
            this.pwd_digits.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_lower_char
            // 
            this.pwd_lower_char.Name = "pwd_lower_char";
            this.pwd_lower_char.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_upper_char
            // 
            this.pwd_upper_char.Name = "pwd_upper_char";
            this.pwd_upper_char.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_acc_lock_min
            // 
            this.pwd_acc_lock_min.Name = "pwd_acc_lock_min";
            this.pwd_acc_lock_min.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_acc_counter_reset
            // 
            this.pwd_acc_counter_reset.Name = "pwd_acc_counter_reset";
            this.pwd_acc_counter_reset.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_relogin_attempts
            // 
            this.pwd_relogin_attempts.Name = "pwd_relogin_attempts";
            this.pwd_relogin_attempts.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_history
            // 
            this.pwd_history.Name = "pwd_history";
            this.pwd_history.Text = "pwd_history";
            this.pwd_history.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_history_no
            // 
            this.pwd_history_no.Name = "pwd_history_no";
            this.pwd_history_no.StyleController = this.layoutControl_CompanyPref;
            // 
            // btn_XML
            // 
            this.btn_XML.Name = "btn_XML";
            this.btn_XML.Text = "btn_XML";
            // 
            // btn_Attachment
            // 
            this.btn_Attachment.Name = "btn_Attachment";
            this.btn_Attachment.Text = "btn_Attachment";
            // 
            // btn_Picture
            // 
            this.btn_Picture.Name = "btn_Picture";
            this.btn_Picture.Text = "btn_Picture";
            // 
            // btn_PDF
            // 
            this.btn_PDF.Name = "btn_PDF";
            this.btn_PDF.Text = "btn_PDF";
            // 
            // btn_Excel
            // 
            this.btn_Excel.Name = "btn_Excel";
            this.btn_Excel.Text = "btn_Excel";
            // 
            // btn_Word
            // 
            this.btn_Word.Name = "btn_Word";
            this.btn_Word.Text = "btn_Word";
            // 
            // ireckUscDataNavigator1
            // 
            this.ireckUscDataNavigator1.Name = "ireckUscDataNavigator1";
            // 
            // FinStMonth
            // 
            this.FinStMonth.Name = "FinStMonth";
            this.FinStMonth.StyleController = this.layoutControl_CompanyPref;
            // 
            // StockCheck
            // 
            this.StockCheck.Name = "StockCheck";
            this.StockCheck.Text = "StockCheck";
            this.StockCheck.StyleController = this.layoutControl_CompanyPref;
            // 
            // SMSURL
            // 
            this.SMSURL.Name = "SMSURL";
            this.SMSURL.StyleController = this.layoutControl_CompanyPref;
            // 
            // EmailFrom
            // 
            this.EmailFrom.Name = "EmailFrom";
            this.EmailFrom.StyleController = this.layoutControl_CompanyPref;
            // 
            // EmaiHostUser
            // 
            this.EmaiHostUser.Name = "EmaiHostUser";
            this.EmaiHostUser.StyleController = this.layoutControl_CompanyPref;
            // 
            // EmaiHostPassword
            // 
            this.EmaiHostPassword.Name = "EmaiHostPassword";
            this.EmaiHostPassword.StyleController = this.layoutControl_CompanyPref;
            // 
            // EmaiHost
            // 
            this.EmaiHost.Name = "EmaiHost";
            this.EmaiHost.StyleController = this.layoutControl_CompanyPref;
            // 
            // pwd_min_chg_period
            // 
            this.pwd_min_chg_period.Name = "pwd_min_chg_period";
            this.pwd_min_chg_period.StyleController = this.layoutControl_CompanyPref;
            // 
            // NewPassword
            // 
            this.NewPassword.Name = "NewPassword";
            this.NewPassword.StyleController = this.layoutControl_CompanyPref;
            // 
            // ConfirmPassword
            // 
            this.ConfirmPassword.Name = "ConfirmPassword";
            this.ConfirmPassword.StyleController = this.layoutControl_CompanyPref;
            // 
            // submit
            // 
            this.submit.Name = "submit";
            this.submit.Text = "submit";
            // 
            // CurrentPassword
            // 
            this.CurrentPassword.Name = "CurrentPassword";
            this.CurrentPassword.StyleController = this.layoutControl_CompanyPref;
            // 
            // textEdit1
            // 
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.layoutControl_CompanyPref;
            // 
            // EmailPort
            // 
            this.EmailPort.Name = "EmailPort";
            this.EmailPort.StyleController = this.layoutControl_CompanyPref;
            // 
            // EmailSSL
            // 
            this.EmailSSL.Name = "EmailSSL";
            this.EmailSSL.StyleController = this.layoutControl_CompanyPref;
            // 
            // EmailTest
            // 
            this.EmailTest.Name = "EmailTest";
            this.EmailTest.Text = "EmailTest";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.Company_approval_activation;
            this.layoutControlItem1.Text = "Company_approval_activation";
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlItem2.Control = this.company_multi_language;
            this.layoutControlItem2.Text = "company_multi_language";
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlGroup1.AddItem(this.layoutControlItem2);
            this.layoutControlItem3.Control = this.Company_rep_currency;
            this.layoutControlItem3.Text = "Company_rep_currency";
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlGroup1.AddItem(this.layoutControlItem3);
            this.layoutControlItem4.Control = this.Company_local_currency;
            this.layoutControlItem4.Text = "Company_local_currency";
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlGroup1.AddItem(this.layoutControlItem4);
            this.layoutControlItem5.Control = this.company_default_app_menu_id;
            this.layoutControlItem5.Text = "company_default_app_menu_id";
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlGroup1.AddItem(this.layoutControlItem5);
            this.layoutControlItem6.Control = this.company_nature;
            this.layoutControlItem6.Text = "company_nature";
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlGroup1.AddItem(this.layoutControlItem6);
            this.layoutControlItem64.Control = this.party_credit_limit_check;
            this.layoutControlItem64.Text = "party_credit_limit_check";
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlGroup1.AddItem(this.layoutControlItem64);
            this.layoutControlItem7.Control = this.party_commitment_limit_check;
            this.layoutControlItem7.Text = "party_commitment_limit_check";
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlGroup1.AddItem(this.layoutControlItem7);
            this.layoutControlItem8.Control = this.party_default_receipt_method_ap;
            this.layoutControlItem8.Text = "party_default_receipt_method_ap";
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlGroup1.AddItem(this.layoutControlItem8);
            this.layoutControlItem9.Control = this.party_default_payment_method_ar;
            this.layoutControlItem9.Text = "party_default_payment_method_ar";
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlGroup1.AddItem(this.layoutControlItem9);
            this.layoutControlItem10.Control = this.party_default_pmt_trm_AP;
            this.layoutControlItem10.Text = "party_default_pmt_trm_AP";
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlGroup1.AddItem(this.layoutControlItem10);
            this.layoutControlItem11.Control = this.party_default_pmt_trm_AR;
            this.layoutControlItem11.Text = "party_default_pmt_trm_AR";
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlGroup1.AddItem(this.layoutControlItem11);
            this.layoutControlItem12.Control = this.party_commision_by;
            this.layoutControlItem12.Text = "party_commision_by";
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlGroup1.AddItem(this.layoutControlItem12);
            this.layoutControlItem13.Control = this.party_dunning_trm_ap;
            this.layoutControlItem13.Text = "party_dunning_trm_ap";
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlGroup1.AddItem(this.layoutControlItem13);
            this.layoutControlItem14.Control = this.party_dunning_trm_ar;
            this.layoutControlItem14.Text = "party_dunning_trm_ar";
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlGroup1.AddItem(this.layoutControlItem14);
            this.layoutControlItem15.Control = this.party_submit_credit_voucher;
            this.layoutControlItem15.Text = "party_submit_credit_voucher";
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlGroup1.AddItem(this.layoutControlItem15);
            this.layoutControlItem16.Control = this.budget_initialization;
            this.layoutControlItem16.Text = "budget_initialization";
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlGroup1.AddItem(this.layoutControlItem16);
            this.layoutControlItem17.Control = this.exchange_rate_posting;
            this.layoutControlItem17.Text = "exchange_rate_posting";
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlGroup1.AddItem(this.layoutControlItem17);
            this.layoutControlItem18.Control = this.thousand_separator;
            this.layoutControlItem18.Text = "thousand_separator";
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlGroup1.AddItem(this.layoutControlItem18);
            this.layoutControlItem19.Control = this.decimal_places_percent;
            this.layoutControlItem19.Text = "decimal_places_percent";
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlGroup1.AddItem(this.layoutControlItem19);
            this.layoutControlItem20.Control = this.decimal_places_quantities;
            this.layoutControlItem20.Text = "decimal_places_quantities";
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlGroup1.AddItem(this.layoutControlItem20);
            this.layoutControlItem21.Control = this.decimal_places_rates;
            this.layoutControlItem21.Text = "decimal_places_rates";
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlGroup1.AddItem(this.layoutControlItem21);
            this.layoutControlItem22.Control = this.decimal_places_prices;
            this.layoutControlItem22.Text = "decimal_places_prices";
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlGroup1.AddItem(this.layoutControlItem22);
            this.layoutControlItem23.Control = this.decimal_places_amounts;
            this.layoutControlItem23.Text = "decimal_places_amounts";
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlGroup1.AddItem(this.layoutControlItem23);
            this.layoutControlItem24.Control = this.company_date_separator;
            this.layoutControlItem24.Text = "company_date_separator";
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlGroup1.AddItem(this.layoutControlItem24);
            this.layoutControlItem25.Control = this.company_rep_date_format;
            this.layoutControlItem25.Text = "company_rep_date_format";
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlGroup1.AddItem(this.layoutControlItem25);
            this.layoutControlItem26.Control = this.company_entry_date_format;
            this.layoutControlItem26.Text = "company_entry_date_format";
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlGroup1.AddItem(this.layoutControlItem26);
            this.layoutControlItem27.Control = this.company_disp_date_format;
            this.layoutControlItem27.Text = "company_disp_date_format";
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlGroup1.AddItem(this.layoutControlItem27);
            this.layoutControlItem28.Control = this.company_time_zone;
            this.layoutControlItem28.Text = "company_time_zone";
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlGroup1.AddItem(this.layoutControlItem28);
            this.layoutControlItem29.Control = this.company_time_format;
            this.layoutControlItem29.Text = "company_time_format";
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlGroup1.AddItem(this.layoutControlItem29);
            this.layoutControlItem30.Control = this.company_default_theme;
            this.layoutControlItem30.Text = "company_default_theme";
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlGroup1.AddItem(this.layoutControlItem30);
            this.layoutControlItem31.Control = this.company_default_language;
            this.layoutControlItem31.Text = "company_default_language";
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlGroup1.AddItem(this.layoutControlItem31);
            this.layoutControlItem32.Control = this.path_xml_templates;
            this.layoutControlItem32.Text = "path_xml_templates";
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlGroup1.AddItem(this.layoutControlItem32);
            this.layoutControlItem33.Control = this.path_attachments_templates;
            this.layoutControlItem33.Text = "path_attachments_templates";
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlGroup1.AddItem(this.layoutControlItem33);
            this.layoutControlItem34.Control = this.path_pictures_templates;
            this.layoutControlItem34.Text = "path_pictures_templates";
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlGroup1.AddItem(this.layoutControlItem34);
            this.layoutControlItem35.Control = this.path_pdf_templates;
            this.layoutControlItem35.Text = "path_pdf_templates";
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlGroup1.AddItem(this.layoutControlItem35);
            this.layoutControlItem36.Control = this.path_excel_templates;
            this.layoutControlItem36.Text = "path_excel_templates";
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlGroup1.AddItem(this.layoutControlItem36);
            this.layoutControlItem37.Control = this.path_word_templates;
            this.layoutControlItem37.Text = "path_word_templates";
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlGroup1.AddItem(this.layoutControlItem37);
            this.layoutControlItem38.Control = this.pwd_userid_same;
            this.layoutControlItem38.Text = "pwd_userid_same";
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlGroup1.AddItem(this.layoutControlItem38);
            this.layoutControlItem58.Control = this.pwd_user_cant_chg;
            this.layoutControlItem58.Text = "pwd_user_cant_chg";
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlGroup1.AddItem(this.layoutControlItem58);
            this.layoutControlItem59.Control = this.pwd_never_expires;
            this.layoutControlItem59.Text = "pwd_never_expires";
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlGroup1.AddItem(this.layoutControlItem59);
            this.layoutControlItem60.Control = this.pwd_must_Chg;
            this.layoutControlItem60.Text = "pwd_must_Chg";
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlGroup1.AddItem(this.layoutControlItem60);
            this.layoutControlItem61.Control = this.pwd_max_size;
            this.layoutControlItem61.Text = "pwd_max_size";
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlGroup1.AddItem(this.layoutControlItem61);
            this.layoutControlItem62.Control = this.pwd_min_size;
            this.layoutControlItem62.Text = "pwd_min_size";
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlGroup1.AddItem(this.layoutControlItem62);
            this.layoutControlItem63.Control = this.pwd_complex;
            this.layoutControlItem63.Text = "pwd_complex";
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlGroup1.AddItem(this.layoutControlItem63);
            this.layoutControlItem46.Control = this.pwd_lock_enable;
            this.layoutControlItem46.Text = "pwd_lock_enable";
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlGroup1.AddItem(this.layoutControlItem46);
            this.layoutControlItem44.Control = this.pwd_spl_char;
            this.layoutControlItem44.Text = "pwd_spl_char";
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlGroup1.AddItem(this.layoutControlItem44);
            this.layoutControlItem40.Control = this.pwd_digits;
            this.layoutControlItem40.Text = "pwd_digits";
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlGroup1.AddItem(this.layoutControlItem40);
            this.layoutControlItem39.Control = this.pwd_lower_char;
            this.layoutControlItem39.Text = "pwd_lower_char";
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlGroup1.AddItem(this.layoutControlItem39);
            this.layoutControlItem41.Control = this.pwd_upper_char;
            this.layoutControlItem41.Text = "pwd_upper_char";
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlGroup1.AddItem(this.layoutControlItem41);
            this.layoutControlItem42.Control = this.pwd_acc_lock_min;
            this.layoutControlItem42.Text = "pwd_acc_lock_min";
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlGroup1.AddItem(this.layoutControlItem42);
            this.layoutControlItem54.Control = this.pwd_acc_counter_reset;
            this.layoutControlItem54.Text = "pwd_acc_counter_reset";
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlGroup1.AddItem(this.layoutControlItem54);
            this.layoutControlItem53.Control = this.pwd_relogin_attempts;
            this.layoutControlItem53.Text = "pwd_relogin_attempts";
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlGroup1.AddItem(this.layoutControlItem53);
            this.layoutControlItem52.Control = this.pwd_history;
            this.layoutControlItem52.Text = "pwd_history";
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlGroup1.AddItem(this.layoutControlItem52);
            this.layoutControlItem51.Control = this.pwd_history_no;
            this.layoutControlItem51.Text = "pwd_history_no";
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlGroup1.AddItem(this.layoutControlItem51);
            this.layoutControlItem43.Control = this.btn_XML;
            this.layoutControlItem43.Text = "btn_XML";
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlGroup1.AddItem(this.layoutControlItem43);
            this.layoutControlItem47.Control = this.btn_Attachment;
            this.layoutControlItem47.Text = "btn_Attachment";
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlGroup1.AddItem(this.layoutControlItem47);
            this.layoutControlItem48.Control = this.btn_Picture;
            this.layoutControlItem48.Text = "btn_Picture";
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlGroup1.AddItem(this.layoutControlItem48);
            this.layoutControlItem49.Control = this.btn_PDF;
            this.layoutControlItem49.Text = "btn_PDF";
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlGroup1.AddItem(this.layoutControlItem49);
            this.layoutControlItem50.Control = this.btn_Excel;
            this.layoutControlItem50.Text = "btn_Excel";
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlGroup1.AddItem(this.layoutControlItem50);
            this.layoutControlItem55.Control = this.btn_Word;
            this.layoutControlItem55.Text = "btn_Word";
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlGroup1.AddItem(this.layoutControlItem55);
            this.layoutControlItem56.Control = this.ireckUscDataNavigator1;
            this.layoutControlItem56.Text = "ireckUscDataNavigator1";
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlGroup1.AddItem(this.layoutControlItem56);
            this.layoutControlItem65.Control = this.FinStMonth;
            this.layoutControlItem65.Text = "FinStMonth";
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlGroup1.AddItem(this.layoutControlItem65);
            this.layoutControlItem57.Control = this.StockCheck;
            this.layoutControlItem57.Text = "StockCheck";
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlGroup1.AddItem(this.layoutControlItem57);
            this.layoutControlItem66.Control = this.SMSURL;
            this.layoutControlItem66.Text = "SMSURL";
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlGroup1.AddItem(this.layoutControlItem66);
            this.layoutControlItem67.Control = this.EmailFrom;
            this.layoutControlItem67.Text = "EmailFrom";
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlGroup1.AddItem(this.layoutControlItem67);
            this.layoutControlItem68.Control = this.EmaiHostUser;
            this.layoutControlItem68.Text = "EmaiHostUser";
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlGroup1.AddItem(this.layoutControlItem68);
            this.layoutControlItem69.Control = this.EmaiHostPassword;
            this.layoutControlItem69.Text = "EmaiHostPassword";
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlGroup1.AddItem(this.layoutControlItem69);
            this.layoutControlItem70.Control = this.EmaiHost;
            this.layoutControlItem70.Text = "EmaiHost";
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlGroup1.AddItem(this.layoutControlItem70);
            this.layoutControlItem45.Control = this.pwd_min_chg_period;
            this.layoutControlItem45.Text = "pwd_min_chg_period";
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlGroup1.AddItem(this.layoutControlItem45);
            this.layoutControlItem71.Control = this.NewPassword;
            this.layoutControlItem71.Text = "NewPassword";
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlGroup1.AddItem(this.layoutControlItem71);
            this.layoutControlItem72.Control = this.ConfirmPassword;
            this.layoutControlItem72.Text = "ConfirmPassword";
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlGroup1.AddItem(this.layoutControlItem72);
            this.layoutControlItem73.Control = this.submit;
            this.layoutControlItem73.Text = "submit";
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlGroup1.AddItem(this.layoutControlItem73);
            this.layoutControlItem74.Control = this.CurrentPassword;
            this.layoutControlItem74.Text = "CurrentPassword";
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlGroup1.AddItem(this.layoutControlItem74);
            this.layoutControlItem75.Control = this.textEdit1;
            this.layoutControlItem75.Text = "textEdit1";
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlGroup1.AddItem(this.layoutControlItem75);
            this.layoutControlItem76.Control = this.EmailPort;
            this.layoutControlItem76.Text = "EmailPort";
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlGroup1.AddItem(this.layoutControlItem76);
            this.layoutControlItem77.Control = this.EmailSSL;
            this.layoutControlItem77.Text = "EmailSSL";
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlGroup1.AddItem(this.layoutControlItem77);
            this.layoutControlGroup1.AddItem("EmailTest", this.EmailTest);
            this.Load += this.iReckUSCCompanyPrefMaster_Load;
            this.submit.Click += this.submit_Click;
            this.pwd_min_chg_period.EditValueChanged += this.pwd_min_chg_period_EditValueChanged;
            this.EmailTest.Click += this.EmailTest_Click;
            // 
            // iReckUSCCompanyPrefMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_CompanyPref);
            this.Name = "iReckUSCCompanyPrefMaster";
            this.Size = new System.Drawing.Size(950, 721);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_CompanyPref)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
