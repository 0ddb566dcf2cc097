/*
 * Drives the item-detail and transporter grids of a document entry screen. initGrid pulls at least
 * fourteen tables from the server and names them by position. It then binds a copy of the detail
 * table and the transporter table, and FillRepositoryItem wires the lookup editors, attribute
 * columns and formula columns. Items come in through AddItems, which shows a picker and passes the
 * chosen rows to AddEntryItems. For chargeable documents, AddEntryItems prices each new row from
 * GetPriceList, discounts it from GetPromoDt and picks a tax group from GetTaxCdDt. Callers set
 * gcTransporter, gvTransporter and tpAttrib before initGrid, and call InitAddItems before adding
 * items; DvItem, DvItemRate and DvPartyHeader are views shared across methods through their
 * RowFilter.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Reckoner;
using System.Linq;

namespace DocEntry
{
    /// <summary>
    /// Holds the state of one document's detail grid: the document identity given to the
    /// constructor, the pricing context given to InitAddItems, and the cached views that pricing,
    /// promotion and tax lookups read. Most public members are set by the owning form rather than
    /// through the constructor.
    /// </summary>
    public class ProductDetail
    { 
        #region Variable

        /// <summary>
        /// Detail grid view given to the constructor. Every column lookup, cell edit and
        /// focused-row read in this class goes through it.
        /// </summary>
        private GridView gView;
        /// <summary>
        /// Transporter grid and view are not set by the constructor; the caller assigns them before
        /// initGrid, which binds the grid and configures the view's columns.
        /// </summary>
        public GridControl gcTransporter = null;
        public GridView gvTransporter = null;
        /// <summary>
        /// Transporter table bound by initGrid. It is the same table object held in DsGridData, not
        /// a copy, so edits in the grid show up in the data set.
        /// </summary>
        public DataTable DtGridTrans = null;
        private GridControl gControl = null;
        public LabelControl CurrencySymbol;
        private DateTime DocDate;
        /// <summary>
        /// Detail table bound to the grid. It is a typed copy of t_doc_detail, and AddEntryItems
        /// and ApplyPromotion append rows to it.
        /// </summary>
        public DataTable DtGridScr = null;
        private string ProfileId = "";
        private string UnitId = "";
        private string DocId = "";
        private string DocType = "";
        private string DocNo = "";
        public string ItemType = "";
        /// <summary>
        /// Passed as is to the item picker in AddItems; not read anywhere else here.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit gvActiveFilter;
        /// <summary>
        /// Tax category and item-master column used for tax lookups. They start on the sales values
        /// and are switched to "01" and PurTaxGroupId when the document's module is not SALES.
        /// Nothing here switches them back.
        /// </summary>
        private string TaxCatg = "02";
        private string TaxGroupIdCol = "SalesTaxGroupId";
        /// <summary>
        /// Party header view set by the caller. GetPromoDt reads PromoCode from its first row and
        /// tests Applicable_When expressions against it. GetTaxCdDt does the same for tax groups.
        /// Promotions in AddEntryItems are skipped while it is null.
        /// </summary>
        public DataView DvPartyHeader = null;
        /// <summary>
        /// Item master view, loaded lazily through getItems on first use. Several methods narrow it
        /// with RowFilter to a single item, so code that needs the full list sets its own filter
        /// first.
        /// </summary>
        private DataView DvItem = null;
        /// <summary>
        /// False for the document ids listed in the constructor. When false, new rows get no price,
        /// discount or tax lookup, the per-cell tax and attribute editors are not hooked, and the
        /// money columns are not formatted.
        /// </summary>
        public bool Chargeable = true;
        /// <summary>
        /// True when items come from a reference document. In that case AddRowInGrid copies the
        /// reference fields and prices, and AddEntryItems re-prices only some source documents.
        /// </summary>
        public bool RefDocClicked = false;
        private string PartyId = "";
        private string PartyCategory = "";
        /// <summary>
        /// Last selection returned by the item picker, kept after AddItems hands it to
        /// AddEntryItems.
        /// </summary>
        public DataTable DtPopupData = null;
        private string CurrencyId = "";
        /// <summary>
        /// Compared with "1" and "2" in GetPriceList. "2" reads supplier item rates, any other
        /// value reads the price list, and only "1" applies the party adjustment rule.
        /// </summary>
        private string PriceListType = "";
        /// <summary>
        /// Process-type row passed unchanged to every FrmEntity this class creates.
        /// </summary>
        private DataRow dr_t_process_type = null;
        /// <summary>
        /// Price rows from the last GetPriceList call, with columns itemId, ItemPrice,
        /// DetailEntity1 and DetailEntity2. GetPrice and the attribute change handlers do nothing
        /// until AddEntryItems has loaded it.
        /// </summary>
        private DataView DvItemRate = null;
        /// <summary>
        /// Whole data set from initGrid, looked up by the table names assigned there. Nearly every
        /// method after initGrid reads from it.
        /// </summary>
        public DataSet DsGridData = null;
        /// <summary>
        /// Tab page handed to DocHeaderAttribute.InitAttribute at the end of FillRepositoryItem, so
        /// it is assigned before initGrid.
        /// </summary>
        public DevExpress.XtraTab.XtraTabPage tpAttrib;
        internal DocHeaderAttribute objHeaderAttrib;
        /// <summary>
        /// Set true by FillRepositoryItem when either item attribute has a list of values, and
        /// passed to the item picker.
        /// </summary>
        private bool ShowAttribute = false;
        /// <summary>
        /// Warehouse for lot selection. The lot button refuses to open while it is zero or
        /// negative.
        /// </summary>
        public int iWarehouseId = 0;
        /// <summary>
        /// Lot rows collected by the lot button, tagged by SeqNo, which is the grid row handle plus
        /// one.
        /// </summary>
        public DataTable DtStock = null;
        private string JobNo = "";
        private DataTable StockItem;
        #endregion
        #region GridDefn
      
        /// <summary>
        /// Stores the document identity and decides Chargeable. The per-cell editor handler is
        /// hooked only for chargeable documents, so tax-group and attribute dropdowns are rebuilt
        /// per row only there.
        /// </summary>
        public  ProductDetail(string pProfileId, string pUnitId, string pDocId, string pDoctype, string pDocNo, GridControl pgControl, GridView pgView ,DevExpress.XtraEditors.ComboBoxEdit pJobNo, DataRow pDr_t_process_type)
        {
            gControl = pgControl;
            gView = pgView;
            dr_t_process_type = pDr_t_process_type;
            ProfileId = pProfileId;
            UnitId = pUnitId;
            DocId = pDocId;
            DocType = pDoctype;
            DocNo = pDocNo;
            Chargeable = !(DocId == "30000022" || DocId == "30000041" || DocId == "30000042" || DocId == "30000071" || DocId == "30000064" || DocId == "30000073" || DocId == "30000075");
            if (Chargeable)
                pgView.CustomRowCellEditForEditing += new CustomRowCellEditEventHandler(pgView_CustomRowCellEditForEditing);
        }   

        /// <summary>
        /// Loads the initial data set for this document, names its tables and binds both grids
        /// before configuring them. Today's date is sent as the rate date. CurrencyId is whatever
        /// InitAddItems last set, which is empty if it has not been called yet.
        /// </summary>
        public void initGrid()
        {
            DsGridData = Reckoner.References.Current.NodeService.GetInitEntryData(ProfileId, UnitId, DocId, DocType, DocNo, DateTime.Now.ToString("yyyy-MM-dd"), this.CurrencyId);
            // The server returns the tables in a fixed order. Every later lookup uses these names,
            // so a change in order or count on the server shifts every table.
            DsGridData.Tables[0].TableName = "t_doc_detail";
            DsGridData.Tables[1].TableName = "Transporter";
            DsGridData.Tables[2].TableName = "ShpChgId";
            DsGridData.Tables[3].TableName = "DistributionType";
            DsGridData.Tables[4].TableName = "ChargeableTo";
            DsGridData.Tables[5].TableName = "ShpChgUnit";
            DsGridData.Tables[6].TableName = "CurrencyId";
            DsGridData.Tables[7].TableName = "RoutStatus";
            DsGridData.Tables[8].TableName = "t_currency_rate_defn";
            DsGridData.Tables[9].TableName = "t_promo_code";
            DsGridData.Tables[10].TableName = "t_tax_group_header";
            DsGridData.Tables[11].TableName="DocMaster";
            DsGridData.Tables[12].TableName="t_attribute_defn";
            DsGridData.Tables[13].TableName= "t_attribute_list_value_defn";
            // A copy is bound so the extra columns from SetDataTableType do not alter the data
            // set's own table. SetDataTableType reads t_attribute_defn from DsGridData, so
            // DsGridData has to be assigned before this line.
            gControl.DataSource = DtGridScr = SetDataTableType(DsGridData.Tables["t_doc_detail"].Copy());
            gcTransporter.DataSource = DtGridTrans = DsGridData.Tables["Transporter"];
            Reckoner.References.Current.UpdateStatus("fill Grid Dropdowns");
            // DoEvents lets the status text repaint before the slower editor setup runs on the UI
            // thread. The same pattern follows every UpdateStatus call in this class.
            Application.DoEvents();
            FillRepositoryItem(DsGridData);
        }

        /// <summary>
        /// Adds the item-master columns that FillExtraItenColl fills. It then retypes each column
        /// whose name matches an active type-1 attribute id, using the attribute's DataType code.
        /// </summary>
        public DataTable SetDataTableType(DataTable DtGridScr)
        {
            // Any exception returns the table as it stands. If the server table already has one of
            // these column names, Add throws and the columns after it are never added.
            try
            {
                // for POS
                if (Reckoner.References.Current.ModuleName == "POS" && DocId == "30000027")
                    DtGridScr.Columns.Add("Stock", typeof(decimal));

                DtGridScr.Columns.Add("Brand", typeof(string));
                DtGridScr.Columns.Add("HsnCode", typeof(string));
                DtGridScr.Columns.Add("SecondaryQty", typeof(decimal));
                DtGridScr.Columns.Add("SecondaryUOM", typeof(string));
                DtGridScr.Columns.Add("ConvFactor", typeof(decimal));
                DtGridScr.Columns.Add("CatalogNo", typeof(string));
                DtGridScr.Columns.Add("Type", typeof(string));
                DtGridScr.Columns.Add("Size", typeof(string));
                DtGridScr.Columns.Add("Design", typeof(string));
                DtGridScr.Columns.Add("Colour", typeof(string));
                DtGridScr.Columns.Add("Gender", typeof(string));
                DtGridScr.Columns.Add("ModelNo", typeof(string));
                DtGridScr.Columns.Add("ManufactureCode", typeof(string));
                DtGridScr.Columns.Add("PackDesc", typeof(string));
                DtGridScr.Columns.Add("PackQty", typeof(decimal));
                DtGridScr.Columns.Add("Piece", typeof(decimal));
                DtGridScr.Columns.Add("PackWeight", typeof(decimal));
                DtGridScr.Columns.Add("PackGrossWeight", typeof(decimal));
                DtGridScr.Columns.Add("PackQtyVar", typeof(decimal));
                DtGridScr.Columns.Add("PackDimHeight", typeof(decimal));
                DtGridScr.Columns.Add("PackDimWidth", typeof(decimal));
                DtGridScr.Columns.Add("PackDimLength", typeof(decimal));
                DtGridScr.Columns.Add("PackVol", typeof(decimal));
                DtGridScr.Columns.Add("PartNo", typeof(string));
                // CopyToDataTable throws on an empty row array, so the empty case falls back to a
                // clone with no rows and the loop below runs zero times.
                DataTable DtAttrib = DsGridData.Tables["t_attribute_defn"].Select("Active='Y' and AttributeType='1'").Length > 0 ? DsGridData.Tables["t_attribute_defn"].Select("Active='Y' and AttributeType='1'").CopyToDataTable() : DsGridData.Tables["t_attribute_defn"].Clone();
                string dataType;
                foreach (DataRow dr in DtAttrib.Rows)
                {
                    foreach (DataColumn dc in DtGridScr.Columns)
                    {
                        // Only columns whose name equals the AttributeId are touched. Attributes
                        // with no matching column are ignored.
                        if (Convert.ToString(dc.ColumnName) == Convert.ToString(dr["AttributeId"]))
                        {
                            dataType = Convert.ToString(dr["DataType"]);
                            // Codes 1 and 5 map to string, 2 to int, 3 to decimal, 4 and 7 to
                            // DateTime and 8 to Int64. Any other code leaves the type unchanged.
                            // ADO.NET refuses a type change once the column holds data, and that
                            // exception falls into the catch.
                            if (dataType == "1") dc.DataType = typeof(string);
                            else if (dataType == "2") dc.DataType = typeof(int);
                            else if (dataType == "3") dc.DataType = typeof(decimal);
                            else if (dataType == "4") dc.DataType = typeof(DateTime);
                            else if (dataType == "5") dc.DataType = typeof(string);
                            else if (dataType == "7") dc.DataType = typeof(DateTime);
                            else if (dataType == "8") dc.DataType = typeof(Int64);
                        }
                    }
                }
                return DtGridScr;
            }
            catch (Exception ex)
            {
                return DtGridScr;
            }
        }

        /// <summary>
        /// Must run before AddItems or AddEntryItems. It sets the party, currency, date, price-list
        /// type and reference flag that GetPriceList and AddRowInGrid read. The optional stock
        /// table is only passed on to the picker.
        /// </summary>
        public void InitAddItems(string pPartyId, string pPartyCategory, string pCurrencyId, DateTime pDocDate,string pPriceListType, bool pRefDocClicked,string pJobNo, DataTable pStockItem = null)
        {
            PartyId = pPartyId;

            PartyCategory = pPartyCategory;
            CurrencyId = pCurrencyId;
            DocDate = pDocDate;
            PriceListType = pPriceListType;
            RefDocClicked = pRefDocClicked;
            JobNo=pJobNo;
            StockItem = pStockItem;
            // For any module other than SALES, tax lookups switch to purchase category "01" and
            // reference rows take their tax code from PurTaxGroupId.
            if (Reckoner.References.Current.GetModuleOfDocId(DocId) != "SALES")
            {
                TaxCatg = "01";
                TaxGroupIdCol = "PurTaxGroupId";
            }
        }
        /// <summary>
        /// Shows the item picker modally and, on OK with at least one row, adds the selection
        /// through AddEntryItems. A wait cursor and splash form are shown meanwhile. Errors end in
        /// a message box instead of propagating.
        /// </summary>
        public void AddItems()
        {
            try
            {
                Reckoner.References.Current.UpdateStatus("Getting item List...");
                Application.DoEvents();

                FrmEntity objFrmEntity = new FrmEntity(Reckoner.References.Current.Profileid,this.UnitId, this.DocId, this.DocType, FrmEntity.PartyType.Item,JobNo, dr_t_process_type, true, this.RefDocClicked, this.PartyId,ItemType,StockItem);
                objFrmEntity.StartPosition = FormStartPosition.CenterParent;
                objFrmEntity.ShowAttribute = ShowAttribute;
                objFrmEntity.gvActiveFilter = gvActiveFilter;
                DialogResult Dr = objFrmEntity.ShowDialog();
                // Cancel or an empty selection returns before anything changes, so AddEntryItems
                // never receives an empty table from here.
                if (Dr == DialogResult.Cancel || objFrmEntity.DtEntity.Rows.Count == 0) return;
                DtPopupData = objFrmEntity.DtEntity;
                try
                {
                        Cursor.Current = Cursors.WaitCursor;
                        SplashScreenManager.ShowForm(null, typeof(Reckoner.References.WaitForm1), true, true, false);

                        AddEntryItems(DtPopupData);
                }
                catch (Exception ex)
                {
                    // Only the message is rethrown. The finally block still closes the splash and
                    // resets the cursor before the outer catch shows it.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                    SplashScreenManager.CloseForm(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal. Null becomes empty and each single
        /// quote is doubled, so a'b becomes a''b. On MySQL backslashes are doubled first, so a\'b
        /// becomes a\\''b.
        /// </summary>
        private static string SqlText(string value)
        {
            string text = value ?? "";
            if (Reckoner.References.Current.DBType == "mysql")
                text = text.Replace("\\", "\\\\");
            return text.Replace("'", "''");
        }

        /// <summary>
        /// Fetches prices for a comma-separated list of item ids, for example "12,15". For list
        /// type "1" it may then adjust every price by a party rule. It returns the price table or
        /// null if the call returned no data set.
        /// </summary>
        private DataTable GetPriceList(string ItemCode)
        {
            DataTable dtPriceList = null;
            try
            {
                string strSql = "";
                // Selects the price list header that is active on DocDate for this currency, party
                // category and list type. It is used both as a subquery and, reworded, as the
                // second statement.
                string strTable = string.Format(" PriceListId from t_price_list_header where EffectiveStDate <= '{0}' and EffectiveEndDate >= '{0}' and Active ='Y' and CurrencyId ='{1}' and CustomerType='{2}' and PriceListType='{3}'", DocDate.ToString("yyyy-MM-dd"), SqlText(CurrencyId), SqlText(PartyCategory), SqlText(this.PriceListType));
                // One header row is taken with LIMIT on MySQL and TOP elsewhere. The trailing
                // semicolon is stripped wherever this text is nested as a subquery.
                if (Reckoner.References.Current.DBType == "mysql") strTable = "select " + strTable + " LIMIT 1;";
                else strTable = "select top 1 " + strTable + ";";

                
                DataSet ds;
                double dVal;
                string strVal, txnType;
                bool RoundOf;
                string strTmp = "";
                if (this.PriceListType.Trim()=="2")
                {
                    // Type "2" reads the supplier's own rates for this party. Blank DetailEntity
                    // columns keep the same shape as the price-list branch, so AddEntryItems can
                    // filter either result the same way.
                    strSql = strSql + " select ItemId , ItemRate ItemPrice,'' DetailEntity1,'' DetailEntity2 from t_Supp_Item_Attach where PartyId = '" + SqlText(this.PartyId) + "' and ItemId in(" + ItemCode +");";
                }
                else
                {
                    // The union combines plain item prices, which have blank attributes, with
                    // attribute-specific prices. AddEntryItems and GetPrice then narrow by
                    // DetailEntity1 and DetailEntity2.
                    strSql = strSql + " select itemId , ItemPrice, '' DetailEntity1, '' DetailEntity2 from t_price_list_detail where PriceListId = (" + strTable.Replace(";", "") + ") and ItemId in(" + ItemCode + ") union" + @"
                                 select ItemId , ItemPrice , coalesce(DetailEntity1,'')DetailEntity1,coalesce(DetailEntity2,'')DetailEntity2 from t_price_attribute_detail where PriceListId = (" + strTable.Replace(";", "") + ") and ItemId in(" + ItemCode + ");";
                }

                // A second statement returns the same header's Applicable_When. It becomes
                // ds.Tables[1] and drives the adjustment below. It is appended for both list
                // types, though only type "1" reads it.
                strSql = strSql + strTable.Replace("PriceListId", "Applicable_When");

                ds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, strSql);

                if (ds != null)
                {
                    dtPriceList = ds.Tables[0];
                    // The adjustment runs only for list type "1" with at least one price row and a
                    // non-blank Applicable_When on the header. Otherwise prices come back as
                    // stored.
                    if (this.PriceListType.Trim()=="1" && dtPriceList.Rows.Count > 0 && ds.Tables.Count == 2 && ds.Tables[1].Rows.Count > 0 && Convert.ToString(ds.Tables[1].Rows[0][0]).Trim() != "")
                                                 {

                        try
                        {
                            dVal = 1;
                            strVal = "*";
                            strTmp = "";
                            RoundOf = false;
                            txnType = Convert.ToString(ds.Tables[1].Rows[0][0]).Trim();
                            // Applicable_When is placed inside a CASE as its WHEN branches and
                            // evaluated against this party's row. A party matching no branch gets
                            // 1.0, which leaves prices unchanged.
                            strSql = string.Format("select (case {0} else 1.0 end) Cond from  t_party_master  where PartyId = '{1}' ;", txnType, SqlText(this.PartyId));
                            string ds1 = Reckoner.References.Current.NodeService.ExecuteScalar(Reckoner.References.Current.Profileid, strSql);
                            string temp2 = "";
                            foreach (DataRow dr in dtPriceList.Rows)
                            {
                                temp2 = ds1;
                                // An R anywhere in the result requests rounding. The letter is
                                // removed before the number is parsed.
                                strTmp = temp2.Replace("r", "").Replace("R", ""); RoundOf = temp2.ToUpper().Contains("R");

                                // A result that is a bare number with an operator, such as
                                // "*1.1R", sets operator "*", factor 1.1 and rounding for every
                                // row. Price 100 then becomes 110.00000000000001 and is rounded to
                                // 110.
                                if (double.TryParse(strTmp.Replace("+", "").Replace("-", "").Replace("/", "").Replace("*", ""), out dVal))
                                {
                                    temp2 = strTmp;
                                    // The operator is chosen in the order +, -, /, then * by
                                    // default, so a string with several operators uses the first
                                    // one found in that order.
                                    strVal = temp2.Contains('+') ? "+" : temp2.Contains('-') ? "-" : temp2.Contains('/') ? "/" : "*";
                                    temp2 = temp2.Replace("+", "").Replace("-", "").Replace("/", "").Replace("*", "");
                                }
                                else
                                {
                                    // An item matching none of the conditions keeps its price.
                                    dVal = 1; strVal = "*"; RoundOf = false;
                                    string[] arrN = null, vals;
                                    string strN, strRf, strR;
                                    // Otherwise the result is read as "Field=Value;Adj" pairs
                                    // separated by commas. For "Brand=X;+5r", an item whose master
                                    // Brand is X gets +5 and is rounded. The first matching pair
                                    // wins, and DvItem must already be loaded, which AddEntryItems
                                    // ensures.
                                    arrN = temp2.Split(',');
                                    strN = "";
                                    strRf = "";
                                    strR = "";
                                    strTmp = "";
                                    for (int i = 0; i < arrN.Length; i++)
                                    {
                                        strN = arrN[i].Split('=')[0];
                                        strTmp = arrN[i].Split('=')[1];
                                        strRf = strTmp.Split(';')[0];
                                        strR = strTmp.Split(';')[1];
                                        // The Field part is placed raw into a DataView filter
                                        // against the item master row. A pair without '=' or ';'
                                        // throws, and the empty catch below keeps the rows after
                                        // it unadjusted.
                                        DvItem.RowFilter = String.Format("ItemId={0} and {1} = '{2}'", dr["itemId"].ToString(), strN, strRf);
                                        if (DvItem.Count > 0)
                                        {
                                            strVal = strR.Contains('+') ? "+" : strR.Contains('-') ? "-" : strR.Contains('/') ? "/" : "*";
                                            strR = strR.Replace("+", "").Replace("-", "").Replace("/", "").Replace("*", "");
                                            RoundOf = strR.ToUpper().Contains("R");
                                            strR = strR.Replace("r", "").Replace("R", "");
                                            double.TryParse(strR, out dVal);
                                            break;
                                        }
                                    }
                                }

                                if (strVal == "+")
                                    dr["ItemPrice"] = Convert.ToDouble(dr["ItemPrice"]) + dVal;
                                else if (strVal == "-")
                                    dr["ItemPrice"] = Convert.ToDouble(dr["ItemPrice"]) - dVal;
                                else if (strVal == "/")
                                    dr["ItemPrice"] = Convert.ToDouble(dr["ItemPrice"]) / dVal;
                                else
                                    dr["ItemPrice"] = Convert.ToDouble(dr["ItemPrice"]) * dVal;

                                // Math.Round to zero digits rounds halves to even, so 102.5
                                // becomes 102 and 103.5 becomes 104.
                                if (RoundOf)
                                    dr["ItemPrice"] = Math.Round(Convert.ToDouble(dr["ItemPrice"]), 0);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dtPriceList;
        }
        /// <summary>
        /// Turns picker or lot rows into new detail rows numbered after the existing ones. For
        /// chargeable documents it looks up price, promotion discount and tax for each row. Columns
        /// ID, Name, UOM and ItemRefId are required by AddRowInGrid, and an entity table with no
        /// rows breaks the id-list step.
        /// </summary>
        public void AddEntryItems(DataTable DtEntity)
        {
            Reckoner.References.Current.UpdateStatus("Connecting To Server For Item Data like Price , Discount and Taxes");
            Application.DoEvents();
            DataView dvTax = null;
            DataView dvDisc = null;

            // Sequence numbers continue from the table: with 3 rows already present, the new rows
            // get 4, 5 and so on.
            int iSq = DtGridScr.Rows.Count + 1;

            // The item master is loaded before GetPriceList, because its conditional adjustment
            // filters DvItem.
            if (DvItem == null)
                DvItem = getItems().DefaultView;

            // Quantity, price and discount editing follow the user's rights each time items are
            // added.
            gView.Columns["ItemQty"].OptionsColumn.AllowEdit = DocEntry.UserRule.UserRule.ChangeQty;
            gView.Columns["ItemQty"].OptionsColumn.AllowFocus = DocEntry.UserRule.UserRule.ChangeQty;
            gView.Columns["UnitPrice"].OptionsColumn.AllowEdit = DocEntry.UserRule.UserRule.ChangePrice;
            gView.Columns["UnitPrice"].OptionsColumn.AllowFocus = DocEntry.UserRule.UserRule.ChangePrice;
            gView.Columns["DiscountPercent"].OptionsColumn.AllowEdit = DocEntry.UserRule.UserRule.ChangeDisDet;
            gView.Columns["DiscountPercent"].OptionsColumn.AllowFocus = DocEntry.UserRule.UserRule.ChangeDisDet;            
            gView.Columns["TaxValue"].OptionsColumn.ReadOnly = true;

            DevExpress.XtraGrid.Columns.GridColumn objGridColumn;
            if(gView.Columns["Stock"]==null)
            {
                objGridColumn =gView.Columns.AddField("Stock");
                // Stock goes right after ItemQty, or after PhysicalQty when ItemQty is hidden. The
                // else branch repositions an existing column by the same rule.
                objGridColumn.VisibleIndex = gView.Columns["ItemQty"].Visible ? gView.Columns["ItemQty"].VisibleIndex + 1 : gView.Columns["PhysicalQty"].VisibleIndex + 1;
                objGridColumn.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                objGridColumn.OptionsColumn.AllowEdit = false;
                objGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            }
            else
            {
                gView.Columns["Stock"].VisibleIndex = gView.Columns["ItemQty"].Visible ? gView.Columns["ItemQty"].VisibleIndex + 1 : gView.Columns["PhysicalQty"].VisibleIndex + 1; 

            }
            // SecondaryQty is added once, hidden and editable. Its value comes from
            // FillExtraItenColl and feeds the CalItemQty formula.
            if (gView.Columns["SecondaryQty"] == null)
            {
                objGridColumn = gView.Columns.AddField("SecondaryQty");
                objGridColumn.VisibleIndex = -1;
                objGridColumn.OptionsColumn.AllowEdit = true;
                objGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                objGridColumn.DisplayFormat.FormatString = "n2";
            }
            if (DocId == "30000067")
            {
                gView.Columns["ItemQty"].OptionsColumn.AllowEdit = false;
                gView.Columns["ItemQty"].OptionsColumn.AllowFocus = false;
            }
            if (Chargeable)
            {
                string ItemIds = "";
                foreach (DataRow dr in DtEntity.Rows)
                {
                    // Ids are joined as ",12,15" and the leading comma is cut, giving "12,15".
                    // With no rows the string is empty and Substring(1) throws.
                    ItemIds += "," + Convert.ToInt64(dr["ID"]).ToString();
                }
                ItemIds = ItemIds.Substring(1);
                DvItemRate = this.GetPriceList(ItemIds).DefaultView;
                dvTax = DsGridData.Tables["t_tax_group_header"].DefaultView;
                dvDisc = DsGridData.Tables["t_promo_code"].DefaultView;               
            }

            foreach (DataRow dRow in DtEntity.Rows)
            {
                DataRow NewRow = DtGridScr.NewRow();
                AddRowInGrid(NewRow, dRow, iSq++);

                 FillExtraItenColl(NewRow, dRow, DtEntity);

                if (Chargeable)
                {
                    // Prices are looked up for new items. For reference rows they are looked up
                    // only when the source document is one of those listed; other reference rows
                    // keep the price and tax copied by AddRowInGrid.
                    if (!RefDocClicked || Convert.ToString(dRow["DocId"]) == "30000022" || Convert.ToString(dRow["DocId"]) == "30000042" || Convert.ToString(dRow["DocId"]) == "30000073" || Convert.ToString(dRow["DocId"]) == "30000062")
                    {
                        Reckoner.References.Current.UpdateStatus("fill Price For item" + iSq.ToString());
                        Application.DoEvents();
                        // Reference rows must match both attribute values exactly. New items go
                        // through the widening search below.
                        if (RefDocClicked)
                            DvItemRate.RowFilter = "itemId =" + Convert.ToInt64(dRow["ID"]) + " and DetailEntity1 = '" + Convert.ToString(dRow["DetailEntity1"]) + "' and DetailEntity2 = '" + Convert.ToString(dRow["DetailEntity2"])+"'";
                        else
                        {
                            // For new items the search widens step by step: both attributes, then
                            // DetailEntity2 alone, then DetailEntity1 alone, then the item with
                            // any attributes. The first step that finds rows stands.
                            DvItemRate.RowFilter = "itemId =" + Convert.ToInt64(dRow["ID"]) + " and DetailEntity1 = '" + Convert.ToString(dRow["EntitiyAttr1"]) + "' and DetailEntity2 = '" + Convert.ToString(dRow["EntitiyAttr2"])+"'";
                            if (DvItemRate.Count == 0)
                            {
                                DvItemRate.RowFilter = "itemId =" + Convert.ToInt64(dRow["ID"]) + " and DetailEntity2 = '" + Convert.ToString(dRow["EntitiyAttr2"]) + "'";
                                if (DvItemRate.Count == 0)
                                    DvItemRate.RowFilter = "itemId =" + Convert.ToInt64(dRow["ID"]) + " and DetailEntity1 = '" + Convert.ToString(dRow["EntitiyAttr1"]) + "'";
                                if (DvItemRate.Count == 0)
                                    DvItemRate.RowFilter = "itemId =" + Convert.ToInt64(dRow["ID"]);
                            }
                        }
                        // Reference rows take the item master price: SalesPrice in the SALES
                        // module, StdRate otherwise. This happens only when exactly one master row
                        // has that ID.
                        if (RefDocClicked)                        
                        {
                            DvItem.RowFilter = "ID =" + Convert.ToInt64(dRow["ID"]);
                            if (DvItem.Count == 1)
                                NewRow["UnitPrice"] = Reckoner.References.Current.GetModuleOfDocId(DocId) == "SALES" ? DvItem[0]["SalesPrice"] : DvItem[0]["StdRate"];
                            DvItem.RowFilter = "";
                        }
                        else
                        {
                            // A positive Rate1 on the picked row overrides both the price list and
                            // the master price. An empty Rate1 counts as 0.
                            if (dRow.Table.Columns.Contains("Rate1") && decimal.Parse(string.IsNullOrEmpty(Convert.ToString(dRow["Rate1"])) ? "0" : Convert.ToString(dRow["Rate1"])) > 0)
                            {
                                NewRow["UnitPrice"] = dRow["Rate1"];
                            }
                            else if (DvItemRate.Count == 0)
                                NewRow["UnitPrice"] = Reckoner.References.Current.GetModuleOfDocId(DocId) == "SALES" ? dRow["SalesPrice"] : dRow["StdRate"];
                            else
                                NewRow["UnitPrice"] = DvItemRate[0]["ItemPrice"];
                        }
                        DvItemRate.RowFilter = "";
                        Reckoner.References.Current.UpdateStatus("Getting Promotions For item seq" + iSq.ToString());
                        Application.DoEvents();
                        
                        dvDisc.RowFilter = "";
                        double Dval = 0;
                        DataTable dtDisc = null;
                        // Promotions are looked up only once the party header view is set.
                        // GetPromoDt sorts by Value descending, so row 0 is the largest discount.
                        if (DvPartyHeader != null)
                        {
                            dtDisc = this.GetPromoDt(dvDisc, dRow["ID"].ToString(), Convert.ToDouble(NewRow["ItemQty"]));
                            if (dtDisc == null || dtDisc.Rows.Count == 0)
                                NewRow["DiscountPercent"] = 0.00;
                            else
                            {
                                NewRow["DiscountPercent"] = Dval = Convert.ToDouble(dtDisc.Rows[0]["Value"]);
                            }
                        }
                        Reckoner.References.Current.UpdateStatus("Getting Taxes For item seq" + iSq.ToString());
                        Application.DoEvents();
                        // Tax conditions are tested on the discounted price: a 200 unit price with
                        // a 10 percent discount passes 180 as [ItemRate].
                        DataTable dTaxCd = GetTaxCdDt(Convert.ToString(dRow["ID"]), Convert.ToDouble(NewRow["UnitPrice"]) * (1 - (Dval / 100.0)));
                        // Only the first tax group returned is used. With none, the code is blank
                        // and the rate is 0.
                        NewRow["TaxCd"] = dTaxCd.Rows.Count == 0 ? "" : dTaxCd.Rows[0]["TaxGroupID"].ToString();
                        NewRow["TaxValue"] = dTaxCd.Rows.Count == 0 ? "0.00" : dTaxCd.Rows[0]["TaxRate"].ToString();
                        dvTax.RowFilter = "";

                    }
                }
                // The row is added only after every field is filled, so the grid never shows a
                // half-built row.
                DtGridScr.Rows.Add(NewRow);
                Reckoner.References.Current.UpdateStatus("");
                Application.DoEvents();
            }
        }

//Method to apply Promotion
        public void ApplyPromotion()
        {
            // Clears earlier promotion rows, then re-reads the best promotion for every detail
            // row. It either sets the row's discount or adds a free or special-price row for the
            // promotion's item.
            try
            {
                DataView dvDisc = DsGridData.Tables["t_promo_code"].DefaultView;
                if (DvItem == null)
                    DvItem = getItems().DefaultView;

                //Remove already Applied Promotions
                DataView dvftr = DtGridScr.DefaultView;
                // Rows carrying a DetAttr6 marker are the promotion rows this method added on an
                // earlier run.
                dvftr.RowFilter = "Isnull(DetAttr6,'') <> ''";
                int i;
                if (dvftr.Count > 0)
                {
                    // The loop works on a copy taken with ToTable, so changing the view's filter
                    // does not disturb it.
                    foreach (DataRow drftr in dvftr.ToTable().Rows)
                    {
                        dvftr.RowFilter = "ItemId = '" + drftr["ItemId"] + "' and Isnull(DetAttr6,'') <> ''";
                        for (i = 0; i < dvftr.Count; i++)
                            dvftr[0].Delete();
                    }
                    // AcceptChanges removes the rows marked deleted before the table is read
                    // again.
                    DtGridScr.AcceptChanges();
                }
                dvftr.RowFilter = "";

                // Numbering starts at the current count and is pre-incremented, so with 5 rows the
                // first promotion row is 6.
                int iSq = DtGridScr.Rows.Count;
                DataTable dtDisc;
                // New promotion rows are collected in a clone and added after the loop, because
                // adding rows to DtGridScr while enumerating it would throw.
                DataTable dtTmp = DtGridScr.Clone();
                foreach (DataRow DrGridScr in DtGridScr.Rows)
                {
                    dvDisc.RowFilter = "";
                    dtDisc = null;
                    dtDisc = this.GetPromoDt(dvDisc, DrGridScr["ItemId"].ToString(), Convert.ToDouble(DrGridScr["ItemQty"]));
                    if (dtDisc == null || dtDisc.Rows.Count == 0)
                        DrGridScr["DiscountPercent"] = 0.00;
                    else if (Convert.ToString(dtDisc.Rows[0]["PromoItemCode"]).Trim() != "" && Convert.ToString(dtDisc.Rows[0]["PromotionType"]).Trim().ToUpper() == "I")
                    {
                        DvItem.RowFilter = "ID='" + dtDisc.Rows[0]["PromoItemCode"] + "'";
                        if (DvItem.Count > 0)
                        {
                            DataRow PDrGridScr = DvItem[0].Row;
                            DataRow dRow = dtTmp.NewRow();
                            AddRowInGrid(dRow, PDrGridScr, ++iSq);
                            dRow["ItemQty"] = dtDisc.Rows[0]["PromoItemQty"];
                            dRow["UnitPrice"] = dtDisc.Rows[0]["PromoRate"];
                            dRow["DiscountPercent"] = 0;
                            dRow["TaxValue"] = 0;
                            dRow["TaxValue"] = 0;
                            // The marker is "PromoCodeId:" plus the code id as a number, for
                            // example "PromoCodeId:5". The clearing filter above looks for it.
                            dRow["DetAttr6"] = "PromoCodeId:" + Convert.ToDouble(dtDisc.Rows[0]["PromoCodeId"]);
                            dtTmp.Rows.Add(dRow);
                        }
                        DvItem.RowFilter = "";
                    }
                    else if (Convert.ToString(dtDisc.Rows[0]["PromotionType"]).Trim().ToUpper() == "D")
                    {
                        DrGridScr["DiscountPercent"] = dtDisc.Rows[0]["Value"];
                    }
                }
                // The row is copied through ItemArray, because a row that belongs to dtTmp cannot
                // be added to a different table.
                foreach (DataRow dr in dtTmp.Rows)
                    DtGridScr.Rows.Add(dr.ItemArray);
                dvDisc.RowFilter = "";
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error in Applying promotions" + ex.Message);
            }
        }
        
        /// <summary>
        /// Copies item master details from newRow, the picked entity row, into productRow, the grid
        /// row. Columns missing from the entity table are skipped. SecondaryQty defaults to 0, and
        /// ConvFactor and the pack figures default to 1 when missing or empty.
        /// </summary>
        public void FillExtraItenColl(DataRow productRow, DataRow newRow,DataTable datatable)
        {
             // Any failure stops the copy at that field. The fields after it keep whatever the new
             // row already had, and no error is reported.
             try
             {
                 DataColumnCollection columns = datatable.Columns;//entity columns
                 
                 if (columns.Contains("Brand"))
                     productRow["Brand"] = newRow["Brand"];
                 if (columns.Contains("HsnCode"))
                    productRow["HsnCode"]=newRow["HsnCode"];
                 // SecQty on the entity side maps to SecondaryQty on the grid side. When it is
                 // missing or blank, 0 is stored.
                 if (columns.Contains("SecQty") && !string.IsNullOrEmpty(Convert.ToString(newRow["SecQty"])))
                    productRow["SecondaryQty"]=newRow["SecQty"];
                 else
                     productRow["SecondaryQty"] = 0.00M;

                 if (columns.Contains("SecondaryUOM"))
                     productRow["SecondaryUOM"] = newRow["SecondaryUOM"];

                 // A ConvFactor of 1 keeps the CalSecondaryQty formula equal to ItemQty when the
                 // item has no factor.
                 if (columns.Contains("ConvFactor") && !string.IsNullOrEmpty(Convert.ToString(newRow["ConvFactor"])))
                     productRow["ConvFactor"] = newRow["ConvFactor"];
                 else
                     productRow["ConvFactor"] = 1.00M;

                 if (columns.Contains("CatalogNo"))
                    productRow["CatalogNo"]=newRow["CatalogNo"];
                    
                 if (columns.Contains("Type"))
                	productRow["Type"]=newRow["Type"];
                	
                 if (columns.Contains("Size"))
                	productRow["Size"]=newRow["Size"];
                 
                 if (columns.Contains("Design"))
                    productRow["Design"]=newRow["Design"];
                 
                 if (columns.Contains("Colour"))
                    productRow["Colour"]=newRow["Colour"];
                 
                 if (columns.Contains("Gender"))
                    productRow["Gender"]=newRow["Gender"];
                 
                 if (columns.Contains("ModelNo"))
                    productRow["ModelNo"]=newRow["ModelNo"];
                 
                 if (columns.Contains("ManufactureCode"))
                    productRow["ManufactureCode"]=newRow["ManufactureCode"];

                 if (columns.Contains("PackDesc"))
                     productRow["PackDesc"]=newRow["PackDesc"];
                 
                 if (columns.Contains("PackQty") && !string.IsNullOrEmpty(Convert.ToString(newRow["PackQty"])))
                     productRow["PackQty"]=newRow["PackQty"];
                 else
                     productRow["PackQty"] = 1.00M;
                 
                 if (columns.Contains("Piece") &&  !string.IsNullOrEmpty(Convert.ToString(newRow["Piece"])))
                    productRow["Piece"]=newRow["Piece"];
                 else
                     productRow["Piece"] =  1.00M;

                 if (columns.Contains("PackWeight") && !string.IsNullOrEmpty(Convert.ToString(newRow["PackWeight"])))
                    productRow["PackWeight"]=newRow["PackWeight"];
                 else
                     productRow["PackWeight"] = 1.00M;
                 
                 if (columns.Contains("PackGrossWeight") && !string.IsNullOrEmpty(Convert.ToString(newRow["PackGrossWeight"])))
                    productRow["PackGrossWeight"]=newRow["PackGrossWeight"];
                 else
                    productRow["PackGrossWeight"]=1.00M;
                 
                 if (columns.Contains("PackQtyVar") && !string.IsNullOrEmpty(Convert.ToString(newRow["PackQtyVar"])))
                    productRow["PackQtyVar"]=newRow["PackQtyVar"];
                 else
                    productRow["PackQtyVar"]=1.00M;
                 
                 if (columns.Contains("PackDimHeight") && !string.IsNullOrEmpty(Convert.ToString(newRow["PackDimHeight"])))
                    productRow["PackDimHeight"]=newRow["PackDimHeight"];
                 else
                    productRow["PackDimHeight"]=1.00M;
                 
                 if (columns.Contains("PackDimWidth") && !string.IsNullOrEmpty(Convert.ToString(newRow["PackDimWidth"])))
                    productRow["PackDimWidth"]=newRow["PackDimWidth"];
                 else
                    productRow["PackDimWidth"]=1.00M;
                
                 if (columns.Contains("PackWeight") && !string.IsNullOrEmpty(Convert.ToString(newRow["PackWeight"])))
                    productRow["PackWeight"]=newRow["PackWeight"];
                 else
                    productRow["PackWeight"]=1.00M;
                
                 if (columns.Contains("PackDimLength") && !string.IsNullOrEmpty(Convert.ToString(newRow["PackDimLength"])))
                    productRow["PackDimLength"]=newRow["PackDimLength"];
                 else
                    productRow["PackDimLength"]=1.00M;

                 if (columns.Contains("PackVol") && !string.IsNullOrEmpty(Convert.ToString(newRow["PackVol"])))
                    productRow["PackVol"]=newRow["PackVol"];
                 else
                    productRow["PackVol"]=1.00M;
                
                 if (columns.Contains("PartNo"))
                    productRow["PartNo"]=newRow["PartNo"];
             
             }
             catch (Exception ex)
             {
             }
        }
        
        /// <summary>
        /// Fills the identity, item, quantity and audit fields of a new detail row from a picker or
        /// master row. For reference documents it also copies the reference keys and, when
        /// chargeable, the source prices and tax.
        /// </summary>
        private void AddRowInGrid(DataRow pNewRow, DataRow dRow, int SeqNo)
        {
            pNewRow["UnitId"] = UnitId;
            pNewRow["DocId"] = DocId;
            pNewRow["ItemRefId"] = dRow["ItemRefId"];
            pNewRow["DocType"] = DocType;
            pNewRow["ItemSeqNo"] = SeqNo;
            pNewRow["ItemId"] = dRow["ID"];
            pNewRow["ItemName"] = dRow["Name"];
            pNewRow["ItemUOM"] = dRow["UOM"];
            // Quantity comes from a Qty column when the source has one, else "1.00". The string is
            // converted to the column's type by the row.
            pNewRow["ItemQty"] = dRow.Table.Columns.Contains("Qty") ? dRow["Qty"] : "1.00";
            
            pNewRow["ItemRejectedQty"] = "0.00";
            pNewRow["ItemReqDate"] = DateTime.Now;
            pNewRow["DeliveryDate"] = DateTime.Now;
            // This document also records a physical quantity, taken from Qty or defaulting to 0.
            if(DocId=="30000064")
            {
                pNewRow["PhysicalQty"] = dRow.Table.Columns.Contains("Qty") ? dRow["Qty"] : "0.00";
            }
            if (RefDocClicked)
            {
                pNewRow["RefUnitId"] = dRow["UnitId"];
                pNewRow["RefDocId"] = dRow["DocId"];
                pNewRow["RefDocType"] = dRow["DocType"];
                pNewRow["RefDocNo"] = dRow["DocNo"];
                pNewRow["RefDocSeqNo"] = dRow["ItemSeqNo"];
                pNewRow["ItemRemarks"] = dRow["ItemRemarks"];
                pNewRow["DetailEntity1"] = dRow["DetailEntity1"];
                pNewRow["DetailEntity2"] = dRow["DetailEntity2"];
                if (Chargeable)
                {
                    pNewRow["UnitPrice"] = dRow["UnitPrice"];
                    pNewRow["DiscountPercent"] = dRow["DiscountPercent"];
                    // The tax code is read from the column chosen by TaxGroupIdCol, so purchase
                    // documents take PurTaxGroupId from the reference row.
                    pNewRow["TaxCd"] = dRow[TaxGroupIdCol];
                    pNewRow["TaxValue"] = dRow["TaxValue"];
                    pNewRow["TaxAmount"] = dRow["TaxAmount"];
                }
            } 
            // Audit times are stored in UTC, while the request and delivery dates above use local
            // time.
            pNewRow["CreatedBy"] = Reckoner.References.Current.UserId;
            pNewRow["CreatedDate"] = DateTime.UtcNow;
            pNewRow["ModifyBy"] = Reckoner.References.Current.UserId;
            pNewRow["ModifyDate"] = DateTime.UtcNow;
            // These run after the reference block, so attribute values from the entity row
            // overwrite any DetailEntity values copied from the reference.
            if (dRow.Table.Columns.Contains("EntitiyAttr1")) pNewRow["DetailEntity1"] = dRow["EntitiyAttr1"];
            if (dRow.Table.Columns.Contains("Stock")) pNewRow["Stock"] = dRow["Stock"];
            if (dRow.Table.Columns.Contains("EntitiyAttr2")) pNewRow["DetailEntity2"] = dRow["EntitiyAttr2"];
            if (dRow.Table.Columns.Contains("Info1")) pNewRow["ItemRemarks"] = dRow["Info1"];
            
        }

        /// <summary>
        /// Blocks quantity editing on rows referencing either of the two listed documents. All
        /// other columns and rows are unaffected.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow dr = gView.GetFocusedDataRow();
            if (Convert.ToString(dr["RefDocId"]) == "30000025" || Convert.ToString(dr["RefDocId"]) == "30000061")
            {
                if (gView.FocusedColumn.FieldName.ToString() == "ItemQty")
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Sets up every editor and format of both grids: tax, discount and transporter lookups,
        /// attribute columns, the header attribute tab, unbound formula columns and footer
        /// summaries. It is called once from initGrid.
        /// </summary>
        public void FillRepositoryItem(DataSet DsRepItems)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn gColumn in gView.Columns)
            {
                gColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                bool flg;
                // Sorting is turned off, which keeps grid row handles equal to table row positions
                // for CalculateCharges. Only the listed identity and reference columns end up
                // editable and focusable here; AddEntryItems later reopens quantity, price and
                // discount by user right.
                gColumn.OptionsColumn.AllowEdit = gColumn.OptionsColumn.AllowFocus = flg = gColumn.FieldName == "ItemSeqNo" || gColumn.FieldName == "ItemId" || gColumn.FieldName == "ItemRefId" || gColumn.FieldName == "ItemUOM" || gColumn.FieldName == "UnitId" || gColumn.FieldName == "DocId" || gColumn.FieldName == "DocType" || gColumn.FieldName == "DocNo" || gColumn.FieldName == "ItemName" || gColumn.FieldName == "RefUnitId" || gColumn.FieldName == "RefDocId" || gColumn.FieldName == "RefDocType" || gColumn.FieldName == "RefDocNo";
            }

            // ItemRefId is added at position 2 when the view has no column for it.
            if (gView.Columns["ItemRefId"] == null)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.Name = "ItemRefId";
                col.FieldName = "ItemRefId";
                col.Caption = "Item Ref";
                gView.Columns.Add(col);
                gView.Columns["ItemRefId"].VisibleIndex = 2;
                gView.Columns["ItemRefId"].OptionsColumn.AllowEdit = false;
            }
            // These numeric formats are replaced by the custom formats in AdUnboundColumn for
            // chargeable documents.
            gView.Columns["ItemQty"].DisplayFormat.FormatType = gView.Columns["UnitPrice"].DisplayFormat.FormatType = gView.Columns["DiscountPercent"].DisplayFormat.FormatType = gView.Columns["TaxValue"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gView.Columns["DiscountPercent"].DisplayFormat.FormatString = gView.Columns["TaxValue"].DisplayFormat.FormatString = "n2";
            gView.Columns["ItemQty"].DisplayFormat.FormatString = "n3";
            gView.Columns["UnitPrice"].DisplayFormat.FormatString = "n4";
            if (gView.Columns["PhysicalQty"] != null)
            {
                gView.Columns["PhysicalQty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gView.Columns["PhysicalQty"].DisplayFormat.FormatString = "n3";
            }
            Reckoner.References.Current.UpdateStatus("Filling Taxes Repository");
            Application.DoEvents();
            gView.ShowingEditor += new System.ComponentModel.CancelEventHandler(gridView1_ShowingEditor);
            // The shared tax editor lists every tax group. For chargeable documents, the per-cell
            // handler replaces it while editing with a list filtered for the row's item.
            RepositoryItemLookUpEdit TaxRE = new RepositoryItemLookUpEdit();           
            TaxRE.AccessibleName = "TaxCd";
            TaxRE.DataSource = DsRepItems.Tables["t_tax_group_header"];
            TaxRE.DisplayMember = "ShortName";
            TaxRE.ValueMember = "TaxGroupId";
            TaxRE.NullText = "";
            TaxRE.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ShortName"));
            TaxRE.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TaxRate"));
            gView.Columns["TaxCd"].ColumnEdit = TaxRE;
            TaxRE.EditValueChanged += new EventHandler(LookUpEditTax_EditValueChanged);

            // The discount cell gets a button that opens the promotion picker, handled by
            // btnEditDiscount_ButtonClick.
            RepositoryItemButtonEdit DiscPromRein = new RepositoryItemButtonEdit();
            DiscPromRein.AccessibleName = "PromoCode";
            gView.Columns["DiscountPercent"].ColumnEdit = DiscPromRein;
            DiscPromRein.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnEditDiscount_ButtonClick);

            RepositoryItemGridLookUpEdit repositoryitemcmbtransporter = new RepositoryItemGridLookUpEdit();  
            repositoryitemcmbtransporter.DataSource = DsRepItems.Tables["ShpChgId"];
            repositoryitemcmbtransporter.DisplayMember = "Name";
            repositoryitemcmbtransporter.ValueMember = "ID";
            repositoryitemcmbtransporter.NullText = "";
            gcTransporter.RepositoryItems.Add(repositoryitemcmbtransporter);
            gvTransporter.Columns["ShpChgId"].ColumnEdit = repositoryitemcmbtransporter;
            RepositoryItemGridLookUpEdit Repositoryitemcmbtransportermethodname = new RepositoryItemGridLookUpEdit();
            gcTransporter.RepositoryItems.Add(Repositoryitemcmbtransportermethodname);
            gvTransporter.Columns["DistributionType"].ColumnEdit = Repositoryitemcmbtransportermethodname;
            Repositoryitemcmbtransportermethodname.DataSource = DsRepItems.Tables["DistributionType"];
            Repositoryitemcmbtransportermethodname.DisplayMember = "Name";
            Repositoryitemcmbtransportermethodname.ValueMember = "ID";
            Repositoryitemcmbtransportermethodname.NullText = "";
            RepositoryItemGridLookUpEdit Repositoryitemcmbtransportermethodchargeableto = new RepositoryItemGridLookUpEdit();
            gcTransporter.RepositoryItems.Add(Repositoryitemcmbtransportermethodchargeableto);
            gvTransporter.Columns["ChargeableTo"].ColumnEdit = Repositoryitemcmbtransportermethodchargeableto;
            Repositoryitemcmbtransportermethodchargeableto.DataSource = DsRepItems.Tables["ChargeableTo"];
            Repositoryitemcmbtransportermethodchargeableto.DisplayMember = "Name";
            Repositoryitemcmbtransportermethodchargeableto.ValueMember = "ID";
            Repositoryitemcmbtransportermethodchargeableto.NullText = "";
            RepositoryItemGridLookUpEdit Repositoryitemcmbtransportercharge = new RepositoryItemGridLookUpEdit();
            gcTransporter.RepositoryItems.Add(Repositoryitemcmbtransportercharge);
            gvTransporter.Columns["ShpChgUnit"].ColumnEdit = Repositoryitemcmbtransportercharge;
            Repositoryitemcmbtransportercharge.DataSource = DsRepItems.Tables["ShpChgUnit"];
            Repositoryitemcmbtransportercharge.DisplayMember = "Name";
            Repositoryitemcmbtransportercharge.ValueMember = "ID";
            Repositoryitemcmbtransportercharge.NullText = "";
            RepositoryItemGridLookUpEdit Repositoryitemcmbtransporterbroker = new RepositoryItemGridLookUpEdit();
            gcTransporter.RepositoryItems.Add(Repositoryitemcmbtransporterbroker);
            gvTransporter.Columns["PartyId"].ColumnEdit = Repositoryitemcmbtransporterbroker;
            // Party names come from a local JSON file, downloaded first if missing. Only party
            // type 5 is kept, and rows are reduced to distinct PartyId and PartyName pairs.
            DataTable GridData = ReadJsonFile("entity_Party.json");
            // Select returning no rows falls back to an empty clone, because CopyToDataTable
            // throws on an empty array.
            GridData = GridData.Select("PartyType='5'").Length > 0 ? GridData.Select("PartyType='5'").CopyToDataTable() : GridData.Clone();
            GridData = GridData.DefaultView.ToTable(true, "PartyId", "PartyName");
            Repositoryitemcmbtransporterbroker.DataSource = GridData;
            Repositoryitemcmbtransporterbroker.DisplayMember = "PartyName";
            Repositoryitemcmbtransporterbroker.ValueMember = "PartyId";
            Repositoryitemcmbtransporterbroker.NullText = "";
            RepositoryItemGridLookUpEdit Repositoryitemcmbtransportercurrencyid = new RepositoryItemGridLookUpEdit();
            gcTransporter.RepositoryItems.Add(Repositoryitemcmbtransportercurrencyid);
            gvTransporter.Columns["CurrencyId"].ColumnEdit = Repositoryitemcmbtransportercurrencyid;
            Repositoryitemcmbtransportercurrencyid.DataSource = DsRepItems.Tables["CurrencyId"];
            Repositoryitemcmbtransportercurrencyid.DisplayMember = "Name";
            Repositoryitemcmbtransportercurrencyid.ValueMember = "ID";
            Repositoryitemcmbtransportercurrencyid.NullText = "";
            RepositoryItemGridLookUpEdit Repositoryitemcmbtransportrtypeofmovement = new RepositoryItemGridLookUpEdit();
            gcTransporter.RepositoryItems.Add(Repositoryitemcmbtransportrtypeofmovement);
            gvTransporter.Columns["RoutStatus"].ColumnEdit = Repositoryitemcmbtransportrtypeofmovement;
            Repositoryitemcmbtransportrtypeofmovement.DataSource = DsRepItems.Tables["RoutStatus"];
            Repositoryitemcmbtransportrtypeofmovement.DisplayMember = "Name";
            Repositoryitemcmbtransportrtypeofmovement.ValueMember = "ID";
            Repositoryitemcmbtransportrtypeofmovement.NullText = "";

            // For this document the item name cell becomes a button that opens lot selection, and
            // typing is hidden. The cell is made focusable and editable so the button can be
            // pressed.
            if (DocId == "30000093")
            {
                RepositoryItemButtonEdit objItemEdit = new RepositoryItemButtonEdit();
                objItemEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(objItemEdit_ButtonClick);
                objItemEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                gControl.RepositoryItems.Add(objItemEdit);
                gView.Columns["ItemName"].ColumnEdit = objItemEdit;
                gView.Columns["ItemName"].OptionsColumn.AllowFocus = true;
                gView.Columns["ItemName"].OptionsColumn.AllowEdit = true;
            }

            // GridData is reused here to hold the attribute definitions.
            GridData = DsGridData.Tables["t_attribute_defn"];
            DataView dv = GridData.DefaultView;
            DataView dvv = DsGridData.Tables["t_attribute_list_value_defn"].DefaultView;
            // If EntitiyAttr1 is a list attribute, DetailEntity1 is shown after the UOM column
            // under its short name. Its dropdown lists the distinct values from all list rows for
            // that attribute.
            dv.RowFilter = "AttributeId = 'EntitiyAttr1' and ListValue = 'Y'";
            if (dv.Count > 0)
            {
                gView.Columns["DetailEntity1"].VisibleIndex = gView.Columns["ItemUOM"].VisibleIndex + 1;
                gView.Columns["DetailEntity1"].Caption = dv[0]["ShortName"].ToString();

                dvv.RowFilter = "AttributeId = 'EntitiyAttr1'";
                DataTable dt = new DataTable();
                dt.Columns.Add("Attrib", typeof(string));
                foreach (DataRow dr1 in dvv.ToTable().Rows)
                {
                    dt.Merge(this.CommaStrToDataTable(Convert.ToString(dr1["AttributeValue"])));
                }
                DataView drt = new DataView(dt);
                // Values from several comma lists are merged and made distinct: "Red, Blue" and
                // "Blue,Green" give Red, Blue and Green.
                dt = drt.ToTable(true, "Attrib");
                RepositoryItemGridLookUpEdit RepositoryItemEntityColorDesign = new RepositoryItemGridLookUpEdit();
                gControl.RepositoryItems.Add(RepositoryItemEntityColorDesign);
                gView.Columns["DetailEntity1"].ColumnEdit = RepositoryItemEntityColorDesign;
                RepositoryItemEntityColorDesign.DataSource = dt;
                RepositoryItemEntityColorDesign.DisplayMember = "Attrib";
                RepositoryItemEntityColorDesign.ValueMember = "Attrib";
                RepositoryItemEntityColorDesign.View.OptionsView.ShowColumnHeaders = false;
                RepositoryItemEntityColorDesign.NullText = "";
                // The popup is the column width plus 50 pixels wide and 120 pixels tall.
                RepositoryItemEntityColorDesign.PopupFormSize = new System.Drawing.Size(gView.Columns["DetailEntity1"].Width + 50, 120);
                RepositoryItemEntityColorDesign.PopupFormMinSize = new System.Drawing.Size(gView.Columns["DetailEntity1"].Width + 50, 120);
                ShowAttribute = true;
            }

            // EntitiyAttr2 gets the same treatment, placed right after DetailEntity1.
            dv.RowFilter = "AttributeId = 'EntitiyAttr2' and ListValue = 'Y'";
            if (dv.Count > 0)
            {
                gView.Columns["DetailEntity2"].VisibleIndex = gView.Columns["DetailEntity1"].VisibleIndex + 1;
                gView.Columns["DetailEntity2"].Caption = dv[0]["ShortName"].ToString();

                dvv.RowFilter = "AttributeId = 'EntitiyAttr2'";
                DataTable dt = new DataTable();
                dt.Columns.Add("Attrib", typeof(string));
                foreach (DataRow dr1 in dvv.ToTable().Rows)
                {
                    dt.Merge(this.CommaStrToDataTable(Convert.ToString(dr1["AttributeValue"])));
                }
                DataView drt = new DataView(dt);
                dt = drt.ToTable(true, "Attrib");
                RepositoryItemGridLookUpEdit RepositoryItemEntitySize = new RepositoryItemGridLookUpEdit();
                gControl.RepositoryItems.Add(RepositoryItemEntitySize);
                gView.Columns["DetailEntity2"].ColumnEdit = RepositoryItemEntitySize;
                RepositoryItemEntitySize.DataSource = dt;
                RepositoryItemEntitySize.DisplayMember = "Attrib";
                RepositoryItemEntitySize.ValueMember = "Attrib";
                RepositoryItemEntitySize.View.OptionsView.ShowColumnHeaders = false;
                RepositoryItemEntitySize.NullText = "";
                RepositoryItemEntitySize.PopupFormSize = new System.Drawing.Size(gView.Columns["DetailEntity2"].Width + 50, 120);
                RepositoryItemEntitySize.PopupFormMinSize = new System.Drawing.Size(gView.Columns["DetailEntity2"].Width + 50, 120);
                ShowAttribute = true;
            }

            // Document-level attributes named DetAttr are shown when their DocId field contains
            // this document id as a substring. Each one gets a list or a masked text editor.
            dv.RowFilter = "AttributeId like 'DetAttr%' and DocId like '%" + DocId + "%'";
            for (int i = 0; i < dv.Count; i++)
            {
                gView.Columns[dv[i]["AttributeId"].ToString()].Visible = true;
                gView.Columns[dv[i]["AttributeId"].ToString()].Caption = Convert.ToString(dv[i]["ShortName"]);
                if (dv[i]["ListValue"].ToString() == "Y")
                {
                    dvv.RowFilter = "AttributeId='" + Convert.ToString(dv[i]["AttributeId"]) + "'";
                    DataTable GetDataTable = dvv.ToTable(true, "AttributeValue");
                    RepositoryItemGridLookUpEdit ItemLookupAttrib = new RepositoryItemGridLookUpEdit();
                    gControl.RepositoryItems.Add(ItemLookupAttrib);
                    gView.Columns[dv[i]["AttributeId"].ToString()].ColumnEdit = ItemLookupAttrib;
                    ItemLookupAttrib.DataSource = GetDataTable;
                    ItemLookupAttrib.DisplayMember = "AttributeValue";
                    ItemLookupAttrib.ValueMember = "AttributeValue";
                    ItemLookupAttrib.View.OptionsView.ShowColumnHeaders = false;
                    // For both editor kinds, empty cells display the attribute's DefaultValue.
                    ItemLookupAttrib.NullText = Convert.ToString(dv[i]["DefaultValue"]);
                    ItemLookupAttrib.PopupFormSize = new System.Drawing.Size(gView.Columns[dv[i]["AttributeId"].ToString()].Width + 50, 120);
                    ItemLookupAttrib.PopupFormMinSize = new System.Drawing.Size(gView.Columns[dv[i]["AttributeId"].ToString()].Width + 50, 120);
                }
                else
                {
                    RepositoryItemTextEdit ItemLookupAttrib = new RepositoryItemTextEdit();
                    ItemLookupAttrib.NullText = Convert.ToString(dv[i]["DefaultValue"]);
                    if (Convert.ToString(dv[i]["DataType"]) == "2" || Convert.ToString(dv[i]["DataType"]) == "3")
                    {
                        gView.Columns[dv[i]["AttributeId"].ToString()].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        // Numeric attributes get a right-aligned mask with DecimalAllowed places,
                        // for example "n2" when it is 2.
                        ItemLookupAttrib.Mask.EditMask = "n" + Convert.ToString(dv[i]["DecimalAllowed"]);
                        ItemLookupAttrib.Mask.UseMaskAsDisplayFormat = true;
                        ItemLookupAttrib.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        ItemLookupAttrib.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    }
                    else if (Convert.ToString(dv[i]["DataType"]) == "7")
                    {
                        ItemLookupAttrib.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                    }
                    gView.Columns[dv[i]["AttributeId"].ToString()].ColumnEdit = ItemLookupAttrib;
                }
            }
            dv.RowFilter = "";
            dvv.RowFilter = "";

            objHeaderAttrib = new DocHeaderAttribute();
            objHeaderAttrib.InitAttribute(this.tpAttrib, DsGridData, DocId);

            // The two lists pair up by position, so the third field ShpChgAmount is captioned
            // "Freight Amount". Both must keep the same count and order.
            string arrColScr = "SeqNo,PartyId,ChargeableTo,ShpChgAmount,AdvanceAmount,Info1,TruckNo,Info2,LRNo,RouteStartDate,RouteEnd,RouteEndDate,Remarks";
            string arrColCpt = "SeqNo,Transporter,Chargeable To,Freight Amount,Advance Amount,E-Way Bill No,Truck No,Vechile No.,LR. No.,LR Date,Place of Supply,Supply Date,Remarks";
            foreach (DevExpress.XtraGrid.Columns.GridColumn dc in gvTransporter.Columns)
            {
                // Contains searches the whole comma string, so any column whose name appears
                // inside a listed name is also shown.
                dc.Visible = arrColScr.Contains(dc.FieldName);
            }
            int i1 = 0;
            foreach (string colNm in arrColScr.Split(','))
            {
                gvTransporter.Columns[colNm].VisibleIndex = i1;
                gvTransporter.Columns[colNm].Caption = arrColCpt.Split(',')[i1++];
            }
            gvTransporter.BestFitColumns();
          
            AdUnboundColumn();

            // Summaries are added only while the footer is off, so running this again does not
            // duplicate them.
            if (!gView.OptionsView.ShowFooter)
            {
                gView.OptionsView.ShowFooter = true;
                gView.Columns["ItemQty"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ItemQty", "{0}");
                // Custom summaries leave the displayed value to the view's custom summary event.
                gView.Columns["ItemUOM"].Summary.Add(DevExpress.Data.SummaryItemType.Custom, "ItemUOM", "{0}");
                if (Chargeable)
                {
                    gView.Columns["UnitPrice"].Summary.Add(DevExpress.Data.SummaryItemType.Custom, "UnitPrice", "{0}");
                    gView.Columns["Rate"].Summary.Add(DevExpress.Data.SummaryItemType.Custom, "Rate", "{0}");
                    gView.Columns["DiscountPercent"].Summary.Add(DevExpress.Data.SummaryItemType.Custom, "DiscountPercent", "{0}");
                    gView.Columns["TaxValue"].Summary.Add(DevExpress.Data.SummaryItemType.Custom, "TaxValue", "{0}");
                    gView.Columns["TaxAmount"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "TaxAmount", " {0:#,##.00}");
                    gView.Columns["NetAmount"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "NetAmount", " {0:#,##.00}");
                }
            }
            Reckoner.References.Current.UpdateStatus("");
            Application.DoEvents();
        }

        /// <summary>
        /// Re-prices every detail row from the last loaded price rows. It tries both attributes,
        /// then DetailEntity1, then DetailEntity2. A row with no match keeps its current price, and
        /// nothing happens before AddEntryItems has loaded DvItemRate.
        /// </summary>
        public void GetPrice()
        {
            if (DvItemRate == null) return;
            foreach (DataRow dr in DtGridScr.Rows)
            {
                DvItemRate.RowFilter = "itemId =" + Convert.ToInt64(dr["ItemId"]) + " and DetailEntity1 = '" + Convert.ToString(dr["DetailEntity1"]) + "' and DetailEntity2='" + Convert.ToString(dr["DetailEntity2"])+"' ";
                if (DvItemRate.Count == 0)
                    DvItemRate.RowFilter = "itemId =" + Convert.ToInt64(dr["ItemId"]) + " and DetailEntity1 = '" + Convert.ToString(dr["DetailEntity1"]) + "'";
                if (DvItemRate.Count == 0)
                    DvItemRate.RowFilter = "itemId =" + Convert.ToInt64(dr["ItemId"]) + " and DetailEntity2 = '" + Convert.ToString(dr["DetailEntity2"]) + "'";
                if (DvItemRate.Count > 0)
                    dr["UnitPrice"] = DvItemRate[0]["ItemPrice"];
                DvItemRate.RowFilter = "";
            }

        }
        
        /// <summary>
        /// Re-prices the focused row when the DetailEntity2 dropdown changes. It reads the new
        /// value from the editor, because the cell is not committed yet.
        /// </summary>
        private void LookUpEditEntitySize_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvItemRate == null) return;
                LookUpEdit LookUpEdit = sender as LookUpEdit;
                DataRow dr = gView.GetFocusedDataRow();
                // Search order: the exact pair, then a blank DetailEntity1 with the new value,
                // then the current DetailEntity1 with a blank DetailEntity2. With no match the
                // master price is used.
                DvItemRate.RowFilter = "itemId =" + Convert.ToInt64(dr["ItemId"]) + " and DetailEntity1 = '" + Convert.ToString(dr["DetailEntity1"]) + "' and DetailEntity2='" + Convert.ToString(LookUpEdit.EditValue) + "' ";
                if (DvItemRate.Count == 0)
                    DvItemRate.RowFilter = "itemId =" + Convert.ToInt64(dr["ItemId"]) + " and DetailEntity1 = '' and DetailEntity2 = '" + Convert.ToString(LookUpEdit.EditValue) + "'";
                if (DvItemRate.Count == 0)
                    DvItemRate.RowFilter = "itemId =" + Convert.ToInt64(dr["ItemId"]) + " and DetailEntity1 = '" + Convert.ToString(dr["DetailEntity1"]) + "' and DetailEntity2 = ''";
                object oUnitPrice;
                if (DvItemRate.Count == 0)
                {
                    DvItem.RowFilter = "ID =" + Convert.ToInt64(dr["ItemId"]);

                    // DvItem[0] throws when the item is missing from the master. The catch then
                    // shows the message and the price stays unchanged.
                    oUnitPrice = Reckoner.References.Current.GetModuleOfDocId(DocId) == "SALES" ? DvItem[0]["SalesPrice"] : DvItem[0]["StdRate"];
                }
                else oUnitPrice=DvItemRate[0]["ItemPrice"];
                DvItemRate.RowFilter = "";
                // Setting the price through the view raises the grid's own cell events, which a
                // plain row write would not.
                gView.SetRowCellValue(gView.FocusedRowHandle, "UnitPrice", oUnitPrice);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Mirror of the size handler for DetailEntity1: the new value is tried with the current
        /// DetailEntity2, then with a blank one, then a blank DetailEntity1 with the current
        /// DetailEntity2.
        /// </summary>
        private void LookUpEditEntityColorDesign_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvItemRate == null) return;
                LookUpEdit LookUpEdit = sender as LookUpEdit;
                DataRow dr = gView.GetFocusedDataRow();
                DvItemRate.RowFilter = "itemId =" + Convert.ToInt64(dr["ItemId"]) + " and DetailEntity1 = '" + Convert.ToString(LookUpEdit.EditValue) + "' and DetailEntity2='" + Convert.ToString(dr["DetailEntity2"])+"' ";
                if (DvItemRate.Count == 0)
                    DvItemRate.RowFilter = "itemId =" + Convert.ToInt64(dr["ItemId"]) + " and DetailEntity1 = '" + Convert.ToString(LookUpEdit.EditValue) + "' and DetailEntity2 = ''";
                if (DvItemRate.Count == 0)
                    DvItemRate.RowFilter = "itemId =" + Convert.ToInt64(dr["ItemId"]) + " and DetailEntity1 = '' and DetailEntity2 = '" + Convert.ToString(dr["DetailEntity2"]) + "'";
                object oUnitPrice;
                if (DvItemRate.Count == 0)
                {
                    DvItem.RowFilter = "ID =" + Convert.ToInt64(dr["ItemId"]);
                    oUnitPrice = Reckoner.References.Current.GetModuleOfDocId(DocId) == "SALES" ? DvItem[0]["SalesPrice"] : DvItem[0]["StdRate"];
                }
                else oUnitPrice=DvItemRate[0]["ItemPrice"];
                DvItemRate.RowFilter = "";
                gView.SetRowCellValue(gView.FocusedRowHandle, "UnitPrice", oUnitPrice);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Copies the TaxRate of the chosen tax group into TaxValue on the focused row. Both the
        /// shared and the per-cell tax editors use it.
        /// </summary>
        private void LookUpEditTax_EditValueChanged(object sender, EventArgs e)
        {
            Reckoner.References.Current.UpdateStatus("Filling Taxes Rate");
            Application.DoEvents();

            LookUpEdit LookUpEdit = (LookUpEdit)sender;
            gView.SetRowCellValue(gView.FocusedRowHandle, "TaxValue", LookUpEdit.GetColumnValue("TaxRate"));
            Reckoner.References.Current.UpdateStatus("");
            Application.DoEvents();
        }

        /// <summary>
        /// Builds per-row dropdowns while a cell is edited. TaxCd lists the tax groups that apply
        /// to this row's item and net rate. DetailEntity1 and DetailEntity2 list only the attribute
        /// values whose condition matches the item.
        /// </summary>
        private void pgView_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "TaxCd")
                {
                    RepositoryItemLookUpEdit TaxRE = new RepositoryItemLookUpEdit();
                    e.RepositoryItem = TaxRE;
                    TaxRE.AccessibleName = "TaxCd";
                    TaxRE.NullText = "";
                    // The Rate column, the discounted unit price, is used for [ItemRate]. Passing
                    // false returns every matching group, including those with no item condition.
                    DataTable DtTmp = GetTaxCdDt(Convert.ToString(gView.GetRowCellValue(e.RowHandle, "ItemId")), Convert.ToDouble(gView.GetRowCellValue(e.RowHandle, "Rate")), false);
                    TaxRE.DataSource = DtTmp;
                    TaxRE.DisplayMember = "ShortName";
                    TaxRE.ValueMember = "TaxGroupId";
                    TaxRE.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ShortName"));
                    TaxRE.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TaxRate"));
                    TaxRE.EditValueChanged += new EventHandler(LookUpEditTax_EditValueChanged);
                    // GetTaxCdDt leaves an Applicable_When filter on the party header, so it is
                    // cleared before later promotion or tax lookups read it.
                    DvPartyHeader.RowFilter = "";
                    if (DtTmp.Rows.Count == 0)
                        gView.SetRowCellValue(e.RowHandle, "TaxCd", "");
                }
                if (e.Column.FieldName == "DetailEntity1" || e.Column.FieldName == "DetailEntity2")
                {
                    string AttrName = e.Column.FieldName == "DetailEntity1" ? "EntitiyAttr1" : "EntitiyAttr2";
                    RepositoryItemLookUpEdit EntitiyAttr = new RepositoryItemLookUpEdit();
                    EntitiyAttr.ShowHeader = false;
                    e.RepositoryItem = EntitiyAttr;
                    EntitiyAttr.AccessibleName = e.Column.FieldName;
                    EntitiyAttr.NullText = "";

                    if (e.Column.FieldName == "DetailEntity1")
                        EntitiyAttr.EditValueChanged += new EventHandler(LookUpEditEntityColorDesign_EditValueChanged);
                    else
                        EntitiyAttr.EditValueChanged += new EventHandler(LookUpEditEntitySize_EditValueChanged);

                    DvItem = DvItem == null ? getItems().DefaultView : DvItem;
                    DvItem.RowFilter = "ID=" + Convert.ToString(gView.GetRowCellValue(e.RowHandle, "ItemId"));
                    // A copy of the single item row is filtered with each condition, so the shared
                    // DvItem filter is not disturbed.
                    DataView dvItem = DvItem.ToTable().DefaultView;
                    DataTable dt = DsGridData.Tables["t_attribute_list_value_defn"].Copy();
                    DataTable dtMerge = new DataTable();
                    dtMerge.Columns.Add("Attrib", typeof(string));

                    DataView dr = dt.DefaultView;
                    dr.RowFilter = "AttributeId='" + AttrName + "'";
                    dt = dr.ToTable();
                    bool bMergeVal = true;
                    foreach (DataRow drTmp in dt.Rows)
                    {
                        bMergeVal = true;
                        // A blank AttributeCondn always includes its values. Otherwise the
                        // condition is applied as a row filter to the item's master row, and its
                        // values are added only if the row passes.
                        if (drTmp["AttributeCondn"].ToString().Trim() != "")
                        {
                            dvItem.RowFilter = drTmp["AttributeCondn"].ToString();
                            if (dvItem.Count == 0) bMergeVal = false;
                        }
                        if (bMergeVal)
                            dtMerge.Merge(CommaStrToDataTable( Convert.ToString(drTmp["AttributeValue"])));
                    }

                    EntitiyAttr.DataSource = dtMerge;
                    EntitiyAttr.DisplayMember = "Attrib";
                    EntitiyAttr.ValueMember = "Attrib";
                }
            }
           
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Splits a comma list into a one-column table of trimmed values: "a, b ,c" gives a, b and
        /// c. An empty string gives a single empty row.
        /// </summary>
        private DataTable CommaStrToDataTable(string CommaSepratedValues)
        {
            DataTable Dt = new DataTable();
            try
            {                
                Dt.Columns.Add("Attrib", typeof(string));
                for (int i = 0; i < CommaSepratedValues.Split(',').Length; i++)
                {
                    Dt.Rows.Add(Convert.ToString(CommaSepratedValues.Split(',')[i]).Trim());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return Dt;

        }
        #endregion

        #region Calculater/UnboundColumn

        /// <summary>
        /// Recomputes tax amount and net rate for one grid row and writes them to the view and the
        /// table. Net rate is price minus discount plus tax: price 200 with 10 percent discount and
        /// 18 percent tax gives 20 off, 180 taxable, 32.4 tax and 212.4.
        /// </summary>
        public void CalculateCharges(int RowHandled)
        {
            decimal dUnitPrice = 0;
            decimal dDisPer = 0;
            decimal dTaxPer = 0;
            decimal dRate = 0;
            decimal dDiscAmt = 0;
            decimal dTaxAmt = 0;
            decimal dQty = 0;
            try
            {
                DataRow dr = gView.GetDataRow(RowHandled);
                // Blank quantity, price, discount and tax are stored as 0 before conversion. A
                // zero quantity then fails the check below.
                if (dr["ItemQty"].ToString().Trim() == "") dr["ItemQty"] = 0.000;
                if (dr["UnitPrice"] == DBNull.Value || dr["UnitPrice"].ToString().Trim() == "") dr["UnitPrice"] = 0.000;
                if (dr["DiscountPercent"] == DBNull.Value || dr["DiscountPercent"].ToString().Trim() == "") dr["DiscountPercent"] = 0.000;
                if (dr["TaxValue"].ToString().Trim() == "") dr["TaxValue"] = dr["TaxAmount"] = 0;
                dQty = Convert.ToDecimal(dr["ItemQty"]);
                // A quantity of zero or less throws, and the caller receives only the message.
                if (dQty <= (decimal)0.0) throw new Exception("Qty Can't be Zero...");

                dUnitPrice = Convert.ToDecimal(dr["UnitPrice"].ToString().Trim());
                dDisPer = Convert.ToDecimal(dr["DiscountPercent"].ToString().Trim());
                dTaxPer = Convert.ToDecimal(dr["TaxValue"].ToString().Trim());

                dDiscAmt = (dUnitPrice * dDisPer / 100);

                decimal dTaxableValue = dUnitPrice - dDiscAmt;

                decimal dDeTax = 0;
                if (!string.IsNullOrEmpty((DataRowExtensions.Field<string>(dr, "TaxCd"))))
                {
                    decimal dcTaxApp = 0;
                    decimal dTaxPerRate = DataRowExtensions.Field<decimal>(dr, "TaxValue");
                    // When DetailEntity2 is "BP", tax is charged on the full unit price: in the
                    // example above 36 instead of 32.4, giving 216.
                    if (Convert.ToString(dr["DetailEntity2"]) == "BP")
                        dcTaxApp = dUnitPrice * dTaxPerRate / 100;
                    else
                        dcTaxApp = dTaxableValue * dTaxPerRate / 100;
                    dDeTax = dcTaxApp;
                    gView.SetRowCellValue(RowHandled, "TaxAmount", dDeTax);
                    // The row handle is used directly as the table index, which holds only while
                    // the grid is unsorted and unfiltered.
                    if (DtGridScr.Rows.Count > RowHandled && DtGridScr.Columns.Contains("TaxAmount"))
                        DtGridScr.Rows[RowHandled]["TaxAmount"] = dDeTax;
                }
                else DtGridScr.Rows[RowHandled]["TaxAmount"] = 0;
                dRate = dUnitPrice - dDiscAmt + dDeTax;


                if (dQty > 0)
                {
                    gView.SetRowCellValue(RowHandled, "NetRate", dRate);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Quantity can not be less than zero.", "iReckoner");
                    gView.SetRowCellValue(RowHandled, "NetRate", "0.00");
                }

                // AcceptChanges marks every row in the table unchanged, not just this one.
                DtGridScr.AcceptChanges();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Formats the money columns and adds the formula columns Rate, CalSecondaryQty, CalItemQty
        /// and NetAmount for chargeable documents. It does nothing before a data source is bound.
        /// The listed documents hide Rate and NetAmount.
        /// </summary>
        private void AdUnboundColumn()
        {
            try
            {
                if (gControl.DataSource == null) return;
                gView.Columns["ItemQty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gView.Columns["ItemQty"].DisplayFormat.FormatString = "#,##.000";
                if (Chargeable)
                {
                    gView.Columns["UnitPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    gView.Columns["UnitPrice"].DisplayFormat.FormatString = String.Format("#,##.0000");
                    gView.Columns["DiscountPercent"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    gView.Columns["DiscountPercent"].DisplayFormat.FormatString = "#,#0.00 '%'";
                    gView.Columns["TaxValue"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    gView.Columns["TaxValue"].DisplayFormat.FormatString = "#,#0.00 '%'";
                    gView.Columns["NetRate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    gView.Columns["NetRate"].DisplayFormat.FormatString = String.Format("#,##.00");
                    gView.Columns["NetRate"].OptionsColumn.AllowEdit = gView.Columns["NetRate"].OptionsColumn.AllowFocus = false;
                    // Rate is the discounted unit price: 200 at 10 percent gives 180.
                    AddCol("Rate", "UnitPrice - (UnitPrice * DiscountPercent / 100)", String.Format("#,##.00"), (gView.Columns["DiscountPercent"].VisibleIndex + 1));

                    try
                    {
                        // CalSecondaryQty is ItemQty times ConvFactor and CalItemQty is
                        // SecondaryQty divided by it, both rounded to 3 places. Quantity 2.5 at
                        // factor 12 gives 30.
                        AddCol("CalSecondaryQty", "Round(IsNull([ItemQty], 0) * IsNull([ConvFactor], 0),3)", String.Format("#,##.00"), -1); 
                        AddCol("CalItemQty", "Round(IsNull([SecondaryQty], 0) / IsNull([ConvFactor], 1),3)", String.Format("#,##.00"), -1); 
                    }
                    catch (Exception ex)
                    {
                    }

                    // NetAmount multiplies quantity by the NetRate that CalculateCharges writes,
                    // so it stays empty until that has run for the row.
                    AddCol("NetAmount", 
                        "ItemQty * NetRate", 
                        String.Format("#,##.00"),
                        (gView.Columns["NetRate"].VisibleIndex + 1));
                    if (DocId == "30000025" || DocId == "30000061" || DocId == "30000062" || DocId == "30000063" || DocId == "30000064" || DocId == "30000065" || DocId == "30000066" || DocId == "30000067" || DocId == "30000072" || DocId == "30000074" || DocId == "30000076")
                        gView.Columns["Rate"].VisibleIndex = gView.Columns["NetAmount"].VisibleIndex = -1;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Adds a read-only unbound decimal column computed from the given expression, only if no
        /// column of that name exists. An existing column is left in place and locked.
        /// </summary>
        private void AddCol(string ColName, string Formula, string StrFormat, int VisibleIndex)
        {
            if (gView.Columns[ColName] == null)
            {
                DevExpress.XtraGrid.Columns.GridColumn objGridColumn = gView.Columns.AddField(ColName);
                objGridColumn.VisibleIndex = VisibleIndex;
                objGridColumn.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                objGridColumn.OptionsColumn.AllowEdit = false;
                objGridColumn.ShowUnboundExpressionMenu = true;
                objGridColumn.UnboundExpression = Formula;
                objGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                objGridColumn.DisplayFormat.FormatString = StrFormat;

                gView.Columns.Add(objGridColumn);
            }
            else
            {
                gView.Columns[ColName].OptionsColumn.AllowEdit = false;
                gView.Columns[ColName].OptionsColumn.AllowFocus = false;
            }
        }
        #endregion
        #region Promotion
        /// <summary>
        /// Lets the user pick one of the applicable promotions for the focused row
        /// and takes its value as the discount percent.
        /// </summary>
        private void btnEditDiscount_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The promotion table is copied so filtering inside GetPromoDt does not touch the
            // shared t_promo_code view. Nothing opens when no promotion applies.
            try
            {
                DataTable dt = DsGridData.Tables["t_promo_code"].Copy();
                dt = GetPromoDt(dt.DefaultView, Convert.ToString(gView.GetFocusedRowCellValue("ItemId")), Convert.ToDouble(gView.GetFocusedRowCellValue("ItemQty")));
                if (dt == null || dt.Rows.Count == 0)                
                    return;
                iReckPromotionSelection objPromoSel = new iReckPromotionSelection(dt,Convert.ToString(gView.GetFocusedRowCellValue("ItemName")));
                objPromoSel.ShowDialog();
                // SelectedRow stays null when the picker closes without a choice, and the discount
                // is left as it was.
                if (objPromoSel.SelectedRow != null)
                    gView.SetFocusedRowCellValue("DiscountPercent", objPromoSel.SelectedRow["Value"]);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// To Get only Applicable Promotion
        /// </summary>
        /// <param name="DvPromoCode">Dataview which contains PromoCodeId, Applicable_When,Applicable_On,PromotionType,Value</param>
        /// <param name="pItemCode"></param>
        /// <param name="Qty"></param>
        /// <returns></returns>
        private DataTable GetPromoDt(DataView DvPromoCode, string pItemCode, double Qty)
        {
            // Null is returned for modules other than SALES and after an error; callers read null
            // as no promotion.
            DataTable dtPromCode = null;
            try
            {
                if (Reckoner.References.Current.GetModuleOfDocId(DocId) != "SALES") return dtPromCode;

                DvPartyHeader.RowFilter = "";
                DvItem = DvItem == null ? getItems().DefaultView : DvItem;
                // DvItem is left filtered to this item. The copied view holds just that row, so
                // promotion item conditions test only this item.
                DvItem.RowFilter = "ID=" + pItemCode;
                DataView dvPItem = DvItem.ToTable().DefaultView;
                // A party with a fixed promo code is limited to that code. It is kept only when
                // the code exists once and its Applicable_On, with [Qty] replaced, leaves exactly
                // one item row.
                if (Convert.ToString(DvPartyHeader[0]["PromoCode"]).Trim() != "")
                {
                    DvPromoCode.RowFilter = "PromoCodeId = '" + Convert.ToString(DvPartyHeader[0]["PromoCode"]).Trim() + "'";
                    if (DvPromoCode.Count == 1)
                    {
                        if (DvPromoCode[0]["Applicable_On"].ToString() != "")
                            dvPItem.RowFilter = DvPromoCode[0]["Applicable_On"].ToString().Replace("[Qty]", Qty.ToString());
                        dtPromCode = dvPItem.Count == 1 ? DvPromoCode.ToTable() : DvPromoCode.ToTable().Clone();
                        DvPromoCode.RowFilter = dvPItem.RowFilter = "";
                    }
                }
                else
                {
                    // Without a fixed code, every promotion is tested: Applicable_When against the
                    // party header and Applicable_On against the item. A blank condition counts as
                    // met, because all filters are cleared at the end of each pass.
                    DataTable dtTmp = DvPromoCode.ToTable().Clone();
                    foreach (DataRow dr in DvPromoCode.ToTable().Rows)
                    {
                        if (Convert.ToString(dr["Applicable_When"]).Trim() != "")
                            DvPartyHeader.RowFilter = dr["Applicable_When"].ToString();
                        if (DvPartyHeader.Count > 0)
                        {
                            if (dr["Applicable_On"].ToString() != "")
                            {
                                dvPItem.RowFilter = dr["Applicable_On"].ToString().Replace("[Qty]", Qty.ToString());
                                if (dvPItem.Count > 0)
                                    dtTmp.ImportRow(dr);
                            }
                            else
                                dtTmp.ImportRow(dr);
                        }
                        DvPromoCode.RowFilter = dvPItem.RowFilter = DvPartyHeader.RowFilter = "";
                    }
                    dtPromCode = dtTmp.Copy();
                }
                DataView dvDisc = dtPromCode.DefaultView;
                // Sorted by Value descending, so callers taking row 0 get the largest promotion:
                // values 5 and 12 put 12 first.
                dvDisc.Sort = "Value desc";
                dtPromCode = dvDisc.ToTable();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in Promo Code Defination..." + ex.Message);
            }
            return dtPromCode;
        }

        #endregion // Promotion

        #region Tax
        /// <summary>
        /// Returns the tax groups of the current tax category that apply to an item. A group named
        /// on the item master wins outright. Otherwise groups are tested by party condition and by
        /// item condition with [ItemRate] replaced by the rate. Any error returns what was
        /// collected so far.
        /// </summary>
        internal DataTable GetTaxCdDt(string ItemCd, double Rate, bool breakflg = true)
        {
            DataTable dtTAxHdr = DsGridData.Tables["t_tax_group_header"].Clone();
            try
            {
                DataView dv = DsGridData.Tables["t_tax_group_header"].DefaultView;
                if (Reckoner.References.Current.GetModuleOfDocId(DocId) != "SALES")
                {
                    TaxCatg = "01";
                    TaxGroupIdCol = "PurTaxGroupId";
                }
                dv.RowFilter = "TaxCategory = '" + TaxCatg.Trim() + "'";
                dv = dv.ToTable().DefaultView;
                // The master is reloaded when the shared view is missing or its current filter
                // matches nothing.
                DvItem = (DvItem == null || DvItem.Count == 0) ? getItems().DefaultView : DvItem;
                DvItem.RowFilter = "ID=" + ItemCd;
                dtTAxHdr = dv.ToTable().Clone();
                DataTable dtBreak = dtTAxHdr.Clone();
                DataRow dr;
                dr = DvItem[0].Row;
                // An item with its own tax group id returns just that group, or an empty table if
                // the id is not in this category.
                if (Convert.ToString(dr[TaxGroupIdCol]) != "")
                {
                    dv.RowFilter = "TaxGroupId = '" + dr[TaxGroupIdCol].ToString() + "'";
                    if (dv.Count > 0)
                        dtTAxHdr.ImportRow(dv[0].Row);
                    dv.RowFilter = "";
                }
                else
                {
                    bool blFlg;
                    foreach (DataRow dr1 in dv.ToTable().Rows)
                    {
                        blFlg = true;
                        // A group with a party condition is skipped when no party header row
                        // passes it. The filter is left set for the caller to clear.
                        if (Convert.ToString(dr1["Applicable_When"]).Trim() != "" && this.DvPartyHeader != null)
                        {
                            DvPartyHeader.RowFilter = dr1["Applicable_When"].ToString();
                            blFlg = DvPartyHeader.Count > 0;
                        }
                        if (blFlg)
                        {
                            if (Convert.ToString(dr1["Applicable_On"]).Trim() != "")
                            {
                                // [ItemRate] becomes the rate, so "[ItemRate] > 1000" at 1180 is
                                // tested as "1180 > 1000" against the item's master row.
                                DvItem.RowFilter = " ID = " + dr["ID"] + " and " + dr1["Applicable_On"].ToString().Replace("[ItemRate]", Rate.ToString());
                                if (DvItem.Count > 0)
                                {
                                    dtTAxHdr.ImportRow(dr1);
                                    // With breakflg true, the first conditional match ends the
                                    // scan. Groups with no item condition are then never returned,
                                    // so AddEntryItems leaves such items without tax.
                                    if (breakflg)
                                    {
                                        //Imp logic only 1st one is required
                                        break;
                                    }
                                }
                            }
                            else
                                dtBreak.ImportRow(dr1);
                        }
                    }
                    // With breakflg false, the groups that have no item condition are appended
                    // after the conditional matches, so the dropdown lists both kinds.
                    if (!breakflg)
                        dtTAxHdr.Merge(dtBreak);
                    DvItem.RowFilter = "";
                }
                return dtTAxHdr;
            }
            catch (Exception ex)
            {
                return dtTAxHdr;
            }
        }

        #endregion // Tax

        #region GetAllItems
        /// <summary>
        /// Loads the whole item master through FrmEntity without showing it and returns a copy
        /// named "Item". Errors are rethrown with their message only.
        /// </summary>
        public DataTable getItems()
        {
            DataTable dt = null;
            try
            {
                FrmEntity obj = new FrmEntity(Reckoner.References.Current.Profileid, this.UnitId, this.DocId, this.DocType, FrmEntity.PartyType.Item, "", dr_t_process_type, false,false,"");
                obj.LoadEntityData();

                dt = obj.DtEntity.Copy();
                dt.TableName="Item";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }

        private DataTable ReadJsonFile(string FileName)
        {
            // The local entity files come from the server the first time they are needed.
            if (!File.Exists(Path.Combine(Reckoner.References.Current.Template_path, "Templates", "Client", Reckoner.References.Current.ClientId, "Data", FileName))) new FrmEntity().ReadJsonFile(FileName);
            // The file is read as UTF-8 text from the client's data folder and parsed into a
            // DataTable.
            byte[] json_bytes = File.ReadAllBytes(Path.Combine(Reckoner.References.Current.Template_path, "Templates", "Client", Reckoner.References.Current.ClientId, "Data", FileName));
            string json = Encoding.UTF8.GetString(json_bytes);
            return Reckoner.References.Current.ParseDataTableFromJson(json);
        }

        #endregion

        /// <summary>
        /// Opens lot selection for the focused row in the chosen warehouse and stores the chosen
        /// lots in DtStock under that row's SeqNo. It then sets the row's quantity and rate from
        /// the first lot and adds the other lots as new rows.
        /// </summary>
        private void objItemEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (!(iWarehouseId > 0)) throw new Exception("Please Select Warehouse...");
                int ItemId = Convert.ToInt32(gView.GetRowCellValue(gView.FocusedRowHandle, "ItemId"));
                decimal ItemQty = Convert.ToDecimal(gView.GetRowCellValue(gView.FocusedRowHandle, "ItemQty"));
                FrmSelectLot objFrmSelectLot = new FrmSelectLot(DocNo, gView.FocusedRowHandle, ItemId, iWarehouseId, ItemQty);
                objFrmSelectLot.StartPosition = FormStartPosition.CenterParent;
                DialogResult Dr = objFrmSelectLot.ShowDialog();
                if (Dr == DialogResult.Cancel) return;
                // The first selection becomes DtStock itself. Later selections replace this row's
                // earlier lots and merge the rest.
                if (DtStock == null)
                {
                    DtStock = objFrmSelectLot.dtStock;
                    DtStock.TableName = "t_doc_stock_detail";
                }
                else
                {
                    DataView dvStock = DtStock.DefaultView;
                    // SeqNo is the row handle plus one, so the first grid row owns SeqNo 1.
                    dvStock.RowFilter = "SeqNo =" + (gView.FocusedRowHandle + 1);
                    int iCount = dvStock.Count;
                    if (iCount > 0)
                    {
                        // The count is taken first and index 0 is deleted each time, because each
                        // deletion drops the row from the filtered view.
                        for (int i = 0; i < iCount; i++)
                            dvStock.Delete(0);
                    }
                    dvStock.RowFilter = "";
                    // AcceptChanges removes the deleted rows before Merge, so the new lots do not
                    // combine with them.
                    DtStock.AcceptChanges();
                    DtStock.Merge(objFrmSelectLot.dtStock);
                }
                if (objFrmSelectLot.ItemList.Rows.Count == 1)
                {
                    gView.SetRowCellValue(gView.FocusedRowHandle, "ItemQty", objFrmSelectLot.ItemList.Rows[0]["Qty"]);
                    gView.SetRowCellValue(gView.FocusedRowHandle, "UnitPrice", objFrmSelectLot.ItemList.Rows[0]["Rate"]);
                }
                else if (objFrmSelectLot.ItemList.Rows.Count > 1)
                {
                    // The first lot fills the focused row and is removed from the list. The
                    // remaining lots go through AddEntryItems, so ItemList needs the ID, Name, UOM
                    // and ItemRefId columns that AddRowInGrid reads.
                    gView.SetRowCellValue(gView.FocusedRowHandle, "ItemQty", objFrmSelectLot.ItemList.Rows[0]["Qty"]);
                    gView.SetRowCellValue(gView.FocusedRowHandle, "UnitPrice", objFrmSelectLot.ItemList.Rows[0]["Rate"]);
                    objFrmSelectLot.ItemList.Rows[0].Delete();
                    objFrmSelectLot.ItemList.AcceptChanges();
                    AddEntryItems(objFrmSelectLot.ItemList.Copy());
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
