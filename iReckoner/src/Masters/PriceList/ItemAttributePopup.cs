/*
 * Builds an editable price matrix for one item in one price list: each row is a value of the first
 * attribute, each column a value of the second, and each cell a decimal price. On load MakeGrid
 * fetches the attribute definitions and the saved prices in one batch, keeps only the values whose
 * conditions the item's entity row meets, and binds the grid. FillValues then copies the saved
 * prices into the matching cells, so it must run after MakeGrid has set DsGrid and dtAttribList.
 * Saving rebuilds the detail table from the non-zero cells and either deletes the item's rows or
 * hands the table to the node service. A row or column named "." stands for an empty attribute
 * value and is stored as "".
 */
#region Usings
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Reckoner;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace iReckoner.Masters.PriceList
{
    public partial class ItemAttributePopup : DevExpress.XtraEditors.XtraForm
    {
        private int ItemId = 0;
        private string PriceListId = "";
        private string ItemUom = "";
        /// <summary>
        /// Table 0 holds the attribute list definitions and table 1 the saved price rows for this
        /// item; save reuses table 1 as its output.
        /// </summary>
        private DataSet DsGrid = null;
        /// <summary>
        /// Grid data source: an "Attrib" label column plus one decimal column per second-attribute
        /// value. It stays null when nothing matches, and FillValues and save then return at once.
        /// </summary>
        private DataTable dtAttribList = null;

        public ItemAttributePopup(string pPrileListId, int pItemId)
        {
            InitializeComponent();
            this.ItemId = pItemId;
            this.PriceListId = pPrileListId;
        }

        #region "Form Events"
        private void ItemAttributePopup_Load(object sender, EventArgs e)
        {
            // Hooked here so that editing rules apply to whichever columns MakeGrid creates.
            gvItemAttribute.ShowingEditor += gvItemAttribute_ShowingEditor;
            gvItemAttribute.ShownEditor += gvItemAttribute_ShownEditor;
            MakeGrid();
            FillValues();
        }

        private void MakeGrid()
        {
            try
            {
                // Two statements in one call: active list-valued definitions of the two
                // attributes, then the existing price rows. PriceListId is quote-escaped and
                // ItemId is an int, so both fit into the literals.
                string qry = @"
                            select 
	                            t_attribute_defn.AttributeId, t_attribute_defn.AttributeName ,
                                ListAttr.SeqNo,ListAttr.AttributeCondn , ListAttr.AttributeValue
                            from 
	                            t_attribute_defn	
                            join
	                            t_attribute_list_value_defn ListAttr
                            on
	                            t_attribute_defn.AttributeId =  ListAttr.AttributeId
                            where
	                            t_attribute_defn.AttributeId in('EntitiyAttr1','EntitiyAttr2')
                                and t_attribute_defn.Active = 'Y'
                                and t_attribute_defn.ListValue = 'Y'
                            order by    
	                            ListAttr.AttributeId;" + "\r\n                            " +
                            "select * from t_price_attribute_detail where PriceListId = '" + EscapeQuotes(PriceListId) + "' and itemId =" + ItemId + ";";

                DsGrid = Current.NodeService.ExecuteSelectStatement(Current.Profile, qry);

                // Filtering below goes through the copy's DefaultView, so DsGrid.Tables[0] keeps
                // its rows unfiltered.
                DataTable tblDtl = DsGrid.Tables[0].Copy();

                if (tblDtl.Rows.Count > 0)
                {
                    {
                        DocEntry.FrmEntity frmBase = new DocEntry.FrmEntity(Current.Profile, "", "30000024", "", DocEntry.FrmEntity.PartyType.ALLPartyType, "", null, false, false, "", "", null);
                        frmBase.LoadEntityData();
                        DataTable dataTable; DataView dv; DataRow myNewRow;

                        dataTable = frmBase.DtEntity.Copy();
                        dataTable.TableName = "Item";
                        DataView dvParty = dataTable.DefaultView;

                        // The view is reduced to the item's own row and rebuilt from ToTable, so
                        // each condition filter below is tested against that single row.
                        dvParty.RowFilter = "ID=" + ItemId;
                        dataTable = dvParty.ToTable();

                        dvParty = dataTable.DefaultView;


                        // If the item is not in the entity data, no grid is built and dtAttribList
                        // stays null.
                        if (dvParty.Count > 0)
                        {
                            dtAttribList = new DataTable();
                            dtAttribList.Columns.Add("Attrib", typeof(string));


                            dv = tblDtl.DefaultView;

                            dv.RowFilter = "AttributeId='EntitiyAttr1'";
                            DataTable tbl1_1 = dv.ToTable();

                            bool blnRow = true;
                            foreach (DataRow row in tbl1_1.Rows)
                            {
                                blnRow = true;

                                // A non-blank AttributeCondn is a RowFilter expression. If the
                                // item's row does not satisfy it, that definition's values are
                                // left out. Each assignment replaces the previous filter.
                                if (row["AttributeCondn"].ToString().Trim() != "")
                                {
                                    dvParty.RowFilter = row["AttributeCondn"].ToString();
                                    if (dvParty.Count == 0)
                                        blnRow = false;
                                }

                                // Merge appends rows because both tables share the single "Attrib"
                                // column and have no key, so duplicate values are possible here.
                                if (blnRow)
                                    dtAttribList.Merge(CommaStrToDataTable(Convert.ToString(row["AttributeValue"])));

                            }
                            DataView view1 = new DataView(dtAttribList);

                            // Distinct on "Attrib" removes the duplicates. For example,
                            // definitions "Red, Blue" and "Blue" give Red, Blue.
                            dtAttribList = view1.ToTable(true, "Attrib");

                            // The "." row at index 0 is the price for an empty first attribute.
                            myNewRow = dtAttribList.NewRow();
                            myNewRow[0] = ".";
                            dtAttribList.Rows.InsertAt(myNewRow, 0);

                            DataTable dtCol = new DataTable();
                            dtCol.Columns.Add("Attrib", typeof(string));

                            dv = tblDtl.DefaultView;
                            dv.RowFilter = "AttributeId='EntitiyAttr2'";
                            tbl1_1 = dv.ToTable();
                            blnRow = true;

                            foreach (DataRow row in tbl1_1.Rows)
                            {
                                blnRow = true;

                                if (row["AttributeCondn"].ToString().Trim() != "")
                                {
                                    dvParty.RowFilter = row["AttributeCondn"].ToString();
                                    if (dvParty.Count == 0)
                                        blnRow = false;
                                }

                                if (blnRow)
                                    dtCol.Merge(CommaStrToDataTable(Convert.ToString(row["AttributeValue"])));

                            }

                            // Same distinct step for the second attribute, again followed by a
                            // leading "." entry.
                            view1 = new DataView(dtCol);
                            dtCol = view1.ToTable(true, "Attrib");

                            myNewRow = dtCol.NewRow();
                            myNewRow[0] = ".";
                            dtCol.Rows.InsertAt(myNewRow, 0);

                            // Each distinct second-attribute value becomes a decimal column named
                            // after that value, with "." first.
                            foreach (DataRow dr in dtCol.Rows)
                                this.dtAttribList.Columns.Add(dr[0].ToString(), typeof(decimal));

                            gcItemAttribute.DataSource = dtAttribList;
                            // The first column holds the row labels and must stay read-only.
                            gvItemAttribute.Columns[0].OptionsColumn.AllowEdit = false;
                        }
                    }
                }

            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Splits on commas and trims each part into one "Attrib" row. For example, "Red, Blue "
        /// gives "Red" and "Blue", and an empty string gives a single "" row.
        /// </summary>
        private DataTable CommaStrToDataTable(string CommaSepratedValues)
        {

            DataTable dt = new DataTable();
            try
            {
                dt.Columns.Add("Attrib", typeof(string));
                for (int i = 0; i < CommaSepratedValues.Split(',').Length; i++)
                {
                    dt.Rows.Add(CommaSepratedValues.Split(',')[i].Trim());
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);

            }
            return dt;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL or RowFilter literal. For
        /// example, O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        #endregion

        #region "Controls Events"

        private void FillValues()
        {
            try
            {
                if (dtAttribList == null)
                    return;

                string attrib1, attrib2;

                attrib1 = "";
                attrib2 = "";
                // The view is filtered once per cell and then cleared, so the next cell starts
                // from all saved rows.
                DataView dvItmAttrib = this.DsGrid.Tables[1].DefaultView;

                foreach (DataRow dr in dtAttribList.Rows)
                {
                    foreach (DataColumn column in dtAttribList.Columns)
                    {
                        if (column.ColumnName == "Attrib") continue;

                        // Maps "." back to "", the form in which an empty attribute is stored.
                        attrib1 = (Convert.ToString(dr["Attrib"]) == ".") ? "" : Convert.ToString(dr["Attrib"]);
                        attrib2 = (column.ColumnName == ".") ? "" : column.ColumnName;

                        // For example, row "Red" and column "." filter on DetailEntity1 = 'Red'
                        // and DetailEntity2 = ''. The first match fills the cell, and cells
                        // without a match stay DBNull.
                        dvItmAttrib.RowFilter = "DetailEntity1 = '" + EscapeQuotes(attrib1) + "' and DetailEntity2 = '" + EscapeQuotes(attrib2) + "'";

                        if(dvItmAttrib.Count > 0)
                        {
                            dr[column] = dvItmAttrib[0]["ItemPrice"];

                        }
                        dvItmAttrib.RowFilter = "";

                    }

                }

                // Every price column, but not the label column, is displayed with two decimals.
                foreach (GridColumn column in gvItemAttribute.Columns)
                {
                    if (column.FieldName == "Attrib") continue;

                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "n2";
                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {

            if (dtAttribList == null)
                return;

            string attrib1, attrib2;
            int seq = 1;

            attrib1 = "";
            attrib2 = "";
            // The saved rows are dropped and rebuilt from the grid, so cleared or zeroed cells
            // vanish from the result.
            DsGrid.Tables[1].Rows.Clear();

            foreach (DataRow dr in dtAttribList.Rows)
            {
                foreach (DataColumn column in dtAttribList.Columns)
                {
                    if (column.ColumnName == "Attrib") continue;

                    attrib1 = (Convert.ToString(dr["Attrib"]) == ".") ? "" : Convert.ToString(dr["Attrib"]);
                    attrib2 = (column.ColumnName == ".") ? "" : column.ColumnName;

                    // The blank test comes first: a DBNull cell converts to "", and without the
                    // test Convert.ToDecimal would throw on it. Zero prices are not stored.
                    if (Convert.ToString(dr[column]).Trim()!="" && (Convert.ToDecimal (dr[column]) != 0.0M))
                    {
                        DataRow attDtl = DsGrid.Tables[1].NewRow();

                        attDtl["PriceListId"] = PriceListId;
                        attDtl["ItemId"] = ItemId;
                        // ParamSeq counts from 1 in row-then-column order over the stored cells
                        // only.
                        attDtl["ParamSeq"] = seq++;
                        attDtl["DetailEntity1"] = attrib1;
                        attDtl["DetailEntity2"] = attrib2;
                        attDtl["ItemPrice"] = dr[column];
                        
                        DsGrid.Tables[1].Rows.Add(attDtl);                        
                    }

                }

            }

            DataSet ds = new DataSet();

            // The copy sent to the service carries the database table name.
            DsGrid.Tables[1].TableName = "t_price_attribute_detail";
            ds.Tables.Add(DsGrid.Tables[1].Copy());
            // When no cell holds a price, the item's rows for this price list are deleted directly
            // instead of an empty table being saved.
            if (DsGrid.Tables[1].Rows.Count == 0)
                Reckoner.References.Current.NodeService.ExecuteScalar(Reckoner.References.Current.Profileid, "delete  from t_price_attribute_detail where PriceListId = '" + EscapeQuotes(PriceListId) + "' and itemId = '" + ItemId + "'");
            else
                Reckoner.References.Current.NodeService.SaveGridMaster(Reckoner.References.Current.Profileid, ds, ItemId.ToString(), "PriceListAtt", false);

            XtraMessageBox.Show("Records saved successfully");
            this.Close();

        }

        /// <summary>
        /// Blocks editing of the corner cell where both the row and the column are "", that is,
        /// where both attributes are empty.
        /// </summary>
        private void gvItemAttribute_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "." && Convert.ToString(view.GetFocusedRowCellValue("Attrib")) == ".")
                e.Cancel = true;


        }

        /// <summary>
        /// Every active editor gets a numeric two-decimal mask, matching the n2 display format.
        /// </summary>
        private void gvItemAttribute_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit editor = gvItemAttribute.ActiveEditor as DevExpress.XtraEditors.TextEdit;
            editor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            editor.Properties.Mask.EditMask = "n2";

        }

        /// <summary>
        /// Closes without saving; edits made in the grid are discarded.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
