/*
 * Offers a pick list of one entity type and returns the chosen rows in DtEntity. GetSource decides
 * where the list comes from. Items and parties come from local JSON files, which are downloaded
 * and unpacked on first use. Reference-document items and all other types come from the server.
 * The load step copies the source, adds a Select column in multi-select mode, and lets only that
 * column be edited. OK collects the ticked rows, or the focused row when none is ticked. With
 * ShowAttribute set, it passes items through FrmAttributewiseEntity before closing. The
 * parameterless constructor is used by other forms only to call ReadJsonFile and getEntityData.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DocEntry
{
    /// <summary>
    /// Entity picker of the document entry: items and parties come from the client's local entity
    /// files (entity_Item.json, entity_Party.json), the other entities from the server
    /// (GetEntityData). OK leaves the chosen rows in DtEntity; with ShowAttribute (the items' list
    /// attributes are defined) the chosen items first get their quantities per attribute pair
    /// (FrmAttributewiseEntity).
    /// </summary>
    public class FrmEntity : XtraForm
    {
        /// <summary>
        /// GetSource handles only Item, Customer, Supplier and ALLPartyType locally; every other
        /// member is sent to the server by name.
        /// </summary>
        public enum PartyType { Item, Warehouse, Customer, Supplier, SecondaryCustomer, Consignee, Executive, Agent, TermId, Costcenter, GeneralTerm, CopyFrom, ALLPartyType }

        string ProfileId = "", UnitId = "", DocId = "", DocType = "", JobNo = "", PartyId = "", ItemType = "";
        PartyType EntityType = PartyType.Item;
        DataRow ProcessData;
        bool MultiSelect = false, RefDocClicked = false;
        DataTable StockItem, DtSource;

        /// <summary>
        /// The result of OK or of LoadEntityData; it is empty until one of them runs.
        /// </summary>
        public DataTable DtEntity = new DataTable();
        public bool ShowAttribute = false;
        public bool duplicateEntry = false;
        /// <summary>
        /// When set and not blank, its text is copied into the find box on load, which filters the
        /// list at once.
        /// </summary>
        public TextEdit gvActiveFilter;

        GridControl gridControl1;
        GridView gridView1;
        TextEdit txtFind;
        CheckEdit chkDuplicate;

        public FrmEntity()
        {
        }

        public FrmEntity(string pProfileId, string pUnitId, string pDocId, string pDocType, PartyType pType, string pJobNo, DataRow pProcessData,
            bool pMultiSelect = false, bool pRefDocClicked = false, string pPartyId = "", string pItemType = "", DataTable pStockItem = null)
        {
            // Null job, party and item-type values become empty strings.
            ProfileId = pProfileId; UnitId = pUnitId; DocId = pDocId; DocType = pDocType; EntityType = pType; JobNo = pJobNo ?? "";
            ProcessData = pProcessData; MultiSelect = pMultiSelect; RefDocClicked = pRefDocClicked; PartyId = pPartyId ?? ""; ItemType = pItemType ?? ""; StockItem = pStockItem;
            InitializeComponent();
        }

        /// <summary>
        /// Reads one of the client's local entity files; a missing file is generated on the server
        /// and downloaded first, as the masters do after a save.
        /// </summary>
        public DataTable ReadJsonFile(string FileName)
        {
            // The per-client data folder under the template path.
            string Folder = Path.Combine(Reckoner.References.Current.Template_path, "Templates", "Client", Reckoner.References.Current.ClientId, "Data");
            string FilePath = Path.Combine(Folder, FileName);
            // The file is fetched only when missing; an existing file is read as it stands.
            if (!File.Exists(FilePath))
            {
                string ZipName = Path.GetFileNameWithoutExtension(FileName) + ".zip";
                Directory.CreateDirectory(Folder);
                // The entity name is the file name without "entity_" and the extension;
                // "entity_Item.json" asks for "Item".
                Reckoner.References.Current.NodeService.GenerateLocalDataForSync(true, Path.GetFileNameWithoutExtension(FileName).Replace("entity_", ""));
                Reckoner.References.Current.NodeService.DownloadExactFile(true, "Data", ZipName, Path.Combine(Folder, ZipName));
                // The read below assumes the archive put FileName directly into Folder.
                ZipFile.ExtractToDirectory(Path.Combine(Folder, ZipName), Folder);
            }
            return Reckoner.References.Current.ParseDataTableFromJson(Encoding.UTF8.GetString(File.ReadAllBytes(FilePath)));
        }

        /// <summary>
        /// The whole list of one entity ("Item" or "Party"), filtered by a row filter when given.
        /// </summary>
        public DataTable getEntityData(string EntityName, string Filter)
        {
            // Filter uses DataView RowFilter syntax. With no filter, the file's table is returned
            // as read; otherwise a new filtered table is returned.
            DataTable dt = ReadJsonFile("entity_" + EntityName + ".json");
            if (string.IsNullOrEmpty(Filter)) return dt;
            DataView dv = dt.DefaultView;
            dv.RowFilter = Filter;
            return dv.ToTable();
        }

        /// <summary>
        /// Fills DtEntity with every entity of this picker's type, without showing the window.
        /// </summary>
        public void LoadEntityData()
        {
            DtEntity = GetSource().Copy();
        }

        DataTable GetSource()
        {
            switch (EntityType)
            {
                case PartyType.Item:
                    if (RefDocClicked) return ServerData();
                    // The Type column is compared as text, and quotes in ItemType are doubled. A
                    // type "A'B" becomes the filter value 'A''B'.
                    DataTable dtItem = getEntityData("Item", string.IsNullOrEmpty(ItemType) ? "" : "Convert(Type, System.String) = '" + ItemType.Replace("'", "''") + "'");
                    // Adds a Stock column from the StockItem rows whose ItemId equals the item's
                    // ID, using StockItem's "Stock" column or else "Qty". If item 12 has stock
                    // rows 5 and 7, the last match wins and Stock is 7; items with no match keep
                    // DBNull.
                    if (StockItem != null && StockItem.Columns.Contains("ItemId") && !dtItem.Columns.Contains("Stock"))
                    {
                        dtItem.Columns.Add("Stock", typeof(decimal));
                        foreach (DataRow dr in dtItem.Rows)
                            foreach (DataRow drStock in StockItem.Select("Convert(ItemId, System.String) = '" + Convert.ToString(dr["ID"]) + "'"))
                                dr["Stock"] = drStock[StockItem.Columns.Contains("Stock") ? "Stock" : "Qty"];
                    }
                    return dtItem;
                case PartyType.Customer:
                    // Customers are party rows with PartyType 1 and suppliers those with 2.
                    return getEntityData("Party", "Convert(PartyType, System.String) = '1'");
                case PartyType.Supplier:
                    return getEntityData("Party", "Convert(PartyType, System.String) = '2'");
                case PartyType.ALLPartyType:
                    return getEntityData("Item", "");
                default:
                    return ServerData();
            }
        }

        DataTable ServerData()
        {
            // The tax group column depends on the document's module: SalesTaxGroupId for SALES,
            // PurTaxGroupId otherwise. Reference-document lookups add "RefDoc".
            DataSet ds = Reckoner.References.Current.NodeService.GetEntityData(ProfileId, EntityType.ToString(), UnitId, DocId, DocType,
                RefDocClicked ? "RefDoc" : "", "", Reckoner.References.Current.GetModuleOfDocId(DocId) == "SALES" ? "SalesTaxGroupId" : "PurTaxGroupId", PartyId, JobNo);
            // A null or empty data set gives an empty table, so the grid simply shows nothing.
            return (ds == null || ds.Tables.Count == 0) ? new DataTable() : ds.Tables[0];
        }

        void FrmEntity_Load(object sender, EventArgs e)
        {
            try
            {
                // A copy, so the Select column and the find filter never touch the table GetSource
                // returned.
                DtSource = GetSource().Copy();
                if (MultiSelect && !DtSource.Columns.Contains("Select"))
                {
                    // The tick column goes first and starts false in every row, so the "is bool"
                    // test on OK sees real values.
                    DtSource.Columns.Add("Select", typeof(bool)).SetOrdinal(0);
                    foreach (DataRow dr in DtSource.Rows) dr["Select"] = false;
                }
                gridControl1.DataSource = DtSource;
                gridView1.PopulateColumns();
                // Only the Select column can be edited; all other columns are read-only.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
                    col.OptionsColumn.AllowEdit = col.FieldName == "Select";
                gridView1.BestFitColumns();
                if (gvActiveFilter != null && gvActiveFilter.Text.Trim() != "") txtFind.Text = gvActiveFilter.Text;
                // The Duplicate Document box appears only for CopyFrom.
                chkDuplicate.Visible = EntityType == PartyType.CopyFrom;
                Text = EntityType.ToString();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }

        void txtFind_EditValueChanged(object sender, EventArgs e)
        {
            if (DtSource == null) return;
            // Quotes are doubled and [, % and * are bracketed so they match literally in LIKE;
            // "50%" becomes "50[%]".
            string s = txtFind.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            string filter = "";
            // Builds an OR of LIKE tests over the string columns only. With an empty search or no
            // string columns, the filter is cleared.
            foreach (DataColumn dc in DtSource.Columns)
                if (dc.DataType == typeof(string))
                    filter += (filter == "" ? "" : " or ") + "[" + dc.ColumnName + "] like '%" + s + "%'";
            DtSource.DefaultView.RowFilter = (s == "" || filter == "") ? "" : filter;
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited, so its tick is counted.
            gridView1.PostEditor();
            DtEntity = DtSource.Clone();
            if (MultiSelect)
            {
                // Walks the DefaultView, so a ticked row hidden by the find filter is not taken.
                foreach (DataRowView drv in DtSource.DefaultView)
                    if (drv["Select"] is bool && (bool)drv["Select"]) DtEntity.ImportRow(drv.Row);
            }
            // With no tick, or in single-select mode, the focused row is the choice.
            if (DtEntity.Rows.Count == 0)
            {
                DataRow dr = gridView1.GetFocusedDataRow();
                if (dr != null) DtEntity.ImportRow(dr);
            }
            if (DtEntity.Columns.Contains("Select")) DtEntity.Columns.Remove("Select");
            if (DtEntity.Rows.Count == 0) { XtraMessageBox.Show("Please Select a Row...", "iReckoner"); return; }
            // Items without a Qty column get Qty 1 before the attribute dialog. Cancelling that
            // dialog keeps this picker open with no result.
            if (ShowAttribute && EntityType == PartyType.Item)
            {
                if (!DtEntity.Columns.Contains("Qty")) { DtEntity.Columns.Add("Qty", typeof(decimal)); foreach (DataRow Row in DtEntity.Rows) Row["Qty"] = 1m; }
                FrmAttributewiseEntity Attributes = new FrmAttributewiseEntity(DtEntity, Width, Height, DocId);
                if (Attributes.ShowDialog(this) != DialogResult.OK || Attributes.RetDtEntity == null) return;
                DtEntity = Attributes.RetDtEntity;
            }
            duplicateEntry = chkDuplicate.Checked;
            DialogResult = DialogResult.OK;
        }

        void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            txtFind = new TextEdit();
            chkDuplicate = new CheckEdit();
            SimpleButton btnOk = new SimpleButton(), btnCancel = new SimpleButton();
            Panel pnlBottom = new Panel();
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.DoubleClick += (s, e) => { if (!MultiSelect) btnOk_Click(s, e); };
            gridView1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; btnOk_Click(s, e); } };
            gridControl1.Dock = DockStyle.Fill;
            txtFind.Dock = DockStyle.Top;
            txtFind.EditValueChanged += txtFind_EditValueChanged;
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Height = 34;
            chkDuplicate.Properties.Caption = "Duplicate Document";
            chkDuplicate.SetBounds(8, 7, 160, 20);
            btnOk.Text = "OK";
            btnOk.SetBounds(460, 5, 80, 24);
            btnOk.Click += btnOk_Click;
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(546, 5, 80, 24);
            btnCancel.DialogResult = DialogResult.Cancel;
            pnlBottom.Controls.AddRange(new Control[] { chkDuplicate, btnOk, btnCancel });
            Controls.Add(gridControl1);
            Controls.Add(txtFind);
            Controls.Add(pnlBottom);
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(640, 420);
            Name = "FrmEntity";
            Load += FrmEntity_Load;
        }
    }
}
