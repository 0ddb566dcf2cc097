/*
 * Handles the user actions of a document-entry control. Tab switches load BOM rows and file
 * attachments through NodeService select statements, and grid events merge BOM cells and show
 * formula tooltips on product footers. Buttons and menu items hand off to the save, print, post,
 * reject, copy-from and layout routines. The handlers share instance state: UnitId, DocId, DocType
 * and DocNo, plus the product table ObjProduct.DtGridScr. Many of them check whether DocNo is
 * empty before doing anything. Layout save and restore build the same DocId key, so both work on
 * matching template files, and most handlers show any exception in a message box.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using Reckoner.References;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Data;
using Reckoner.References.Common;

namespace DocEntry
{
    public partial class uscDocEntry : DevExpress.XtraEditors.XtraUserControl
    {
        #region Common Method
        /// <summary>
        /// Only a switch to the "tbBOM" page does anything. It builds one SELECT per product row,
        /// tags that block's rows with the row's ItemSeqNo as Seq, joins the blocks with UNION and
        /// binds the result to the BOM grid.
        /// </summary>
        private void ctrlTabpage_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page.Name == "tbBOM")
            {
                DataSet Ds;
                try
                {
                    DataRow drProduct;
                    string str = "";
                    foreach (DataRow dr in ObjProduct.DtGridScr.Rows)
                    {
                        drProduct = dr;
                        // Every block is prefixed with "Union" and a line break, which is removed
                        // once from the front afterwards. For example, two product rows give
                        // "Union select…Union select…", which becomes "select…Union select…".
                        str = str + "Union\r\n" +
                                "                                select \r\n" +
                                "                                    " + drProduct["ItemSeqNo"].ToString() + " Seq,\r\n" +
                                "\t                                t_item_bom_defn.ItemId , Item.ItemName , t_item_bom_defn.ItemSeqNo , t_item_bom_defn.CompItemId BomItemId,\r\n" +
                                "                                    BomItem.ItemName BomItemName, t_item_bom_defn.Qty , t_item_bom_defn.Uom\r\n" +
                                "                                from \r\n" +
                                "\t                                t_item_bom_defn \r\n" +
                                "                                join\r\n" +
                                "\t                                t_item_master Item\r\n" +
                                "                                on\r\n" +
                                "\t                                t_item_bom_defn.ItemId = Item.ItemId\r\n" +
                                "                                left join\r\n" +
                                "\t                                t_item_master BomItem\r\n" +
                                "                                on\r\n" +
                                "\t                                t_item_bom_defn.CompItemId = BomItem.ItemId\r\n" +
                                "                                where \r\n" +
                                "\t                                t_item_bom_defn.ItemId in ('" + SqlText(drProduct["ItemId"]) + "') ";
                    }
                    // With no product rows the string stays empty, so no query runs and the BOM
                    // grid keeps whatever it showed before.
                    if (str.Trim() == "") return;
                    // Substring(5) drops the five letters of the leading "Union". The line break
                    // after it stays and is only whitespace to SQL. Plain UNION drops duplicate
                    // rows, so two product rows with the same ItemSeqNo and ItemId yield a single
                    // set of BOM lines.
                    str = str.Substring(5);
                    Ds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, str);

                    // A null DataSet or one with no tables leaves the grid unchanged.
                    if (Ds != null && Ds.Tables.Count > 0)
                    {
                        gcBOM.DataSource = Ds.Tables[0];
                        // The Qty column is looked up by name, so the query must keep that alias.
                        // With "#,00.00", 1234.5 shows as "1,234.50" and 5 shows as "05.00".
                        gvBOM.Columns["Qty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gvBOM.Columns["Qty"].DisplayFormat.FormatString = "#,00.00";
                        gvBOM.BestFitColumns();
                    }
                }
                catch (Exception es6)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(es6.Message);
                }
            }
        }

        /// <summary>
        /// arrColSparse holds 1-based column positions as strings. When it is null the event is
        /// left unhandled and the grid's own merge rule applies.
        /// </summary>
        private void gvBOM_CellMerge(object sender, CellMergeEventArgs e)
        {
            
            if (arrColSparse != null)
            {
                // Converts the 0-based AbsoluteIndex to the 1-based form stored in the array, e.g.
                // AbsoluteIndex 2 is looked up as "3". A column not in the list is marked handled
                // without setting Merge.
                if (arrColSparse.Contains((e.Column.AbsoluteIndex + 1).ToString()))
                {
                    GridView View = sender as GridView;
                    string val1 = Convert.ToString(View.GetRowCellValue(e.RowHandle1, e.Column));
                    string val2 = Convert.ToString(View.GetRowCellValue(e.RowHandle2, e.Column));
                    string val3 = "";
                    string val4 = "";
                    // Concatenates the values of every listed column at or left of the current
                    // one, so a column merges only inside runs where those columns also agree.
                    // With list {"1","3"} and rows ("A","x","P") and ("A","y","P"), column 3
                    // compares "AP" with "AP" and merges. Column 1 compares only "A" with "A".
                    for (int i = 0; i < arrColSparse.Length; i++)
                    {
                        if (Convert.ToInt32(arrColSparse[i]) - 1 <= e.Column.AbsoluteIndex)
                        {
                            val3 += Convert.ToString(View.GetRowCellValue(e.RowHandle1, View.Columns[Convert.ToInt32(arrColSparse[i]) - 1]));
                            val4 += Convert.ToString(View.GetRowCellValue(e.RowHandle2, View.Columns[Convert.ToInt32(arrColSparse[i]) - 1]));
                        }
                    }
                    // Both the cell's own value and the combined key of the listed columns to its
                    // left must match for the two rows to merge.
                    if (val1 == val2 && val3 == val4 )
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
        }

        /// <summary>
        /// Opens the entity picker for secondary customers. Before showing it, the picker's
        /// DtEntity is prefiltered by the text already typed in the box.
        /// </summary>
        private void HeadEntityId1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                DataTable Dt = null;
                FrmEntity frmEntity1 = new FrmEntity(Reckoner.References.Current.Profileid, UnitId, DocId, DocType, FrmEntity.PartyType.SecondaryCustomer
                    , "", dr_t_process_type
                    , false, false, "", "", null);
                frmEntity1.LoadEntityData();
                // Dt is a renamed copy of the loaded entity table. It does not feed into the
                // dialog.
                Dt =  frmEntity1.DtEntity.Copy();
                Dt.TableName = "SecondaryCustomer";
                DataView dv = frmEntity1.DtEntity.DefaultView;
                // Each LIKE ends in '%', so this is a prefix match on mobile, customer reference
                // or name. Typing "98" keeps rows whose mobile, reference or name starts with
                // "98".
                dv.RowFilter = "Mobile like '" + SqlText(HeadEntityId1.Text) + "%' or CustomerRefNo like '" + SqlText(HeadEntityId1.Text) + "%' or Name like '" + SqlText(HeadEntityId1.Text) + "%'";
                frmEntity1.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = frmEntity1.ShowDialog(this);
                if (dr == DialogResult.OK)
                {
                    // After OK, the first row of a fresh copy of DtEntity supplies the selection.
                    // A copy's DefaultView has no RowFilter, so the filter set above does not
                    // apply here.
                    DataView dv1 = frmEntity1.DtEntity.Copy().DefaultView;
                    // Tag keeps the entity ID and Text the display name. The mobile and card
                    // fields go through Convert.ToString, so DBNull becomes an empty string.
                    HeadEntityId1.Tag = dv1[0]["ID"].ToString();
                    HeadEntityId1.Text = dv1[0]["Name"].ToString();
                    ctrl_Mobile.Text = Convert.ToString(dv1[0]["Mobile"]);
                    ctrl_RoyalCardNo.Text = Convert.ToString(dv1[0]["RoyalityCardNo"]);
                    ctrl_CardNo.Text = Convert.ToString(dv1[0]["CreditCardNo"]);

                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }


        private void ctrl_PaymentMode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                MessageBox.Show("Not Implemented");
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        private void btnGetPrice_Click(object sender, EventArgs e)
        {
            ObjProduct.GetPrice();
        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView_Transporter.DeleteRow(gridView_Transporter.FocusedRowHandle);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            lbl_FindPanel.Visibility = LayoutVisibility.Always;
        }

        public void ApplyPromotion()
        {
            ObjProduct.ApplyPromotion();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            lbl_FindPanel.Visibility = LayoutVisibility.Never;
        }
        #endregion

        /// <summary>
        /// Several buttons share this handler, and it tells them apart only by caption. Renaming a
        /// button's Text makes its click do nothing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            
            try
            {
                DevExpress.XtraEditors.SimpleButton ObjSubmit = (DevExpress.XtraEditors.SimpleButton)sender;
                if (ObjSubmit.Text == "Save")
                {
                    // If SaveDocument throws, control jumps to the catch and no printing is
                    // attempted.
                    SaveDocument();
                }
                // In WinForms captions "&&" stands for a literal ampersand, so the caption must
                // contain the doubled form to match.
                if (ObjSubmit.Text == "Save && Print")
                {
                    SaveDocument();
                    // DocNo is read after SaveDocument returns, so it reflects any value that call
                    // stores. This path passes the control's DocType, whereas Print() passes
                    // "0000".
                    PrintTool prtTool = new PrintTool();
                    prtTool.Document(DocId,
                                    UnitId,
                                    DocType,
                                    DocNo, false, null);
                }
                // Print prints only a document that already has a number. For an unsaved one the
                // click has no effect.
                if (ObjSubmit.Text == "Print" && !string.IsNullOrEmpty(DocNo))
                {
                    PrintTool prtTool = new PrintTool();
                    prtTool.Document(DocId,
                                    UnitId,
                                    DocType,
                                    DocNo, false, null);
                }
                
            }
            catch (Exception exp) { MessageBox.Show(exp.Message); }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                ReSet();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }

        }
        private void btnCaluclate_Click(object sender, EventArgs e)
        {
            try
            {
                CalculateCharges(-1);
            }
            catch (Exception exp) { MessageBox.Show(exp.Message); }
        }

        /// <summary>
        /// Recalculation runs on every edit-value change of the amount received, with the same -1
        /// argument as the Calculate button.
        /// </summary>
        private void AmountReceived_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                CalculateCharges(-1);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Posts the current document. An unsaved document (empty DocNo) is skipped.
        /// </summary>
        internal void PostDocument()
        {
            try
            {
                if (DocNo == "") return;
                // Commfunc.ObjParent is assigned before the post call so that Commfunc has the
                // hosting form when it runs.
                Commfunc.ObjParent = this.ParentForm as Form;
                // The cast of DocDate.EditValue throws if the date is empty. The catch then shows
                // the message and the colour refresh below is skipped.
                Commfunc.PostDocument(UnitId, DocId, DocType, DocNo, (DateTime)DocDate.EditValue, true);
                // Refreshes the serial-number colour after posting, using the same DocNo and
                // DocSlNo text.
                SetDocSlNoColor(DocNo, "", DocSlNo.Text);
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "iReckoner");
            }
        }

        internal void RejectDocument()
        {
            try
            {
                if (DocNo == "") return;
                Commfunc.ObjParent = this.ParentForm as Form;
                // Reads the header's current Status, matched on DocNo alone, and passes it to
                // Commfunc.RejectDocument together with the serial number and date.
                string status = Current.NodeService.ExecuteScalar(Current.Profileid, "select Status from t_doc_header where DocNo = '" + SqlText(DocNo) + "';");
                Commfunc.RejectDocument(UnitId, DocId, DocType, DocNo, DocSlNo.Text, status, DocDate.DateTime);
                DevExpress.XtraEditors.XtraMessageBox.Show("Document Rejected Successfully...");
                SetDocSlNoColor(DocNo, "", DocSlNo.Text);

            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "iReckoner");
            }
            finally
            {
                // Runs even after the early return for an empty DocNo. It clears the status text
                // and pumps pending messages so the UI repaints.
                Current.UpdateStatus("");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Differs from PrintPreview only in the fifth argument to PrintTool.Document: false here,
        /// true there. Both pass "0000" as the document type.
        /// </summary>
        internal void Print()
        {
            try
            {
                if (DocNo == "") return;

                PrintTool prtTool = new PrintTool();
                prtTool.Document(DocId,   
                                UnitId,
                                "0000", 
                                DocNo, false, null);
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
            }
        }

        internal void PrintPreview()
        {
            try
            {
                if (DocNo == "") return;

                PrintTool prtTool = new PrintTool();
                prtTool.Document(DocId,
                                UnitId,
                                "0000",
                                DocNo, true, null);

            }
            catch (Exception exp) { DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message); }
        }

        #region Template 
        /// <summary>
        /// Writes the header layout control and the product grid layout to XML, under the "Header"
        /// and "Item" sections respectively. RestoreDefault later looks up the same section names
        /// and DocIdPath.
        /// </summary>
        public void SaveLayout()
        {
            try
            {
                // The status text and DoEvents let the message paint before the save work starts.
                // The finally block clears it again.
                Current.UpdateStatus("Saving Layout");
                Application.DoEvents();
                string xmlLayoutPath = Current.Template_path;
                string DocIdPath = DocId;
                // For the POS module these two DocIds get their own layout key with a "_POS"
                // suffix. The same DocId then keeps separate templates inside and outside POS.
                if ((Reckoner.References.Current.ModuleName == "POS") && (DocId == "30000027" || DocId == "30000024"))
                    DocIdPath += "_POS";


                Current.SaveLayoutToXml(this.lbl_MainControl, CompId, UnitId, DocIdPath, DocType, "Header", "Doc", Current.LayoutType.Main);

                Current.SaveGridLayoutToXml(this.gridView_Product, CompId, UnitId, DocIdPath, DocType, "Item", "Doc", Current.LayoutType.Main);

                DevExpress.XtraEditors.XtraMessageBox.Show("Template Saved Successfully", "iReckoner");
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
            }
            finally
            {
                Current.UpdateStatus("");
                Application.DoEvents();
            }
        }
        #endregion

        /// <summary>
        /// Opens the subcontract return dialog for the current job, party, date, warehouse and
        /// product rows. Whatever the dialog result, its dsReturn is stored in DsSubContractRetun
        /// afterwards.
        /// </summary>
        private void contextMenuStripProductShowReturn_Click(object sender, EventArgs e)
        {
            try
            {
                // A null WarehouseId.Tag throws here and ends in the catch message. PartyId.Tag
                // goes through Convert.ToString and becomes an empty string instead.
                SubcontractReturn frmSubcontractReturn = new SubcontractReturn(UnitId, DocId, DocType, ctrl_JobNo.Text.Trim(), 
                    Convert.ToString(PartyId.Tag), DocDate.DateTime, WarehouseId.Tag.ToString(), ObjProduct.DtGridScr);
                frmSubcontractReturn.StartPosition = FormStartPosition.CenterParent;
                frmSubcontractReturn.ShowDialog(this);
                DsSubContractRetun = frmSubcontractReturn.dsReturn;

            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
            }

        }

        /// <summary>
        /// The parameters hide the control's fields of the same names. The query therefore reads
        /// the source document given by the caller, not the one being edited.
        /// </summary>
        public void AddItemFormCopy(string UnitId, string DocId, string DocType, string DocNo)
        {
            try
            {
                string stockable;
                // Chooses the item flag by the source document's module. SALES keeps
                // SalesItem='Y', PURCHASE keeps PurItem='Y', and any other module keeps
                // Stockable='Y'.
                if (Current.GetModuleOfDocId(DocId) == "SALES")
                    stockable = " and  SalesItem='Y'" ;
                else if (Current.GetModuleOfDocId(DocId) == "PURCHASE")
                    stockable = " and PurItem='Y'";
                else
                    stockable = " and Stockable='Y'";

                // The {3} placeholder receives the flag condition, which starts with " and", so it
                // extends the WHERE clause. The columns are aliased (Id, Name, UOM, Qty…) before
                // being handed to ObjProduct.AddEntryItems.
                string qryCopyFromItem = string.Format("select t_doc_detail.ItemId Id,ItemRefId,t_item_master.ItemName Name,StockUom UOM,ItemQty Qty,\r\n" +
                                    "'' Info1,DetailEntity1,DetailEntity2,DetailEntity1 EntitiyAttr1, DetailEntity2 EntitiyAttr2,SalesPrice,StdRate,t_item_master.Brand,t_item_master.HsnCode,t_item_master.SecondaryUOM,t_item_master.ConvFactor,\r\n" +
                                    "t_item_master.CatalogNo,t_item_master.Type,t_item_master.Size,t_item_master.Design,t_item_master.Colour,t_item_master.Gender,\r\n" +
                                    "t_item_master.ModelNo,t_item_master.ManufactureCode,t_item_master.PackDesc,\r\n" +
                                    "t_item_master.PackQty,t_item_master.Piece,t_item_master.PackWeight,t_item_master.PackGrossWeight,\r\n" +
                                    "t_item_master.PackQtyVar,t_item_master.PackDimHeight,t_item_master.PackDimWidth,t_item_master.PackDimLength,t_item_master.PackVol,t_item_master.PartNo\r\n" +
                                    "from t_doc_header\r\n" +
                                    "                                     join\r\n" +
                                    "                                    t_doc_detail\r\n" +
                                    "                                    on \r\n" +
                                    "                                    t_doc_header.DocId =t_doc_detail.DocId \r\n" +
                                    "                                    and t_doc_header.DocType =t_doc_detail.DocType \r\n" +
                                    "                                    and t_doc_header.DocNo =t_doc_detail.DocNo \r\n" +
                                    "                                    join\r\n" +
                                    "                                    t_item_master on\r\n" +
                                    "                                    t_doc_detail.ItemId =t_item_master.ItemId\r\n" +
                                    "                         where \r\n" +
                                    "                        t_doc_header.DocId ='{0}' and t_doc_header.DocType='{1}' and t_doc_header.DocNo='{2}'\r\n" +
                                    "                        {3} ", SqlText(DocId), SqlText(DocType), SqlText(DocNo), stockable);

                // Tables[0] throws if the select returns null or no tables. The catch then shows
                // the message and no items are added.
                DataTable CopyFromItem = Current.NodeService.ExecuteSelectStatement(Current.Profileid, qryCopyFromItem).Tables[0];
               
                ObjProduct.AddEntryItems(CopyFromItem);
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Copy-from is offered only while the document has no number yet. A saved document returns
        /// at once.
        /// </summary>
        private void copyFromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (DocNo != "") return;

                FrmEntity frmEntity1 = new FrmEntity(Current.Profileid, UnitId, DocId, DocType, FrmEntity.PartyType.CopyFrom, "",dr_t_process_type , false, false,sPartyId, "") ;
                frmEntity1.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = frmEntity1.ShowDialog();
                // Only Cancel stops here. Any other dialog result goes on to read the first row of
                // DtEntity.
                if (dr == DialogResult.Cancel) return;   

                DataRow drEntity = frmEntity1.DtEntity.Rows[0];
                // With duplicateEntry set, the chosen document is loaded through ModifyDocument.
                // Otherwise only its items are appended to the current grid. Both paths pass the
                // row's DocId, "0000" as the type and the row's ID as the document number.
                if (frmEntity1.duplicateEntry)
                {
                    ModifyDocument(UnitId, drEntity["DocId"].ToString(), "0000", drEntity["ID"].ToString(), true, false);
                }
                else
                {
                    AddItemFormCopy(UnitId, drEntity["DocId"].ToString(), "0000", drEntity["ID"].ToString());
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
            }
            finally
            {
                Current.UpdateStatus("");
                Application.DoEvents();
            }
        }

        private void jobItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JobNoChanged();
        }


        internal string GetDocNo()
        {
            return DocNo;
        }

        private void gridControl_Product_Click(object sender, EventArgs e)
        {

        }

        private void rowCopyF4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CopyRow();
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
            }

        }

        #region Tooltip information about calculation is shown

        /// <summary>
        /// Shows a formula hint only when the mouse is over a product grid footer cell. Fields
        /// without a hint get an empty tooltip text.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                // When the mouse is not over a GridView, vw is null and CalcHitInfo throws. The
                // empty catch simply shows no tooltip.
                GridView vw = gridControl_Product.GetViewAt(e.ControlMousePosition) as GridView;
                GridHitInfo hitInfo = vw.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitTest == GridHitTest.FooterCell)
                {
                    GridViewInfo vi = vw.GetViewInfo() as GridViewInfo;
                    int footerHeight = vi.GroupFooterHeight;
                    int footerCellHeight = vi.GroupFooterCellHeight;
                    if (hitInfo.Column.FieldName == null) return;
                    ToolTipControlInfo info = null;
                    string fieldName = hitInfo.Column.FieldName;
                    // The tooltip key joins the field name with the footer cell's string form, so
                    // each footer cell gets its own key and the tooltip updates when the mouse
                    // moves between cells.
                    object footerInfo = hitInfo.Column.FieldName + hitInfo.FooterCell.ToString();
                    string showText = "";
                    if (fieldName == "UnitPrice")
                        showText = "Qty * UnitPrice";
                    else if (fieldName == "DiscountPercent")
                        showText = "ItemQty * UnitPrice * DiscountPercent / 100";
                    else if (fieldName == "TaxValue")
                        showText = "Qty * Rate * TaxValue / 100";
                    else if (fieldName == "NetRate")
                        showText = "UnitPrice - Discuount + Taxes";
                    else if (fieldName == "NetAmount")
                        showText = "Qty * NetRate";
                    else if (fieldName == "Rate")
                        showText = "ItemQty * (UnitPrice - Discount)";


                    info = new ToolTipControlInfo(footerInfo, showText);
                    e.Info = info;
                }
            }
            catch (Exception)
            { }
        }
        #endregion
        /// <summary>
        /// Drops the user's saved layouts and reloads the default templates. It stores the user
        /// file paths in HeaderLayoutFilePath and ProductGridLayoutFilePath, and any exception is
        /// discarded without a message.
        /// </summary>
        internal void RestoreDefault()
        {
            try
            {
                string DocIdPath = DocId;
                // The same DocIds as in SaveLayout get the "_POS" suffix, so restore and save
                // work on the same layout keys.
                if ((Reckoner.References.Current.ModuleName == "POS") && (DocId == "30000027" || DocId == "30000024"))
                    DocIdPath += "_POS";

                // The last argument true gives the user copy's path. If that file exists, the
                // server is told to restore its default by file name only, and then the local file
                // is deleted.
                HeaderLayoutFilePath = Current.GetRestoreLayoutFilePath(CompId, UnitId, DocIdPath, DocType, "Header", "Doc", Current.LayoutType.Main, true);
                FileInfo Ofile;
                if (File.Exists(HeaderLayoutFilePath))
                {
                    Ofile = new FileInfo(HeaderLayoutFilePath);
                    // The server call comes before File.Delete. If it throws, the local file stays
                    // and the empty catch skips every later step.
                    Current.NodeService.restoredefaultLayoutTemplate(Current.ClientId, "Document", Ofile.Name);
                    File.Delete(HeaderLayoutFilePath);
                }
                ProductGridLayoutFilePath = Current.GetRestoreLayoutFilePath(CompId, UnitId, DocIdPath, DocType, "Item", "Doc", Current.LayoutType.Main, true);
                if (File.Exists(ProductGridLayoutFilePath))
                {
                    Ofile = new FileInfo(ProductGridLayoutFilePath);
                    Current.NodeService.restoredefaultLayoutTemplate(Current.ClientId, "Document", Ofile.Name);
                    File.Delete(ProductGridLayoutFilePath);
                }

                // The last argument false here appears to select the default template rather than
                // the user copy. The item-grid path below passes false as well.
                string srcHeaderLayoutFilePath = Current.GetRestoreLayoutFilePath(CompId, UnitId, DocIdPath, DocType, "Header", "Doc", Current.LayoutType.Main, false);
                string srcProductGridLayoutFilePath = Current.GetRestoreLayoutFilePath(CompId, UnitId, DocIdPath, DocType, "Item", "Doc", Current.LayoutType.Main, false);
               
        
                

                // A missing default file leaves the current layout in place. The success message
                // below is shown in that case as well.
                if (File.Exists(srcHeaderLayoutFilePath))
                {
                    lbl_MainControl.RestoreLayoutFromXml(srcHeaderLayoutFilePath);
                }

                if (File.Exists(srcProductGridLayoutFilePath))
                {
                    gridView_Product.RestoreLayoutFromXml(srcProductGridLayoutFilePath);
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("Default Template Restore successfully");
            }
            catch (Exception)
            {

            }
        }

        private void DocDate_Click(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Recomputes per-item stock for the chosen warehouse, but only in the POS module, with
        /// StockValueCheck set and for DocId "30000027". The result replaces StockValue.
        /// </summary>
        private void WarehouseId_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Current.ModuleName == "POS" && StockValueCheck && DocId == "30000027")
                {
                    // Stock is the sum of abs(ItemQty) times +1 or -1 by document type. For DocId
                    // "30000064" the sign follows ItemQty's sign. Headers with Status 2 and
                    // documents dated after DocDate are excluded, and HAVING keeps only stock
                    // above zero. For example, 10 received and 3 sold gives 7 and is kept, while
                    // 10 received and 10 sold gives 0 and is dropped.
                    string qryStockValue = "select t_item_master.ItemId , WarehouseId,ifnull(Stock,0) Stock ,\r\n" +
                    "Stockable                \r\n" +
                      "from                   t_item_master\r\n" +
                    "join\r\n" +
                     "(\r\n" +
                    "select \t\r\n" +
                    "D.ItemId,H.WarehouseId,\r\n" +

                    "sum((case when t_doc_defn.DocId in('30000066','30000061','30000067','30000028','30000071','30000094','30000045') or \r\n" +
                    "(t_doc_defn.DocId = '30000064' and ItemQty >0) then 1\r\n" +
                        "when t_doc_defn.DocId in('30000025','30000046','30000065','30000072','30000093','30000027') or (t_doc_defn.DocId = '30000064' and ItemQty < 0) then -1 else 0.00 \r\n" +
                    "end) * abs(D.ItemQty)) Stock\t\t\r\n" +

                    "from    \r\n" +
                    "t_doc_header as H\r\n" +
                    "join \r\n" +
                    "t_doc_detail as D\r\n" +
                    "on \r\n" +
                    "H.UnitId = D.UnitId\r\n" +
                    "and H.DocId = D.DocId\r\n" +
                    "and H.DocNo = D.DocNo\r\n" +
                    "join\r\n" +
                    "t_doc_defn\r\n" +
                    "on\r\n" +
                    "H.DocId = t_doc_defn.DocId\r\n" +
                    "where \r\n" +
                    "H.UnitId = '" + SqlText(UnitId) + "' and\r\n" +
                    "(t_doc_defn.DocId in('30000066', '30000061','30000067', '30000028','30000071' , '30000094') or\r\n" +
                    "(t_doc_defn.DocId = '30000045' and ifnull(D.RefDocId,'') = '') or (t_doc_defn.DocId = '30000064' and D.ItemQty > 0)\r\n" +
                    "or t_doc_defn.DocId in('30000025', '30000046','30000065', '30000072','30000093')\r\n" +
                    "or (t_doc_defn.DocId = '30000027' and    (ifnull(D.RefDocId,'') = '' or D.RefDocId = '30000024')) or (t_doc_defn.DocId = '30000064' and D.ItemQty < 0))\r\n" +
                    "and H.Status <> 2  \r\n" +
                    "and H.DocDate <='" + ((DateTime)DocDate.EditValue).ToString("yyyy-MM-dd") + "' \r\n" +
                    "and  H.WarehouseId='" + SqlText(WarehouseId.Tag) + "'\r\n" +
                    "group by \r\n" +
                    "H.WarehouseId,ItemId  having     sum((case when t_doc_defn.DocId in('30000066','30000061','30000067','30000028','30000071','30000094','30000045') or \r\n" +
                    "(t_doc_defn.DocId = '30000064' and ItemQty >0) then 1\r\n" +
                        "when t_doc_defn.DocId in('30000025','30000046','30000065','30000072','30000093','30000027') or (t_doc_defn.DocId = '30000064' and ItemQty < 0) then -1 else 0.00 \r\n" +
                    "end) * abs(D.ItemQty))>0\r\n" +
                    ")v1\r\n" +
                    "on\r\n" +
                    "t_item_master.CompanyId='00000001' \r\n" +
                    "and \r\n" +
                    "t_item_master.ItemId =v1.ItemId\r\n" +
                    "and t_item_master.SalesItem='Y' and ('1'=" + (string.IsNullOrEmpty(sItemType) ? "'1'" : "'2'")
                    + "  or Type in(" + (string.IsNullOrEmpty(sItemType) ? "''" : sItemType) + ")  )\r\n" +
                    "";
                    StockValue = Current.NodeService.ExecuteSelectStatement(Current.Profileid, qryStockValue).Tables[0];
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
            }

        }

        /// <summary>
        /// Picks a general term and shows its Remarks as text, keeping its ID in Tag. The finally
        /// block restores the cursor and closes the wait splash on every exit, including Cancel.
        /// </summary>
        private void GeneralTerm_btn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(null, typeof(Reckoner.References.WaitForm1), true, true, false);

                FrmEntity frmEntity1 = new FrmEntity(Current.Profileid, UnitId, DocId, DocType, FrmEntity.PartyType.GeneralTerm, "",dr_t_process_type
                    , false, false, "", "");
                frmEntity1.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = frmEntity1.ShowDialog();
                if (dr == DialogResult.Cancel) return;

                DataRow drEntity = frmEntity1.DtEntity.Rows[0];
                if (drEntity == null) return;

                GeneralTerm.Text = drEntity["Remarks"].ToString();
                GeneralTerm.Tag = drEntity["ID"];

            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "iReckoner");
            }
            finally
            {
                Current.UpdateStatus("");
                Application.DoEvents();
                Cursor.Current = Cursors.Default;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Same picker flow as the general-term button, started by a double-click on the field. On
        /// error the catch also resets the cursor and splash before the finally repeats it.
        /// </summary>
        private void GeneralTerm_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(null, typeof(Reckoner.References.WaitForm1), true, true, false);


                FrmEntity frmEntity1 = new FrmEntity(Current.Profileid, UnitId, DocId, DocType, FrmEntity.PartyType.GeneralTerm, "",dr_t_process_type 
                    ,false, false, "", "");
                frmEntity1.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = frmEntity1.ShowDialog();
                if (dr == DialogResult.Cancel) return;

                DataRow drEntity = frmEntity1.DtEntity.Rows[0];
                if (drEntity == null) return;

                GeneralTerm.Text = drEntity["Remarks"].ToString();
                GeneralTerm.Tag = drEntity["ID"];
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "iReckoner");
                Application.DoEvents();
                Cursor.Current = Cursors.Default;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
            finally
            {
                Current.UpdateStatus("");
                Application.DoEvents();
                Cursor.Current = Cursors.Default;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
        }
        /// <summary>
        /// Loads saved attachments once, when the FileAttachment tab opens for a saved document
        /// whose FileList is still empty. Later visits find rows present and skip the query.
        /// </summary>
        private void ctrlTabpage_SelectedPageChanged_1(object sender, TabPageChangedEventArgs e)
        {
            try
            {
                if (e.Page.Name == "FileAttachment" && !string.IsNullOrEmpty(DocNo) && FileList.Rows.Count == 0)
                {
                    // Attachments are the history rows with JournalType 'Document' and Property
                    // 'Attachment' whose JournalId and JournalNo match the current DocId and
                    // DocNo.
                    string qry = @"
                    select 
                    JournalType,Property,Value,JournalId,JournalNo,HistoryId,D.Id
                     from
					t_history_detail D
					join
					t_history H
					on
				      H.id=D.HistoryId
					where JournalType='Document' 
                    and   Property='Attachment' and  JournalId='" + SqlText(DocId) + @"' 
                    and JournalNo='" + SqlText(DocNo) + "' ";
                    DataTable DTFile = Current.NodeService.ExecuteSelectStatement(Current.Profileid, qry).Tables[0];
                    // AcceptChanges before and after marks the loaded rows Unchanged, so they
                    // appear as existing rows rather than new additions in the table's row states.
                    FileList.AcceptChanges();
                    int j = 1;
                    foreach (DataRow drF in DTFile.Rows)
                    {
                        DataRow dr1 = FileList.NewRow();
                        dr1["HistoryId"] = drF["HistoryId"];
                        dr1["Id"] = drF["Id"];
                        dr1["DocId"] = drF["JournalId"];
                        dr1["DocNo"] = drF["JournalNo"];
                        // The history Value fills both SeqNo and FileName, and FileType is left
                        // empty.
                        dr1["SeqNo"] = drF["Value"];
                        dr1["FileName"] = drF["Value"];
                        dr1["FileType"] = "";
                        FileList.Rows.Add(dr1);
                        j += 1;
                    }
                    FileList.AcceptChanges();
                    // Adds a blank new row to the attachment grid after the saved entries.
                    gv_fileatt.AddNewRow();
                }

            }
            catch (Exception)
            {

            }
            
        }

        #region Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Designer components are disposed only on an explicit Dispose, not from a finalizer.
            // The base class then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
