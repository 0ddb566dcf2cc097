/*
 * Fills a document viewer's grids and totals from a loaded DataSet. LoadGrid passes a copy of the
 * first table to CalculatTotal. CalculatTotal retypes its columns through SetDataTableType,
 * computes per-line discount, tax and net amounts, writes the header totals into labels and binds
 * the product grid, then lays out the columns picked by ShowItemCol and styled by ItemGridFormat.
 * The Transporter, Voucher and History tables each fill their own tab, and when a table is absent
 * or empty its tab is removed instead. CalculatTotal stores the discount, tax and rate totals in
 * fields that gridView_Product_CustomSummaryCalculate reads when the footer is finalized, so the
 * footer shows the values from the latest CalculatTotal call.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

namespace View
{
    public partial class DocView : UserControl
    {
        /// <summary>
        /// Expects the item lines in the first table, plus optional tables named Transporter,
        /// Voucher and History. Each optional table either fills its tab or causes that tab to be
        /// removed, so the tab set after this call depends on which tables are present and
        /// non-empty.
        /// </summary>
        public void LoadGrid(DataSet ds)
        {
            // Any failure in any region ends the whole load. The catch rethrows a new Exception
            // that carries only the message, so the original exception type and stack trace are
            // lost to callers.
            try
            {
                if (ds.Tables[0] != null)
                {
                    // A copy is passed so that the columns and values CalculatTotal adds or
                    // converts stay out of the caller's DataSet.
                    CalculatTotal(ds.Tables[0].Copy());
                }
                else
                {

                }
                #region Transport
                // Looking up a DataTableCollection by a name it does not hold returns null, so
                // this one test covers both a missing table and an empty one.
                if (ds.Tables["Transporter"] != null && ds.Tables["Transporter"].Rows.Count > 0)
                {
                    // This field list and the caption list below are parallel by position: the Nth
                    // field name gets the Nth caption, so an edit to one list must be mirrored in
                    // the other.
                    string Transporter = "SeqNo,PartyName,ChargeableToName,ShpChgAmount,AdvanceAmount,Info1,TruckNo,Info2,LRNo,RouteStartDate,RouteEnd,RouteEndDate,Remarks";
                    string TransporterTitle = "SeqNo,Transporter,Chargeable To,Freight Amount,Advance Amount,E-Way Bill No,Truck No,Vechile No.,LR. No.,LR Date,Place of Supply,Supply Date,Remarks";
                    gc_transport.DataSource = ds.Tables["Transporter"].Copy();
                    string[] cols = Transporter.Split(',');
                    foreach (GridColumn column in gv_transport.Columns)
                    {
                        // Every column is hidden first, so only the fields in the list end up
                        // visible, in list order.
                        column.VisibleIndex = -1;
                    }
                    int Index = 0;
                    foreach (string col in cols)
                    {
                        string ColumnName = col;
                        foreach (GridColumn column in gv_transport.Columns)
                        {
                            if (column.FieldName == ColumnName)
                            {
                                column.VisibleIndex = Index;
                                column.OptionsColumn.AllowEdit = false;
                                // The caption list is split again for each match, using the same
                                // Index as the field list.
                                column.Caption = TransporterTitle.Split(',')[Index];

                            }
                        }
                        // Index advances for every listed name, even when no column matches it, so
                        // captions stay aligned with their fields. For example, if Info1 were
                        // missing, TruckNo would still get position 6 and the caption "Truck No",
                        // leaving a gap in the visible order.
                        Index++;
                    }
                }
                else
                {
                    // In this branch the string local of the same name is out of scope, so
                    // Transporter refers to the tab page of that name, not the field list.
                    Tab.TabPages.Remove(Transporter);
                }
                #endregion

                #region Voucher
                if (ds.Tables["Voucher"] != null && ds.Tables["Voucher"].Rows.Count > 0)
                {

                    // Each Amount is passed through Convert.ToDecimal. A value that cannot be
                    // converted throws here, and the exception surfaces through the outer catch.
                    DataTable dtm = ds.Tables["Voucher"].Copy();
                    foreach (DataRow drm in dtm.Rows)
                        drm["Amount"] = Convert.ToDecimal(drm["Amount"]);
                    ///Apply NumberFormat
                    string nf = Reckoner.References.Current.GetNumberFormatforView(Reckoner.References.Current.Profileid, true);
                    // Unlike the transport grid, Index below advances only on a match, so the
                    // visible positions stay contiguous and no captions are set.
                    string visibleGridColumns = "VchSeqNo,AccountName,PartyName,Amount,DetNarration";
                    string[] cols = visibleGridColumns.Split(',');
                    gc_voucher.DataSource = dtm.Copy();
                    int Index = 0;
                    foreach (GridColumn column in gv_voucher.Columns)
                    {
                        column.VisibleIndex = -1;
                    }
                    foreach (string col in cols)
                    {
                        string ColumnName = col; 
                        foreach (GridColumn column in gv_voucher.Columns)
                        {
                            if (column.FieldName == ColumnName)
                            {
                                column.VisibleIndex = Index++;
                                column.OptionsColumn.AllowEdit = false;
                            }
                        }
                    }
                    // These width and format lines index columns by name, so the Voucher table
                    // must contain PartyName, AccountName, Amount, DetNarration and ForeignAmount.
                    // A missing one makes the indexer return null and the call throw.
                    gv_voucher.Columns["PartyName"].Width = 170;
                    gv_voucher.Columns["AccountName"].Width = 170;
                    gv_voucher.Columns["Amount"].Width = 90;
                    gv_voucher.Columns["DetNarration"].Width = 430;

                    gv_voucher.Columns["Amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    gv_voucher.Columns["ForeignAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    // The document currency comes from the first row of the first table.
                    // ForeignAmount is shown only when that currency differs from the base
                    // currency, and it is placed right after Amount.
                    if (Reckoner.References.Current.BaseCurrencyId != Convert.ToString(ds.Tables[0].Rows[0]["CurrencyId"]))
                    {
                        gv_voucher.Columns["ForeignAmount"].VisibleIndex = gv_voucher.Columns["Amount"].VisibleIndex + 1;
                        gv_voucher.Columns["ForeignAmount"].Width = 90;
                        // The view format has its "{0:" wrapper and closing brace stripped,
                        // leaving the bare pattern, which is then reused in two sections with the
                        // document's currency symbol after Dr or Cr.
                        gv_voucher.Columns["ForeignAmount"].DisplayFormat.FormatString = "{0:" + nf.Replace("{0:", "").Replace("}", "") + " Dr " + Convert.ToString(ds.Tables[0].Rows[0]["CurrencySymbol"]) + ";" + nf.Replace("{0:", "").Replace("}", "") + " Cr " + Convert.ToString(ds.Tables[0].Rows[0]["CurrencySymbol"]) + "}";
                    }

                    // This builds a two-section custom format: positive and zero values use the Dr
                    // section, negative values use the Cr section without a minus sign. For
                    // example, with a bare pattern of #,##0.00, 150 shows as "150.00 Dr" and -150
                    // shows as "150.00 Cr".
                    gv_voucher.Columns["Amount"].DisplayFormat.FormatString = "{0:" + nf.Replace("{0:", "").Replace("}", "") + " Dr;" + nf.Replace("{0:", "").Replace("}", "") + " Cr}";
                }
                else
                {
                    Tab.TabPages.Remove(Voucher);
                }
                #endregion

                #region History
                if (ds.Tables["History"] != null && ds.Tables["History"].Rows.Count > 0)
                {
                    // The history table goes both to the history control and to AddFileAttachment.
                    history1.LoadGrid(ds.Tables["History"], "");
                    AddFileAttachment(ds.Tables["History"]);
                }
                else
                {
                    Tab.TabPages.Remove(History);
                }
                #endregion

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Merges vertically adjacent cells in the first three columns only when the current cell
        /// and every key column to its left hold equal values. This keeps a value from merging
        /// across rows that belong to different groups further left.
        /// </summary>
        private void history_view_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            // The key columns are given as 1-based positions. They are tested as a substring here
            // and as single digits in the loop below, so each position must be one digit.
            string _Col = "1,2,3";
            if (_Col != null)
            {
                // Takes the 1-based position of the current column as text and checks it against
                // the key list. For AbsoluteIndex 0 to 2 this yields "1" to "3", which match;
                // AbsoluteIndex 10 yields "11", which does not.
                if (_Col.Contains((e.Column.AbsoluteIndex + 1).ToString()))
                {
                    var senderView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                    string _Text1 = Convert.ToString(senderView.GetRowCellValue(e.RowHandle1, e.Column));
                    string _Text2 = Convert.ToString(senderView.GetRowCellValue(e.RowHandle2, e.Column));

                    string _PrevColText = "";
                    string _PrevColText2 = "";
                    // Concatenates the values of every key column up to and including the current
                    // one for both rows. For the second column (AbsoluteIndex 1), this joins
                    // columns 0 and 1 of each row before the two results are compared.
                    for (int i = 0; i < _Col.Length; i++)
                    {
                        if (char.IsDigit(_Col[i]) && Convert.ToInt32(_Col[i].ToString()) - 1 <= e.Column.AbsoluteIndex)
                        {
                            _PrevColText += Convert.ToString(senderView.GetRowCellValue(e.RowHandle1, senderView.Columns[Convert.ToInt32(_Col[i].ToString()) - 1]));
                            _PrevColText2 += Convert.ToString(senderView.GetRowCellValue(e.RowHandle2, senderView.Columns[Convert.ToInt32(_Col[i].ToString()) - 1]));
                        }
                    }

                    if (_Text1 == _Text2 && _PrevColText == _PrevColText2) e.Merge = true;
                    else e.Merge = false;

                    // Marking the event handled makes the grid use the Merge value set here
                    // instead of its own comparison.
                    e.Handled = true;
                }
                else
                {
                    // Columns outside the key list are also marked handled, and Merge is left as
                    // received.
                    e.Handled = true;
                }
            }
        }

        private void gridView1_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {

        }
        /// <summary>
        /// Returns the comma-separated field list for the product grid, chosen by DocId. The tests
        /// run in order without else, so when a DocId matches more than one test, the last
        /// assignment wins.
        /// </summary>
        public string ShowItemCol()
        {
            string visibleGridColumns1 = "ItemSeqNo,ItemRef,ItemName,ItemUOM,ItemQty,UnitPrice,DiscountPercent,NetRateExcludeTax,TaxValue,NetRate,NetAmount,ItemRemarks";

            if (DocId == "30000021" || DocId == "30000023" || DocId == "30000024" || DocId == "30000026" || DocId == "30000027" || DocId == "30000028" || DocId == "30000029" || DocId == "30000030") ///SaleOrder, Proforma,Quotation,PurchaseOrder,DebitInvoice,CreditInvoice,Order Acknowledgment, RequestForQuotation
                visibleGridColumns1 = "ItemSeqNo,ItemRef,ItemName,ItemUOM,ItemQty,UnitPrice,DiscountPercent,NetRateExcludeTax,TaxValue,NetRate,NetAmount,DeliveryDate,ItemReqDate,ItemRemarks";
            if (DocId == "30000022" || DocId == "30000025" || DocId == "30000041" || DocId == "30000042") //// Indent, Material Request,Production Request,Production Order
                visibleGridColumns1 = "ItemSeqNo,ItemRef,ItemName,ItemUOM,ItemQty,ItemReqDate,ItemRemarks";
            // 30000062 and 30000063 match here but are overwritten below, so in practice the
            // rejected-quantity list applies only to the other four ids.
            if (DocId == "30000061" || DocId == "30000062" || DocId == "30000063" || DocId == "30000065" || DocId == "30000067" || DocId == "30000066")
                visibleGridColumns1 = "ItemSeqNo,ItemRef,ItemName,ItemUOM,ItemQty,ItemRejectedQty,ItemRemarks";
            if (DocId == "30000062")  ///MIN
                visibleGridColumns1 = "ItemSeqNo,ItemRef,ItemName,ItemUOM,ItemQty,ItemRemarks";
            if (DocId == "30000064")
                visibleGridColumns1 = "ItemSeqNo,ItemRef,ItemName,ItemUOM,ItemQty,UnitPrice,NetRate,NetAmount,ItemRemarks";
            if (DocId == "30000063") /////MRN
                visibleGridColumns1 = "ItemSeqNo,ItemRef,ItemName,ItemUOM,ItemQty,ItemRemarks";
            // This overrides the assignment at the earlier 30000064 test, so that id ends up with
            // the physical and available stock columns and no price columns.
            if (DocId == "30000064")
                visibleGridColumns1 = "ItemSeqNo,ItemRef,ItemName,ItemUOM,ItemQty,PhysicalQty,AvlStockQty,ItemRemarks";
            if (DocId == "30000071" || DocId == "30000072" || DocId == "30000073" || DocId == "30000074" || DocId == "30000075" || DocId == "30000076")  ///Roaster
                visibleGridColumns1 = "ItemSeqNo,ItemRef,ItemName,ItemUOM,ItemQty,ItemReqDate,DeliveryDate,ItemRemarks";
            return visibleGridColumns1;
        }

        /// <summary>
        /// Hold the discount and tax totals from the latest CalculatTotal run for the footer
        /// summary handler. The locals of the same names inside CalculatTotal shadow these fields
        /// until they are copied over at the end.
        /// </summary>
        decimal __DisCount, __TaxValue;

        /// <summary>
        /// Works on a retyped copy and adds Discount and NetAmount columns, so the incoming table
        /// must not already have them, or DataColumnCollection.Add throws.
        /// </summary>
        public void CalculatTotal(DataTable dt)
        {
            try
            {
                dt = SetDataTableType(dt).Copy();
                dt.Columns.Add(new DataColumn("Discount", typeof(decimal)));
                dt.Columns.Add(new DataColumn("NetAmount", typeof(decimal)));
                string Address = "";

                decimal __RateValue = 0;
                decimal __TaxValue = 0;
                decimal __DisCount = 0;
                decimal __ShipCharges = 0;
                decimal __OtherDiscount = 0;
                decimal __RoundingCharge = 0;
                decimal __BasicsValue = 0;

                foreach (DataRow dr in dt.Rows)
                {

                    // The address, ship charges, other discount and rounding charge are
                    // overwritten on every row, so the labels show the last row's values. This
                    // relies on these header-level fields repeating on every line.
                    Address = dr["PerAdd1"].ToString() + dr["PerAdd2"].ToString() + "\n" + dr["PerCity"].ToString() + "  " + dr["PerState"].ToString() + "\n" + dr["PerTelephone"].ToString() + "   " + dr["PerZip"].ToString();
                    // NetRate, DiscountPercent, UnitPrice and TaxValue fall back to zero when
                    // empty. ItemQty has no fallback, so it must hold a number on every row or the
                    // parse throws.
                    dr["NetAmount"] = (decimal.Parse((string.IsNullOrEmpty(dr["NetRate"].ToString()) ? "0" : dr["NetRate"].ToString()) ) * (decimal.Parse(dr["ItemQty"].ToString())));
                    // Worked example: qty 2, UnitPrice 100, DiscountPercent 10 and TaxValue 18
                    // give DisAmt 2*10*100/100 = 20, UnitAmt 200, tax (200-20)*18/100 = 32.4, a
                    // rate contribution of 180 and a basic contribution of 212.4.
                    decimal DisAmt = decimal.Parse(dr["ItemQty"].ToString()) * decimal.Parse((string.IsNullOrEmpty(dr["DiscountPercent"].ToString()) ? "0" : dr["DiscountPercent"].ToString()) ) * decimal.Parse((string.IsNullOrEmpty(dr["UnitPrice"].ToString()) ? "0" : dr["UnitPrice"].ToString()) ) / 100;
                    decimal UnitAmt = decimal.Parse((string.IsNullOrEmpty(dr["UnitPrice"].ToString()) ? "0" : dr["UnitPrice"].ToString()) ) * decimal.Parse(dr["ItemQty"].ToString());
                    decimal TAXAmt = ((UnitAmt - DisAmt) * decimal.Parse((string.IsNullOrEmpty(dr["TaxValue"].ToString()) ? "0" : dr["TaxValue"].ToString()) )) / 100;
                    dr["Discount"] = DisAmt;
                    __RateValue += UnitAmt - DisAmt;
                    __DisCount += DisAmt;
                    __TaxValue += TAXAmt;
                    __BasicsValue += (UnitAmt - DisAmt) + TAXAmt;
                    __ShipCharges = decimal.Parse( (string.IsNullOrEmpty(dr["ShipCharges"].ToString()) ? "0" : dr["ShipCharges"].ToString()) ) ; 
                    __OtherDiscount = decimal.Parse((string.IsNullOrEmpty(dr["OtherDiscount"].ToString()) ? "0": dr["OtherDiscount"].ToString()));
                    __RoundingCharge = decimal.Parse((string.IsNullOrEmpty(dr["RoundingCharge"].ToString()) ? "0" : dr["RoundingCharge"].ToString())) ; 
                }
                // These are copied into the fields so that gridView_Product_CustomSummaryCalculate
                // can show them when the footer is finalized.
                this.__DisCount = __DisCount;
                this.__TaxValue = __TaxValue;
                this.RateValue = __RateValue;
                this.Address.Text = Address;
                // The currency symbol becomes a literal prefix of a custom numeric format. With
                // the symbol "$", for example, 1234.5 renders as "$ 1,234.50".
                this.BasicAmount.Text = (__BasicsValue).ToString(string.Format("{0} #,#0.00", CurrencySymbol1.Text.Trim() ));
                this.ShipCharges.Text = (__ShipCharges).ToString(string.Format("{0} #,#0.00", CurrencySymbol1.Text.Trim() ));
                this.OtherDiscount.Text = (__OtherDiscount).ToString(string.Format("{0} #,#0.00", CurrencySymbol1.Text.Trim() ));
                this.RoundingCharge.Text = (__RoundingCharge).ToString(string.Format("{0} #,#0.00", CurrencySymbol1.Text.Trim() ));
                // TotalAmount is BasicAmount plus ship charges, less other discount and rounding,
                // as the entry's net amount.
                this.TotalAmount.Text = (__BasicsValue + __ShipCharges - __OtherDiscount - __RoundingCharge).ToString(string.Format("{0} #,#0.00", CurrencySymbol1.Text.Trim() ));
 
                gc_product.DataSource = dt.Copy();
                gv_product.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView_Product_CustomSummaryCalculate);

                // Sorting by ItemSeqNo keeps the lines in entry order, whatever the row order of
                // the table.
                gv_product.Columns["ItemSeqNo"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                string[] visibleGridColumns1 = ShowItemCol().Split(new char[] { ',' });

                int Index = 0;
                foreach (GridColumn column in gv_product.Columns)
                {
                    // Every column is hidden and made read-only first, so only the fields named by
                    // ShowItemCol become visible, in that order.
                    column.VisibleIndex = -1;
                    column.OptionsColumn.AllowEdit = false;
                }

                foreach (string col in visibleGridColumns1)
                {
                    foreach (GridColumn column in gv_product.Columns)
                    {
                        if (column.FieldName == col)
                        {
                            column.VisibleIndex = Index++;
                        }
                    }
                }

                // Picks the attribute definitions from the seventh table of dsModify. It prefers
                // Type 1 or 2 rows whose DocId text contains this DocId, falls back to all Type 1
                // or 2 rows, and otherwise uses an empty clone so the loop below does nothing.
                DataTable dtx = dsModify.Tables[6].Select("Type in ('1','2') and DocId like '%" + DocId + "%'").Length > 0 ? dsModify.Tables[6].Select("Type in ('1','2') and DocId like '%" + DocId + "%'").CopyToDataTable() : dsModify.Tables[6].Select("Type in ('1','2')").Length > 0 ? dsModify.Tables[6].Select("Type in ('1','2')").CopyToDataTable() : dsModify.Tables[6].Clone();
                // Visible position 5 is right after the first five fields of every ShowItemCol
                // list, so attribute columns appear after the item quantity.
                int ColumnIndex = 5;
                foreach (DataRow dr in dtx.Rows)
                {
                    // Ids containing EntitiyAttr are mapped to the grid's DetailEntity field
                    // names; for example, EntitiyAttr3 would become DetailEntity3. Attributes with
                    // no matching grid column are skipped.
                    string DetailEntityname = Convert.ToString(dr["Id"]).Contains("EntitiyAttr") ? Convert.ToString(dr["Id"]).Replace("EntitiyAttr", "DetailEntity") : Convert.ToString(dr["Id"]);
                    if (gv_product.Columns[DetailEntityname] != null)
                    {
                        gv_product.Columns[DetailEntityname].VisibleIndex = ColumnIndex++;
                        gv_product.Columns[DetailEntityname].Caption = Convert.ToString(dr["Name"]);

                    }
                }

                // Formatting runs last because it needs the columns created by binding the data
                // source above.
                ItemGridFormat();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Returns a copy of the table whose column types follow the Type 1 attribute definitions,
        /// with each value parsed into its column's type. If anything throws, the source table is
        /// returned unchanged.
        /// </summary>
        public DataTable SetDataTableType(DataTable DtGridScr)
        {

            try
            {
                // Clone copies the schema only, so column types can still be changed here before
                // any row is added.
                DataTable DtGrid = DtGridScr.Clone();
                DataTable dtable = dsModify.Tables[6].Select("Type='1'").Length > 0 ? dsModify.Tables[6].Select("Type='1'").CopyToDataTable() : dsModify.Tables[6].Clone();

                foreach (DataRow dr in dtable.Rows)
                {
                    foreach (DataColumn dc in DtGrid.Columns)
                    {
                        if (Convert.ToString(dc.ColumnName) == Convert.ToString(dr["Id"]))
                        {
                            string datatype = Convert.ToString(dr["DataType"]);
                            // Maps the attribute DataType codes to CLR types. Codes 1 and 5 both
                            // mean string, 4 and 7 both mean DateTime, and any other code keeps
                            // the column's current type.
                            if (datatype == "1") dc.DataType = typeof(string);
                            else if (datatype == "2") dc.DataType = typeof(int);
                            else if (datatype == "3") dc.DataType = typeof(decimal);
                            else if (datatype == "4") dc.DataType = typeof(DateTime);
                            else if (datatype == "5") dc.DataType = typeof(string);
                            else if (datatype == "7") dc.DataType = typeof(DateTime);
                            else if (datatype == "8") dc.DataType = typeof(long);


                        }
                    }
                }

                foreach (DataRow dr in DtGridScr.Rows)
                {
                    DataRow drx = DtGrid.NewRow();
                    // Each value is parsed by the column's type name. A value that fails to parse
                    // becomes DBNull, and a column of any type not listed here is left unset in
                    // the new row.
                    foreach (DataColumn dc in DtGrid.Columns)
                    {
                        string columntype = dc.DataType.Name;
                        if (columntype == "Decimal")
                        {
                            decimal __Value = 0;
                            bool IsvalidType = Decimal.TryParse(Convert.ToString(dr[dc.ColumnName]), out __Value);
                            if (IsvalidType)
                                drx[dc.ColumnName] = __Value;
                            else drx[dc.ColumnName] = DBNull.Value;
                        }
                        else if (columntype == "String")
                        {
                            drx[dc.ColumnName] = dr[dc.ColumnName];
                        }
                        else if (columntype == "Int64")
                        {
                            decimal __Value = 0;
                            bool IsvalidType = Decimal.TryParse(Convert.ToString(dr[dc.ColumnName]), out __Value);
                            // The parsed number is assigned to the row, and the row converts it to
                            // the column's type. A value outside that type's range throws, which
                            // sends the method to the catch and returns the original table.
                            if (IsvalidType)
                                drx[dc.ColumnName] = __Value;
                            else drx[dc.ColumnName] = DBNull.Value;
                        }
                        else if (columntype == "Int32")
                        {
                            long __Value = 0;
                            bool IsvalidType = Int64.TryParse(Convert.ToString(dr[dc.ColumnName]), out __Value);
                            if (IsvalidType)
                                drx[dc.ColumnName] = __Value;
                            else drx[dc.ColumnName] = DBNull.Value;
                        }
                        else if (columntype == "Int16")
                        {
                            short __Value = 0;
                            bool IsvalidType = Int16.TryParse(Convert.ToString(dr[dc.ColumnName]), out __Value);
                            if (IsvalidType)
                                drx[dc.ColumnName] = __Value;
                            else drx[dc.ColumnName] = DBNull.Value;
                        }
                        else if (columntype == "DateTime")
                        {
                            DateTime __Value = DateTime.Now;
                            bool IsvalidType = DateTime.TryParse(Convert.ToString(dr[dc.ColumnName]), out __Value);
                            if (IsvalidType)
                                drx[dc.ColumnName] = __Value;
                            else drx[dc.ColumnName] = DBNull.Value;
                        }
                        else if (columntype == "Boolean")
                        {
                            bool __Value = false;
                            bool IsvalidType = bool.TryParse(Convert.ToString(dr[dc.ColumnName]), out __Value);
                            if (IsvalidType)
                                drx[dc.ColumnName] = __Value;
                            else drx[dc.ColumnName] = DBNull.Value;
                        }
                    }

                    gv_product.OptionsView.ShowIndicator = true;
                    DtGrid.Rows.Add(drx);

                }
                return DtGrid;
            }
            catch (Exception)
            {
                return DtGridScr;

            }
        }


        /// <summary>
        /// Expects the product grid to hold every column named below, since each lookup is by name
        /// and a missing column makes the call throw. The prices use the document's currency symbol
        /// as a literal prefix.
        /// </summary>
        public void ItemGridFormat()
        {
            gv_product.Columns["UnitPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gv_product.Columns["UnitPrice"].DisplayFormat.FormatString = string.Format("{0} {1}", CurrencySymbol1.Text, "#,##.0000");

            gv_product.Columns["DiscountPercent"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gv_product.Columns["DiscountPercent"].DisplayFormat.FormatString = "#,#0.00 '%'";
            gv_product.Columns["DiscountPercent"].Caption = "Discount";

            gv_product.Columns["TaxValue"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gv_product.Columns["TaxValue"].DisplayFormat.FormatString = "#,#0.00 '%'";

            gv_product.Columns["NetRate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gv_product.Columns["NetRate"].DisplayFormat.FormatString = string.Format("{0} {1}", CurrencySymbol1.Text, "#,##.00");
            gv_product.Columns["ItemQty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gv_product.Columns["ItemQty"].DisplayFormat.FormatString = "n3";
            gv_product.Columns["ItemQty"].Summary.Clear();
            gv_product.Columns["ItemQty"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ItemQty", "{0:#,#0.000}");

            gv_product.Columns["ItemSeqNo"].Caption = "SeqNo";
            gv_product.Columns["ItemUOM"].Caption = "UOM";

            gv_product.Columns["NetRateExcludeTax"].Caption = "Rate";
            gv_product.Columns["NetRateExcludeTax"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gv_product.Columns["NetRateExcludeTax"].DisplayFormat.FormatString = string.Format("{0} {1}", CurrencySymbol1.Text, "#,##.00");

            gv_product.Columns["NetAmount"].Caption = "NetAmount";
            gv_product.Columns["NetAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gv_product.Columns["NetAmount"].DisplayFormat.FormatString = string.Format("{0} {1}", CurrencySymbol1.Text, "#,##.00");

            gv_product.Columns["ItemRef"].Caption = "Item Ref Id";

            gv_product.Columns["ItemName"].Width = 200;
            gv_product.Columns["ItemRemarks"].Width = 250;
            GridColumn UnitPrice = gv_product.Columns["NetRateExcludeTax"];
            GridColumn Discount = gv_product.Columns["DiscountPercent"];
            GridColumn Taxvalue = gv_product.Columns["TaxValue"];
            gv_product.Columns["NetAmount"].Width = Taxvalue.Width = Discount.Width = UnitPrice.Width = 90;
            gv_product.Columns["NetRateExcludeTax"].Summary.Clear();
            gv_product.Columns["DiscountPercent"].Summary.Clear();
            gv_product.Columns["TaxValue"].Summary.Clear();
            gv_product.Columns["NetAmount"].Summary.Clear();
            // These three footers are custom summaries, so the grid raises CustomSummaryCalculate
            // for them. The field names Rate, DiscountPercent and TaxValue must match the names
            // tested in gridView_Product_CustomSummaryCalculate.
            gv_product.Columns["NetRateExcludeTax"].Summary.Add(DevExpress.Data.SummaryItemType.Custom, "Rate", "{0}");
            gv_product.Columns["DiscountPercent"].Summary.Add(DevExpress.Data.SummaryItemType.Custom, "DiscountPercent", "{0}");
            gv_product.Columns["TaxValue"].Summary.Add(DevExpress.Data.SummaryItemType.Custom, "TaxValue", "{0}");
            // NetAmount is a plain grid sum, so its footer comes from the NetAmount values set in
            // CalculatTotal, not from the stored fields.
            gv_product.Columns["NetAmount"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "NetAmount", CurrencySymbol1.Text + " {0:#,##.00}");
        }

        /// <summary>
        /// Shows the formula behind a product footer cell while the mouse is over it; a column
        /// without a listed formula gets empty text. Any exception, such as the pointer being
        /// outside a grid view, is swallowed so that no tooltip appears.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                GridView view = gc_product.GetViewAt(e.ControlMousePosition) as GridView;
                GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);
                if (info.HitTest == GridHitTest.FooterCell)
                {
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo gridInfo = view.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
                    int footerHeight = gridInfo.GroupFooterHeight;
                    int footerCellHeight = gridInfo.GroupFooterCellHeight;
                    if (info.Column.FieldName == null) return;
                    DevExpress.Utils.ToolTipControlInfo toolTipInfo = null;
                    string FooterCell = info.Column.FieldName;
                    // The key combines the field name with the footer cell, so moving to another
                    // footer cell counts as a new object and the tooltip text is refreshed.
                    object myObject = info.Column.FieldName + info.FooterCell.ToString();

                    string ToolTipText = "";
                    if (FooterCell == "UnitPrice") ToolTipText = "Qty * UnitPrice";
                    else if (FooterCell == "DiscountPercent") ToolTipText = "ItemQty * UnitPrice * DiscountPercent / 100";
                    else if (FooterCell == "TaxValue") ToolTipText = "Qty * Rate * TaxValue / 100";
                    else if (FooterCell == "NetRate") ToolTipText = "UnitPrice - Discuount + Taxes";
                    else if (FooterCell == "NetAmount") ToolTipText = "Qty * NetRate";
                    else if (FooterCell == "NetRateExcludeTax") ToolTipText = "ItemQty * (UnitPrice - Discount)";

                    toolTipInfo = new ToolTipControlInfo(myObject, string.Format("{0}", ToolTipText));
                    e.Info = toolTipInfo;
                }
            }
            catch (Exception)
            {
                

            }
        }


    

        /// <summary>
        /// Supplies the custom footer text only at the Finalize stage, from the totals
        /// CalculatTotal stored, formatted with the currency symbol as a prefix. Summaries with
        /// other field names are left alone.
        /// </summary>
        private void gridView_Product_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            string fieldName = (e.Item as GridSummaryItem).FieldName;
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                if (fieldName == "Rate") e.TotalValue = RateValue.ToString(string.Format("{0} #,#0.00", CurrencySymbol1.Text.Trim()));
                if (fieldName == "DiscountPercent") e.TotalValue = __DisCount.ToString(string.Format("{0} #,#0.00", CurrencySymbol1.Text.Trim()));
                if (fieldName == "TaxValue") e.TotalValue = __TaxValue.ToString(string.Format("{0} #,#0.00", CurrencySymbol1.Text.Trim()));
            }
        }
    }
}
