/*
 * Supplier entry control on a DevExpress layout, holding party details, three address blocks,
 * attachments and audit fields. The lookups are filled from the loaded record by
 * BindLookUPEditorValues. The state and city lists are filled as each dropdown opens, using the
 * shared DsPrequery cache. The last focused text editor is tracked so AddValidations can pass it
 * on, while validation and saving are handed to PartyEntry along with this control's layout, error
 * provider and attachment table. Focus tracking works only after RegisterEventHandler has run, and
 * DsPrequery must hold a DataSet before either popup handler runs, or those handlers only show the
 * resulting error.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using iReckoner.Masters.Resources;

namespace iReckoner.Masters.Supplier_Master
{
    /// <summary>
    /// The supplier entry's fields, constructor, validation, save and dropdown handlers: the
    /// customer entry's (Customer_Master) with PartyType 2.
    /// </summary>
    public partial class iReckUSC_SupplierMaster : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl_Supplier;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroupItemAttach;
        private TabbedControlGroup tabbedControlGroup1;
        private TextEdit PartyId;
        private TextEdit PartyName;
        private TextEdit ShortName;
        private LookUpEdit PartyType;
        private LookUpEdit PartyGroupId;
        private LookUpEdit Status;
        private LookUpEdit PartyCategory;
        private LookUpEdit CurrencyId;
        private LookUpEdit AccountId;
        private LookUpEdit PmtTermsId;
        private LookUpEdit TerritoryId;
        private TextEdit MobileNo;
        private TextEdit PerAdd1;
        private TextEdit PerAdd2;
        private ComboBoxEdit PerCity;
        private LookUpEdit PerState;
        private LookUpEdit PerCountryId;
        private TextEdit PerZip;
        private TextEdit PerTelephone;
        private TextEdit PerFax;
        private TextEdit PerEmail;
        private TextEdit PerTelex;
        private TextEdit CurrentAdd1;
        private TextEdit CurrentAdd2;
        private ComboBoxEdit CurrentCity;
        private LookUpEdit CurrentState;
        private LookUpEdit CurrentCountryId;
        private TextEdit CurrentZip;
        private TextEdit CurrentTelephone;
        private TextEdit CurrentFax;
        private TextEdit CurrentEmail;
        private TextEdit CorrAdd1;
        private TextEdit CorrAdd2;
        private ComboBoxEdit CorrCity;
        private LookUpEdit CorrState;
        private LookUpEdit CorrCountryId;
        private TextEdit CorrZip;
        private TextEdit CorrTelephone;
        private TextEdit CorrFax;
        private TextEdit CorrEmail;
        private TextEdit CorrTelex;
        private CheckEdit CurrentToPerm;
        private CheckEdit CurrentToCorres;
        private CheckEdit CorresToPerm;
        private TextEdit CreatedBy;
        private TextEdit CreatedDate;
        private TextEdit ModifyBy;
        private TextEdit ModifyDate;
        private TextEdit txt_Attachments;
        private SimpleButton Attachments;
        private PictureEdit pictureEdit1;
        private GridControl gridControl1;
        private GridView gridView1;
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
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private DXValidationProvider dxValidationProvider1;
        private DXErrorProvider dxErrorProvider1;

        /// <summary>
        /// Handed to PartyEntry.SaveEntry by reference, so that call can replace the instance kept
        /// here.
        /// </summary>
        Validation ValiDate;
        DataSet ds_ShowBrowserData;
        DataSet DsPrequery;
        /// <summary>
        /// Record currently on show: BindLookUPEditorValues reads only its first row and matches
        /// columns to editors by editor Name.
        /// </summary>
        DataTable DtVal = null;
        DataTable DtDetail = new DataTable();
        DataRow[] DrSetVal = null;
        /// <summary>
        /// Attachment list passed to every save; its four columns are created in the constructor.
        /// </summary>
        DataTable FileList1 = new DataTable();
        bool flag_First = false;
        bool flag_CheckCancel = false;
        /// <summary>
        /// Last TextEdit-derived editor to receive focus, set by CtrlGotFocus; stays null until
        /// RegisterEventHandler has run and such an editor has been focused.
        /// </summary>
        Control CurrentFocusedCtrl;
        /// <summary>
        /// Passed unchanged to PartyEntry.AddValidations.
        /// </summary>
        public string menuid { get; set; }

        public iReckUSC_SupplierMaster()
        {
            InitializeComponent();
            // LayoutVisibility.Never keeps this group out of the layout from construction onward.
            layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControl_Supplier.AllowCustomizationMenu = false;
            // Every attachment column is a string, FileSize included, so sizes are held as text.
            FileList1.Columns.Add("FileName", Type.GetType("System.String"));
            FileList1.Columns.Add("FileType", Type.GetType("System.String"));
            FileList1.Columns.Add("FileSize", Type.GetType("System.String"));
            FileList1.Columns.Add("FilePath", Type.GetType("System.String"));
            // All three address-copy check boxes share one handler, which receives whichever box
            // changed as sender.
            CurrentToPerm.CheckedChanged += new EventHandler(CurrentToCorres_CheckedChanged);
            CurrentToCorres.CheckedChanged += new EventHandler(CurrentToCorres_CheckedChanged);
            CorresToPerm.CheckedChanged += new EventHandler(CurrentToCorres_CheckedChanged);
        }

        internal void RegisterEventHandler()
        {
            // Only direct children of the layout control are walked; LookUpEdit and ComboBoxEdit
            // derive from TextEdit, so dropdown editors are tracked as well. Each call adds one
            // more handler per editor.
            foreach (Control ctl in layoutControl_Supplier.Controls)
            {
                if (ctl is TextEdit)
                    ctl.GotFocus += new EventHandler(this.CtrlGotFocus);
            }
        }

        private void CtrlGotFocus(object sender, EventArgs e)
        {
            CurrentFocusedCtrl = (Control)sender;
        }

        /// <summary>
        /// Fills the lookup editors and the city combo boxes (which SetPosition leaves unchanged) from the
        /// record on show (DtVal), or clears them.
        /// </summary>
        private void BindLookUPEditorValues()
        {
            foreach (Control ctl in layoutControl_Supplier.Controls)
            {
                // The as-cast yields null for editors without a popup, so plain text boxes and
                // check boxes are skipped.
                PopupBaseEdit Lk = ctl as PopupBaseEdit;
                // PartyType is never touched here, so it keeps whatever value it already holds.
                if (Lk == null || Lk.Name == "PartyType") continue;
                // With a record loaded, the cell is written as text, so a numeric 5 becomes "5"
                // and a DBNull cell becomes an empty string. If PartyId is set but the row or
                // column is missing, the editor keeps its previous value; only an empty PartyId
                // clears it to DBNull.
                if (PartyId.Text != "" && DtVal != null && DtVal.Rows.Count > 0 && DtVal.Columns.Contains(Lk.Name))
                    Lk.EditValue = Convert.ToString(DtVal.Rows[0][Lk.Name]);
                else if (PartyId.Text == "")
                    Lk.EditValue = DBNull.Value;
            }
        }

        /// <summary>
        /// Before the state list opens, it is narrowed to the states of the chosen country.
        /// </summary>
        private void CurrentCountryId_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
                LookUpEdit LkEdit = (LookUpEdit)sender;
                // The editor's Name picks the paired country: PerState to PerCountryId,
                // CurrentState to CurrentCountryId, and any other name to CorrCountryId. The
                // country's display Text, not its EditValue, is the filter value.
                string EntityName = LkEdit.Name == "PerState" ? PerCountryId.Text : LkEdit.Name == "CurrentState" ? CurrentCountryId.Text : CorrCountryId.Text;
                if (EntityName == "")
                {
                    // The popup is not cancelled here, so the list still opens with whatever data
                    // source it had before.
                    XtraMessageBox.Show("Select Country first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Quotes are doubled for DataTable filter syntax, so Cote d'Ivoire becomes
                // Countries='Cote d''Ivoire'. The match count is checked first because
                // CopyToDataTable throws on an empty row array; no match, or no State table,
                // leaves the list without a source.
                if (DsPrequery.Tables.Contains("State") && DsPrequery.Tables["State"].Select("Countries='" + EntityName.Replace("'", "''") + "'").Length > 0)
                    LkEdit.Properties.DataSource = DsPrequery.Tables["State"].Select("Countries='" + EntityName.Replace("'", "''") + "'").CopyToDataTable();
                else
                    LkEdit.Properties.DataSource = null;
            }
            catch (Exception ex)
            {
                // Any failure, including DsPrequery still being null, is only shown, and the popup
                // goes ahead.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Before a city list opens, it is filled with the cities already entered in that column.
        /// </summary>
        private void PerCity_QueryPopUp(object sender, CancelEventArgs e)
        {
            ComboBoxEdit DueOn = (ComboBoxEdit)sender;
            try
            {
                // Cities are cached in DsPrequery as one table per editor, named after it, so the
                // database is queried once per column for the life of that DataSet. Cities saved
                // later are not offered until the DataSet is replaced.
                if (!DsPrequery.Tables.Contains(DueOn.Name))
                {
                    // The editor's Name serves as the column name, and the query reads every row
                    // of t_party_master with no filter on party type. ifnull turns NULL cities
                    // into '', so an empty entry can appear in the list.
                    DataSet CitySet = Current.NodeService.ExecuteSelectStatement(Current.Profile, "Select distinct ifnull(" + DueOn.Name + ",'') City from t_party_master");
                    CitySet.Tables[0].TableName = DueOn.Name;
                    // Copy is needed because a DataTable can belong to only one DataSet, and the
                    // fetched table already belongs to CitySet.
                    DsPrequery.Tables.Add(CitySet.Tables[0].Copy());
                }
                // Items are rebuilt from the cached table on every open, so they do not pile up
                // across openings.
                DueOn.Properties.Items.Clear();
                foreach (DataRow dr in DsPrequery.Tables[DueOn.Name].Rows)
                    DueOn.Properties.Items.Add((object)dr["City"].ToString());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void AddValidations()
        {
            // Passes the editor recorded by CtrlGotFocus, which is null if none has been focused
            // yet.
            PartyEntry.AddValidations(CurrentFocusedCtrl, menuid);
        }

        internal void SaveSupplierMasterUSC()
        {
            // The party type code is the literal "2". ValiDate goes by reference so SaveEntry can
            // assign it, and GetDataWithSettings is passed as a method group, so SaveEntry decides
            // when or whether it runs.
            PartyEntry.SaveEntry(layoutControl_Supplier, "2", ref ValiDate, dxErrorProvider1, flag_First, GetDataWithSettings, FileList1);
        }
    }
}
