/*
 * Lets the user spread quantities of selected items across two attribute lists, with rows for one
 * list and grid columns for the other, and returns one record per filled cell. The constructor
 * stores the selected items and, for two document ids, swaps them for the bill-of-material
 * components of each item with scaled quantities. On load, MakeGrid reads the attribute
 * definitions and keeps only the values whose conditions match each item. It builds one grid row
 * per item and first-attribute value, and one decimal column per second-attribute value. The
 * editor events allow typing only into columns valid for that row's item, and OK flattens the
 * filled cells into RetDtEntity before closing with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Reckoner;
using References = Reckoner.References;

namespace DocEntry
{
    public partial class FrmAttributewiseEntity : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The item rows the grid is built from; after the constructor these may be BOM component
        /// rows rather than the rows passed in.
        /// </summary>
        DataTable DtSelectedItems = null;
        /// <summary>
        /// Pairs of ItemId and second-attribute value, accumulated over all selected items;
        /// ShowingEditor filters it to decide which cells may be edited.
        /// </summary>
        DataTable dtItemWiseAttrib2List = null;
        /// <summary>
        /// Distinct second-attribute values plus a leading "."; each value becomes a decimal grid
        /// column named after it, and btnOk_Click walks this list to read those columns.
        /// </summary>
        DataTable dtColumnWiseAttribList2 = null;
        /// <summary>
        /// The grid's data source: each selected-item row repeated once per first-attribute value,
        /// with the attribute columns appended.
        /// </summary>
        DataTable DtItemWithRowWiseAttrib = null;
        /// <summary>
        /// Filled only by btnOk_Click, with the schema of DtSelectedItems; callers read it after
        /// the dialog returns OK.
        /// </summary>
        public DataTable RetDtEntity = null;
        String DocId = "";

        public FrmAttributewiseEntity()
        {
            InitializeComponent();
        }

        public FrmAttributewiseEntity(DataTable pdtSelectedItem, int Width, int Height, String pDocId)
        {
            InitializeComponent();
            this.Size = new System.Drawing.Size(Width, Height);
            DtSelectedItems = pdtSelectedItem;
            DocId = pDocId;
            // DocId must be assigned before this call, because getBomDetail uses it to decide
            // whether to replace the items.
            DtSelectedItems = getBomDetail(DtSelectedItems);
        }

        private void FrmAttributewiseEntity_Load(object sender, EventArgs e)
        {
            gvItemAttrib.OptionsView.AllowCellMerge = true;
            // Cell merging together with this handler joins the ItemName cells of consecutive rows
            // that carry the same item name.
            gvItemAttrib.CellMerge += gvItemAttrib_CellMerge;
            gvItemAttrib.ShowingEditor += gvItemAttribute_ShowingEditor;
            gvItemAttrib.ShownEditor += gvItemAttribute_ShownEditor;

            try
            {
                MakeGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MakeGrid()
        {
            try
            {
                string cmdText = @"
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
	                            ListAttr.AttributeId;";

                DataTable dt = References.Current.NodeService.ExecuteSelectStatement(References.Current.Profileid, cmdText).Tables[0].Copy();

                // When no attribute definitions come back, the grid gets no data source and the
                // attribute fields stay null.
                if (dt.Rows.Count > 0)
                {
                    DataTable dtTemp = null;

                    dtColumnWiseAttribList2 = new System.Data.DataTable();
                    dtColumnWiseAttribList2.Columns.Add("Attrib", typeof(string));

                    dtItemWiseAttrib2List = new System.Data.DataTable();
                    dtItemWiseAttrib2List.Columns.Add("ItemId", typeof(string));
                    dtItemWiseAttrib2List.Columns.Add("Attrib", typeof(string));


                    DataView dv = dt.DefaultView;
                    dv.RowFilter = @"AttributeId='EntitiyAttr1'";
                    DataTable dtAtt1List = dv.ToTable();

                    // The same default view is refiltered for the second list; ToTable has already
                    // copied the first filter's rows, so dtAtt1List keeps them.
                    dv = dt.DefaultView;
                    dv.RowFilter = @"AttributeId='EntitiyAttr2'";
                    DataTable dtAtt2List = dv.ToTable();

                    bool Condition = true;
                    // dvSel works on a copy, so the condition filters and the EntitiyAttr1 writes
                    // below leave DtSelectedItems unchanged; row i of the copy corresponds to row
                    // i of DtSelectedItems.
                    DataView dvSel = DtSelectedItems.Copy().DefaultView;

                    // Clone copies only the schema, so the grid table starts empty but has all the
                    // item columns.
                    DtItemWithRowWiseAttrib = DtSelectedItems.Clone();

                    foreach (DataRow Selectedrow in DtSelectedItems.Rows)
                    {
                        dtTemp = new System.Data.DataTable();
                        dtTemp.Columns.Add("Attrib", typeof(string));

                        foreach (DataRow _dr in dtAtt1List.Rows)
                        {
                            Condition = true;

                            // A definition with a blank condition applies to every item; otherwise
                            // its condition is joined to a filter on this item's ItemId, and the
                            // definition applies only if at least one selected row with that
                            // ItemId matches.
                            if (_dr["AttributeCondn"].ToString().Trim() != "")
                            {
                                dvSel.RowFilter = @"ItemId=" + Convert.ToInt64(Selectedrow["ItemId"]) + " and " + _dr["AttributeCondn"].ToString();

                                if (dvSel.Count == 0)
                                    Condition = false;
                            }

                            // Each applicable definition contributes its comma-separated values,
                            // so "Red, Blue" adds the rows "Red" and "Blue".
                            if (Condition)
                                dtTemp.Merge(CommaStrToDataTable(Convert.ToString(_dr["AttributeValue"])));

                            // The filter is reset so that the next definition's check starts from
                            // all rows.
                            dvSel.RowFilter = "";
                        }

                        DataView dvDistinctFilter = new DataView(dtTemp);
                        // ToTable with distinct set to true drops repeats that several definitions
                        // may produce, and keeps only the Attrib column.
                        dtTemp = dvDistinctFilter.ToTable(true, "Attrib");

                        //Blank balance attribute 
                        if (dtTemp.Rows.Count == 0)
                            dtTemp.Rows.Add(new object[] { "." });

                        // With the values Red and Blue, this item appears twice in the grid, once
                        // with EntitiyAttr1 Red and once with Blue; "." marks an item with no
                        // first-attribute value and is blanked again on OK.
                        foreach (DataRow row in dtTemp.Rows)
                        {
                            // Every iteration picks the copy of this selected row and
                            // overwrites its EntitiyAttr1 before importing a copy, so the copy
                            // keeps the value that was set just before the import.
                            DataRow srcRow = dvSel.Table.Rows[DtSelectedItems.Rows.IndexOf(Selectedrow)];
                            srcRow["EntitiyAttr1"] = row["Attrib"];
                            DtItemWithRowWiseAttrib.ImportRow(srcRow);
                        }

                        //Cloumn wise
                        foreach (DataRow _dr in dtAtt2List.Rows)
                        {
                            // Second-attribute values are stored together with the item's ItemId
                            // so ShowingEditor can later tell which columns apply to which item.
                            Condition = true;

                            if (_dr["AttributeCondn"].ToString().Trim() != "")
                            {
                                dvSel.RowFilter = @"ItemId=" + Convert.ToInt64(Selectedrow["ItemId"]) + " and " + _dr["AttributeCondn"].ToString();

                                if (dvSel.Count == 0)
                                    Condition = false;
                            }

                            if (Condition)
                                dtItemWiseAttrib2List.Merge(CommaStrToDataTable(Convert.ToString(_dr["AttributeValue"]),
                                    Convert.ToString(Selectedrow["ItemId"])));

                            dvSel.RowFilter = "";
                        }

                        DataView dvDistinctColumnFilter = new DataView(dtItemWiseAttrib2List);
                        // Recomputed after every item from the accumulated list, so after the loop
                        // it holds the distinct values across all items.
                        dtColumnWiseAttribList2 = dvDistinctColumnFilter.ToTable(true, "Attrib");
                    }

                    // "." is inserted first so it becomes the first attribute column; it takes
                    // quantities for items that have no second-attribute value.
                    DataRow dr1 = dtColumnWiseAttribList2.NewRow();
                    dr1[0] = ".";
                    dtColumnWiseAttribList2.Rows.InsertAt(dr1, 0);

                    DataColumn[] keys = new DataColumn[1];
                    keys[0] = dtColumnWiseAttribList2.Columns["Attrib"];
                    // The primary key is what lets Rows.Contains test a grid column's field name
                    // against the attribute values further down.
                    dtColumnWiseAttribList2.PrimaryKey = keys;


                    // For example, the values S and M give the decimal columns ".", "S" and "M"
                    // after the item columns, all empty until the user types.
                    foreach (DataRow attrib in dtColumnWiseAttribList2.Rows)
                        DtItemWithRowWiseAttrib.Columns.Add(attrib[0].ToString(), typeof(decimal));

                    gcItemAttrib.DataSource = DtItemWithRowWiseAttrib;

                    gvItemAttrib.Columns["ItemName"].OptionsColumn.AllowEdit = false;
                    gvItemAttrib.Columns["ItemName"].Width = 200;
                    gvItemAttrib.Columns["EntitiyAttr1"].OptionsColumn.AllowEdit = false;
                    gvItemAttrib.Columns["EntitiyAttr1"].Caption = "Attribute";

                    // The item name, its first attribute and the attribute columns (each 70 pixels
                    // wide) stay visible; every other item column is hidden.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvItemAttrib.Columns)
                    {
                        if (col.FieldName == "ItemName" || col.FieldName == "EntitiyAttr1")
                        {

                        }
                        else if (dtColumnWiseAttribList2.Rows.Contains(col.FieldName))
                            col.Width = 70;
                        else
                            col.VisibleIndex = -1;

                        // Every decimal column, visible or hidden, is displayed with two decimals.
                        if (col.ColumnType == typeof(decimal))
                        {
                            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            col.DisplayFormat.FormatString = "n2";
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Splits a comma list into rows of itemid and trimmed value, so "S, M" with itemid 5 gives
        /// (5, S) and (5, M); an empty string yields a single row with an empty value.
        /// </summary>
        private DataTable CommaStrToDataTable(String CommaSepratedValues, String itemid = "")
        {
            DataTable retDt = new DataTable();

            try
            {
                retDt.Columns.Add("ItemId", typeof(string));
                retDt.Columns.Add("Attrib", typeof(string));

                for (int i = 0; i < CommaSepratedValues.Split(',').Length; i++)
                    retDt.Rows.Add(itemid, CommaSepratedValues.Split(',')[i].Trim());

            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }

            return retDt;
        }


        /// <summary>
        /// comp1 and comp2 read the same ItemName cells as c1 and c2, so two adjacent rows merge
        /// exactly when their item names are equal. Other columns are marked handled without
        /// setting Merge, so the view's own comparison does not run for them.
        /// </summary>
        private void gvItemAttrib_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            if (e.Column.FieldName == "ItemName")
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                string c1 = Convert.ToString(view.GetRowCellValue(e.RowHandle1, e.Column));
                string c2 = Convert.ToString(view.GetRowCellValue(e.RowHandle2, e.Column));

                string comp1 = "";
                string comp2 = "";

                comp1 += Convert.ToString(view.GetRowCellValue(e.RowHandle1, view.Columns["ItemName"]));
                comp2 += Convert.ToString(view.GetRowCellValue(e.RowHandle2, view.Columns["ItemName"]));

                if (c1 == c2 && comp1 == comp2)
                    e.Merge = true;
                else

                    e.Merge = false;

                e.Handled = true;

            }
            else
            {
                e.Handled = true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving focus off the row makes the grid post any value still being edited into
                // the table before it is read.
                gvItemAttrib.FocusedRowHandle = -1;
                DtItemWithRowWiseAttrib.AcceptChanges();
                // Clone gives an empty table with the item schema, so ImportRow below copies only
                // the columns in that schema and drops the attribute columns.
                RetDtEntity = DtSelectedItems.Clone();

                foreach (DataRow DtItemWithRowWiseAttribRow in DtItemWithRowWiseAttrib.Rows)
                {
                    foreach (DataRow _dr in dtColumnWiseAttribList2.Rows)
                    {
                        if (DtItemWithRowWiseAttribRow.Table.Columns.Contains(_dr[0].ToString()))
                        {

                            // An empty cell, including DBNull, produces no record, but a typed
                            // zero still does. For example, a Red row with S=2 and M=3 yields two
                            // records: Qty 2 with attributes Red and S, and Qty 3 with Red and M.
                            if (Convert.ToString(DtItemWithRowWiseAttribRow[_dr[0].ToString()]) != "")
                            {
                                // Each cell imports its own grid row, which carries the data of
                                // the selected row it came from, and then sets the cell's values.
                                RetDtEntity.ImportRow(DtItemWithRowWiseAttribRow);
                                DataRow retRow = RetDtEntity.Rows[RetDtEntity.Rows.Count - 1];

                                retRow["Qty"] = DtItemWithRowWiseAttribRow[_dr[0].ToString()];

                                retRow["EntitiyAttr1"] =
                                    Convert.ToString(DtItemWithRowWiseAttribRow["EntitiyAttr1"]) == "." ? ""
                                    : Convert.ToString(DtItemWithRowWiseAttribRow["EntitiyAttr1"]).Trim();

                                // "." in either attribute is the placeholder for no value and is
                                // stored as an empty string.
                                retRow["EntitiyAttr2"] = Convert.ToString(_dr[0].ToString()) == "." ? "" : _dr[0].ToString();
                            }
                        }
                    }
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// For the two listed document ids, replaces the rows with the BOM components of each row's
        /// ID and multiplies each component quantity by the row's Qty; for any other DocId the
        /// table is returned as it is.
        /// </summary>
        private DataTable getBomDetail(DataTable DtTemp)
        {
            DataTable dtTmp = null;

            try
            {
                if (DocId == "30000073" || DocId == "30000093")
                {
                    string _cmdText = "";

                    foreach (DataRow r in DtTemp.Rows)
                    {
                        // Each row adds a branch that begins with "union all"; the quantity is
                        // formatted with the invariant culture so that a decimal point, not a
                        // locale comma, reaches the SQL.
                        _cmdText = _cmdText +
                            @"union all
                            select
                                t_item_master.* , 
                                t_item_bom_defn.Qty * " + Convert.ToDecimal(r["Qty"]).ToString(CultureInfo.InvariantCulture)
                                + @" Qty,
                                t_item_master.ItemId ID , t_item_master.ItemName Name
	                            /*t_item_master.ItemId ID , t_item_master.ItemRefId , t_item_master.ItemName Name,
                                t_item_master.ShortName , t_item_master.StockUom UOM, t_item_master.StdRate Rate,
                                t_item_bom_defn.Qty * " + Convert.ToDecimal(r["Qty"]).ToString(CultureInfo.InvariantCulture)
                                + @" Qty,
                                t_item_bom_defn.ItemId,t_item_bom_defn.ItemSeqNo , StdRate , '' EntitiyAttr1 , '' EntitiyAttr2*/
                            from
	                            t_item_bom_defn
                            join
	                            t_item_master
                            on
	                            t_item_bom_defn.CompanyId = t_item_master.CompanyId
	                            and t_item_bom_defn.CompItemId = t_item_master.ItemId
                            where
	                            t_item_bom_defn.ItemId =" + Convert.ToInt64(r["ID"]).ToString(CultureInfo.InvariantCulture) + "  ";
                    }

                    if (_cmdText.Trim() != "")
                    {
                        _cmdText = _cmdText + @" order by 
	                          8,9  ";

                        // After trimming, the text starts with "union all", which is nine
                        // characters, so Substring(9) removes that leading keyword and leaves a
                        // union of the selects sorted by the eighth and ninth output columns.
                        _cmdText = _cmdText.Trim().Substring(9);
                    }

                    dtTmp = References.Current.NodeService.ExecuteSelectStatement(References.Current.Profileid, _cmdText).Tables[0];
                    dtTmp.Columns["StockUom"].ColumnName = "UOM";
                }
                else
                    dtTmp = DtTemp;
            }
            catch (Exception ex)
            {
                // Rethrowing as a new Exception keeps only the message, so the constructor fails
                // with that text.
                throw new Exception(ex.Message);
            }

            return dtTmp;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Editing the "." column is allowed only for items with no second-attribute values at all,
        /// and any other attribute column only when that value was listed for the row's item;
        /// otherwise the editor is cancelled.
        /// </summary>
        private void gvItemAttribute_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DataView dvItemNAttrib = dtItemWiseAttrib2List.DefaultView;

                if (view.FocusedColumn.FieldName == ".")
                {
                    dvItemNAttrib.RowFilter = string.Format("ItemId={0}", Convert.ToString(view.GetFocusedRowCellValue("ItemId")));

                    if (dvItemNAttrib.Count > 0)
                        e.Cancel = true;
                }
                else
                {
                    // Single quotes in the column name are doubled so that an attribute value
                    // containing an apostrophe still gives a valid filter string.
                    dvItemNAttrib.RowFilter = string.Format("ItemId={0} and Attrib='{1}'",
                        Convert.ToString(view.GetFocusedRowCellValue("ItemId")), view.FocusedColumn.FieldName.Replace("'", "''"));

                    if (dvItemNAttrib.Count == 0)
                        e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Every opened cell editor gets a numeric mask with two decimals, matching the n2 display
        /// format of the decimal columns.
        /// </summary>
        private void gvItemAttribute_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TextEdit inplaceTextEdit = gvItemAttrib.ActiveEditor as DevExpress.XtraEditors.TextEdit;

                inplaceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                inplaceTextEdit.Properties.Mask.EditMask = "n2";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
