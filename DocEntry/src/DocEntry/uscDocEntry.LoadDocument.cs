/*
 * Loads a saved document into this entry control, either to edit it, to copy it into a new
 * document, or to raise a follow-on document against its pending quantities. A single batch of
 * three SELECT statements fetches the header with its looked-up names, the detail lines and the
 * shipping cost rows. The batch is run through the node service, and the results are renamed by
 * position to HEADER, DETAIL and Transporter. The header controls are then filled from the first
 * header row, and the detail and transport tables are bound both to the grids and to ObjProduct.
 * Finally the ReferenceDocNo, DocAction and read-only state are set from the CopyFrom, RefDocGen
 * and isUpdate flags.
 */
using Common;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
namespace DocEntry
{
    public partial class uscDocEntry : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Loads one document, identified by unit, id, type and number, into the controls and the
        /// grids. CopyFrom keeps the current document number, date and caption, so a copy is
        /// entered as a new document. RefDocGen changes the detail query to produce new lines that
        /// point back at the source lines and carry only their unused quantity. DocAction ends as 1
        /// for a copy or generation, 2 for a plain modify, and 3 when isUpdate locks the form.
        /// </summary>
        public void ModifyDocument(string _UnitId, string _DocId, string _DocType, string _DocNo, bool CopyFrom = false, bool RefDocGen = false)
        {
            // An empty number falls back to the DocNo field. If both are empty, the method returns
            // before any flag or control is touched.
            if (_DocNo == "")
            {
                if (DocNo == "")
                {
                    return;
                }
                else
                {
                    // Both loading paths clear SaveFlag and call EnableDesable(false) before the
                    // query runs.
                    SaveFlag = false;
                    _DocNo = DocNo;
                    EnableDesable(false);
                }
            }
            else
            {
                SaveFlag = false;
                EnableDesable(false);
            }
            Reckoner.References.Current.UpdateStatus("Connecting To Service For Document Data...");
            // DoEvents lets the status text paint before the blocking service call below.
            Application.DoEvents();

            // isModify is set before the data arrives, so it stays set even if the method later
            // returns early because no quantity is pending.
            isModify = true;
            // The format arguments are DocId, DocType, DocNo and UnitId, so {3} is the unit. Every
            // lookup is a left join, so the header row comes back even when a party, warehouse,
            // term or currency is missing; those names are then DBNull, which Convert.ToString
            // turns into "". The consignee, executive and agent joins also filter on PartyType, so
            // an id of another party type gives an empty name.
            string selectStatement = string.Format(@"
                            SELECT 
	                            t_doc_header.* ,t_unit_master.UnitName,t_party_master.PartyName PartyName,t_party_master.PartyName Name , t_party_master.PartyId ID,Consignee.PartyName ConsigneeName,
                                t_party_master.PerAdd1 , t_party_master.PerAdd2 , t_party_master.PerCity , 
                                t_party_master.PerState , t_party_master.PerZip ,
                                t_party_master.PartyCategory, t_party_master.PromoCode ,t_party_master.PartyType,
                                t_party_master.PartyGroupId, t_party_master.TerritoryId,Ifnull(t_party_master.Location,'') as Location,
                                t_party_master.PerTelephone , t_party_master.PerEmail,
                                Executive.PartyName Executive , t_term_defn.TermName , t_currency_master.ShortName , t_currency_master.CurrencySymbol,
                                Agent.PartyName Agent,t_warehouse_master.ShortName Warehouse,InHouse.ShortName WarehouseIn,t_SecondaryCustomerDefn.Id SecCustomerId,t_SecondaryCustomerDefn.Name SecCustomerName
                            FROM 
	                            t_doc_header
                            left join
                               t_unit_master
                                on
                                 t_unit_master.UnitId=t_doc_header.UnitId
                            left join
	                            t_party_master
                            on
	                            t_party_master.CompanyId = '00000001'
	                            and t_doc_header.PartyId = t_party_master.PartyId 
                             left join
	                            t_party_master Consignee
                            on
	                            Consignee.CompanyId = '00000001'
	                            and t_doc_header.ConsigneeId = Consignee.PartyId 
                                     and Consignee.PartyType = 8

                            left join
	                            t_party_master Executive
                            on
	                            Executive.CompanyId = '00000001'
	                            and t_doc_header.ExecutiveId = Executive.PartyId 
                                and Executive.PartyType = 4
                            left join
	                            t_party_master Agent
                            on
	                            Agent.CompanyId = '00000001'
	                            and t_doc_header.AgentId = Agent.PartyId 
                                and Agent.PartyType = 3
                            left join
	                            t_warehouse_master
                            on
	                            t_warehouse_master.CompanyId = '00000001'
	                            and t_doc_header.WarehouseId = t_warehouse_master.WarehouseId     
                            left join
	                            t_warehouse_master InHouse
                            on
	                            InHouse.CompanyId = '00000001'
	                            and t_doc_header.WarehouseIdIn = InHouse.WarehouseId     
                            left join
	                            t_term_defn
                            on
	                            t_doc_header.TermId = t_term_defn.TermId 
                            left join
	                            t_currency_master
                            on
	                            t_doc_header.CurrencyId = t_currency_master.CurrencyId       
                            left join
                             t_SecondaryCustomerDefn on
                              t_SecondaryCustomerDefn.Id =t_doc_header.HeadEntityId1               
                            where 
                                t_doc_header.UnitId = '{3}' and t_doc_header.DocId = '{0}' and t_doc_header.DocType = '{1}' and t_doc_header.DocNo = '{2}';", SqlValue(_DocId), SqlValue(_DocType), SqlValue(_DocNo), SqlValue(_UnitId));

            // Generation mode writes this control's own UnitId, DocId and DocType into each line
            // with an empty DocNo, and maps the source keys to the Ref columns. The RefDoc
            // subquery sums ItemQty of every line that references each source line, skipping
            // headers with Status 2. For example, a source quantity of 10 with referencing lines
            // of 4 and 3 gives ItemQty 3. A line that is fully used up is dropped by the final
            // WHERE clause.
            if (RefDocGen)
            {
                selectStatement = selectStatement + string.Format(@"select 
	                        '" + SqlValue(UnitId) + "' UnitId, '" + SqlValue(DocId) + "' DocId, '" + SqlValue(DocType) + @"' DocType, '' DocNo,t_doc_detail.ItemSeqNo,
                            t_doc_detail.ItemId,t_doc_detail.ItemUOM,(t_doc_detail.ItemQty - ifnull(UsedQty,0.00))ItemQty,
	                        t_doc_detail.ItemRejectedQty,t_doc_detail.ItemReqDate,t_doc_detail.DeliveryDate,t_doc_detail.ItemRemarks,
                            t_doc_detail.UnitId RefUnitId,t_doc_detail.DocId RefDocId,t_doc_detail.DocType RefDocType,t_doc_detail.DocNo RefDocNo,
                            t_doc_detail.ItemSeqNo RefDocSeqNo,t_doc_header.DocSlNo DocSlNo,
                            t_doc_detail.VchSeqNo,t_doc_detail.CostCenter,t_doc_detail.Division,
	                        t_doc_detail.Location,t_doc_detail.Project,t_doc_detail.Department,t_doc_detail.JobNumber,
                            t_doc_detail.DetailEntity1,t_doc_detail.DetailEntity2,
	                        t_doc_detail.DetailSegment1,t_doc_detail.DetailSegment2,t_doc_detail.UnitPrice,t_doc_detail.DiscountPercent,
                            t_doc_detail.TaxCd,t_doc_detail.TaxValue,t_doc_detail.TaxCd2,t_doc_detail.TaxValue2,t_doc_detail.NetRate,
                            t_doc_detail.ItemCost,t_doc_detail.CreatedBy,t_doc_detail.CreatedDate,t_doc_detail.ModifyBy,t_doc_detail.ModifyDate,
	                        DetAttr1,DetAttr2,DetAttr3,DetAttr4,DetAttr5,DetAttr6,DetAttr7,DetAttr8,DetAttr9,
	                        DetAttr10,LotNo,ManufacturingLotNo,ManufacturingDate,ExpiryDate,StrBin,
	                        Barcode,TaxAmount,PhysicalQty,rtrim(t_item_master.ItemName)ItemName,
	                        CostCentreName , 0 as ChangeColor,
	                        t_item_master.ItemRefId,t_item_master.Brand,t_item_master.HsnCode,t_item_master.SecondaryUOM,t_item_master.ConvFactor,
                           t_item_master.CatalogNo,t_item_master.Type,t_item_master.Size,t_item_master.Design,t_item_master.Colour,t_item_master.Gender,
                               t_item_master.ModelNo,t_item_master.ManufactureCode,t_item_master.PackDesc,
                          t_item_master.PackQty,t_item_master.Piece,t_item_master.PackWeight,t_item_master.PackGrossWeight,
                            t_item_master.PackQtyVar,t_item_master.PackDimHeight,t_item_master.PackDimWidth,t_item_master.PackDimLength,t_item_master.PackVol,t_item_master.PartNo,t_doc_detail.ItemQty*ifnull(t_item_master.convFactor,1.00) SecondaryQty
                        from 
	                        t_doc_header
                        join
	                        t_doc_detail
                        on
	                        t_doc_header.DocId = t_doc_detail.DocId
	                        and t_doc_header.DocType = t_doc_detail.DocType
	                        and t_doc_header.DocNo = t_doc_detail.DocNo                        
                        join
	                        t_item_master
                        on
	                        t_item_master.CompanyId = '00000001'
	                        and t_item_master.ItemId = t_doc_detail.ItemId
                        left join
	                        t_cost_centre_master
                        on
	                        t_cost_centre_master.CompanyId = '00000001'
	                        and  t_doc_detail.CostCenter = t_cost_centre_master.CostCentreId                          
                        left join
	                        (
                            select
		                        t_doc_detail.RefUnitId , t_doc_detail.RefDocId , 
                                t_doc_detail.RefDocType , t_doc_detail.RefDocNo ,
                                t_doc_detail.RefDocSeqNo,sum(ItemQty) UsedQty
	                        from
		                        t_doc_header
	                        join
		                        t_doc_detail
	                        on
		                        t_doc_header.DocId = t_doc_detail.DocId
                                and t_doc_header.DocType = t_doc_detail.DocType
                                and t_doc_header.DocNo = t_doc_detail.DocNo
                            where
		                        t_doc_detail.RefUnitId = '{0}' and t_doc_detail.RefDocId = '{1}' 
                                and t_doc_detail.RefDocType = '{2}' and t_doc_detail.RefDocNo = '{3}'
                                and Status !=2
	                        group by
		                        t_doc_detail.RefUnitId , t_doc_detail.RefDocId , 
                                t_doc_detail.RefDocType , t_doc_detail.RefDocNo ,
                                t_doc_detail.RefDocSeqNo 
                            )RefDoc
                        on
	                        t_doc_detail.UnitId = RefDoc.RefUnitId
                            and t_doc_detail.DocId = RefDoc.RefDocId
                            and t_doc_detail.DocType = RefDoc.RefDocType
                            and t_doc_detail.DocNo = RefDoc.RefDocNo
                            and t_doc_detail.ItemSeqNo = RefDoc.RefDocSeqNo
                        where
	                        t_doc_detail.UnitId = '{0}' and t_doc_detail.DocId='{1}' 
                            and t_doc_detail.DocType = '{2}' and t_doc_detail.DocNo = '{3}'
                            and (t_doc_detail.ItemQty - ifnull(UsedQty,0.00)) > 0;"
                                            , SqlValue(_UnitId), SqlValue(_DocId), SqlValue(_DocType), SqlValue(_DocNo));
            }
            else
            {
                // Normal mode returns the stored lines as they are. DocSlNo comes from the header
                // of each line's referenced document, so a line with no reference gets a null
                // DocSlNo. The inner join to t_item_master drops any line whose item has no master
                // row for that company. SecondaryQty is ItemQty times ConvFactor, with a missing
                // factor counted as 1; for example, 12 × 0.5 gives 6.
                selectStatement = selectStatement + string.Format(@"
                            select 
	                            t_doc_detail.*,rtrim(t_item_master.ItemName)ItemName,
                                RefDocDet.DocSlNo DocSlNo,CostCentreName , 0 as ChangeColor,
                                t_item_master.ItemRefId,t_item_master.Brand,t_item_master.HsnCode,t_item_master.SecondaryUOM,t_item_master.ConvFactor,
                           t_item_master.CatalogNo,t_item_master.Type,t_item_master.Size,t_item_master.Design,t_item_master.Colour,t_item_master.Gender,
                               t_item_master.ModelNo,t_item_master.ManufactureCode,t_item_master.PackDesc,
                          t_item_master.PackQty,t_item_master.Piece,t_item_master.PackWeight,t_item_master.PackGrossWeight,
                            t_item_master.PackQtyVar,t_item_master.PackDimHeight,t_item_master.PackDimWidth,t_item_master.PackDimLength,t_item_master.PackVol,t_item_master.PartNo,t_doc_detail.ItemQty*ifnull(t_item_master.convFactor,1.00) SecondaryQty
                            from 
	                            t_doc_detail 
                            join
	                            t_item_master
                            on
	                            t_item_master.CompanyId = '00000001'
                                and t_item_master.ItemId = t_doc_detail.ItemId
                            left join
                                t_cost_centre_master
                            on
                                t_cost_centre_master.CompanyId = '00000001'
                                and  t_doc_detail.CostCenter = t_cost_centre_master.CostCentreId  
                            left join
	                            t_doc_header RefDocDet
                            on
	                            t_doc_detail.RefUnitId = RefDocDet.UnitId
                                and t_doc_detail.RefDocId = RefDocDet.DocId
                                and t_doc_detail.RefDocType = RefDocDet.DocType
                                and t_doc_detail.RefDocNo = RefDocDet.DocNo  
  
                            where
                                t_doc_detail.UnitId = '{0}' and t_doc_detail.DocId='{1}' and t_doc_detail.DocType = '{2}' and t_doc_detail.DocNo = '{3}';"
                                            , SqlValue(_UnitId), SqlValue(_DocId), SqlValue(_DocType), SqlValue(_DocNo));
            }


            // This statement must stay third, because the three tables are named by index right
            // after the call.
            selectStatement = selectStatement + string.Format(@"select * from t_shipping_cost_detail where UnitId = '{0}' and DocId = '{1}' and DocType = '{2}' and DocNo = '{3}';",
                SqlValue(_UnitId), SqlValue(_DocId), SqlValue(_DocType), SqlValue(_DocNo));
            // DsHistory is a copy of the data as loaded. The renaming below and later grid edits
            // to DsSave do not reach it.
            DsSave = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, selectStatement);
            DsHistory = DsSave.Copy();
            DsSave.Tables[0].TableName = "HEADER";
            DsSave.Tables[1].TableName = "DETAIL";
            DsSave.Tables[2].TableName = "Transporter";
            // This assumes the header query returned a row. When copying, the serial-number
            // colouring of the current document is left as it is.
            if (!CopyFrom) SetDocSlNoColor(DocNo, Convert.ToString(DsSave.Tables[0].Rows[0]["Status"]), Convert.ToString(DsSave.Tables[0].Rows[0]["DocSlNo"]));

            if (RefDocGen)
            {
                // Field<decimal> requires ItemQty to arrive as a decimal. The query already
                // excludes lines with no pending quantity, so a null result means the detail table
                // is empty.
                var dataS = DsSave.Tables["DETAIL"].AsEnumerable().FirstOrDefault(r => r.Field<decimal>("ItemQty") > 0);
                if (dataS == null)
                {
                    // The parent form is closed and the method returns before any control is
                    // filled.
                    XtraMessageBox.Show("No pending Qty is avilable");
                    this.ParentForm.Close();
                    return;
                }
            }

            // A copy keeps the caption of the document being entered.
            if (!CopyFrom) ctrl_Header.Text = "   " + Convert.ToString(DsSave.Tables[0].Rows[0]["UnitName"]) + "    -   " + DocName.SetHeader(Convert.ToString(DsSave.Tables[0].Rows[0]["DocId"]));

            Reckoner.References.Current.UpdateStatus("Filling Data...");
            Application.DoEvents();
            string Tag;
            // The grid and ObjProduct share the same DataTable instance, so grid edits show up in
            // ObjProduct.DtGridScr without any copying.
            gridControl_Product.DataSource = ObjProduct.DtGridScr = DsSave.Tables["DETAIL"];
            gridControl_Transporter.DataSource = ObjProduct.DtGridTrans = DsSave.Tables["Transporter"];
            ObjProduct.DvPartyHeader = DsSave.Tables[0].DefaultView;
            if (DsSave.Tables[0].Rows.Count > 0)
            {
                DataRow dr = DsSave.Tables[0].Rows[0];
                // The local Tag gets the party id here and is overwritten further down, once for
                // ReferenceDocNo and once for the column name.
                PartyId.Tag = sPartyId = Tag = Convert.ToString(dr["PartyId"]);
                PartyId.Text = Convert.ToString(dr["Name"]);
                ConsigneeId.Tag = Convert.ToString(dr["ConsigneeId"]);
                ConsigneeId.Text = Convert.ToString(dr["ConsigneeName"]);
                // Date and serial number are taken from the source only when not copying, so a
                // copy keeps the values of the new document.
                if (!CopyFrom)
                {
                    DocDate.DateTime = Convert.ToDateTime(dr["DocDate"]);
                    DocDate.Properties.ReadOnly = true;
                    DocSlNo.Text = Convert.ToString(dr["DocSlNo"]);
                    DocSlNo.Properties.ReadOnly = true;
                }


                DocRemarks.Text = Convert.ToString(dr["DocRemarks"]);
                ExecutiveId.Tag = Convert.ToString(dr["ExecutiveId"]);
                ExecutiveId.Text = Convert.ToString(dr["Executive"]);
                AgentId.Tag = Convert.ToString(dr["AgentId"]);
                AgentId.Text = Convert.ToString(dr["Agent"]);

                CustomerRefNo.Text = Convert.ToString(dr["CustomerRefNo"]);
                WarehouseId.Tag = Convert.ToString(dr["WarehouseId"]);
                WarehouseId.Text = Convert.ToString(dr["Warehouse"]);

                HeadEntityId1.Tag = Convert.ToString(dr["SecCustomerId"]);
                HeadEntityId1.Text = Convert.ToString(dr["SecCustomerName"]);
                // The secondary customer row is shown only when an id is present; this method
                // never hides it again.
                if (Convert.ToString(dr["SecCustomerId"]).Trim().Length > 0) lbl_HeadEntityId1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // A non-empty warehouse id must be numeric and fit in Int16, or Convert.ToInt16
                // throws.
                if (Convert.ToString(WarehouseId.Tag) != "") ObjProduct.iWarehouseId = Convert.ToInt16(WarehouseId.Tag);
                WarehouseIdIn.Tag = Convert.ToString(dr["WarehouseIdIn"]);
                WarehouseIdIn.Text = Convert.ToString(dr["WarehouseIn"]);
                BillNo.Text = Convert.ToString(dr["BillNo"]);
                // When the party box is hidden, the header entity falls back to the warehouse
                // EditValue rather than its Tag.
                sHeaderEntity = PartyId.Visible ? sPartyId : Convert.ToString(WarehouseId.EditValue);
                GeneralTerm.Text = Convert.ToString(dr["GeneralTerm"]);
                TermId.Text = Convert.ToString(dr["TermName"]);
                TermId.Tag = Convert.ToString(dr["TermId"]);
                CommisionValue.Text = Convert.ToString(dr["CommisionValue"]);
                CurrencyRate.Text = Convert.ToString(dr["CurrencyRate"]);
                CurrencyId.Text = Convert.ToString(dr["CurrencySymbol"]);
                CurrencyId.Tag = Convert.ToString(dr["CurrencyId"]);
                sCurrencyId = dr["CurrencyId"].ToString();
                // This replaces the text set two lines above. A foreign currency shows its rate
                // against the base currency, for example "$ = 83.10 ₹", while the base currency
                // shows only its symbol.
                CurrencyId.Text = Convert.ToString(dr["CurrencySymbol"]) + (Reckoner.References.Current.BaseCurrencyId != CurrencyId.Tag.ToString() ? " = " + Convert.ToString(dr["CurrencyRate"]) + " " + Reckoner.References.Current.BaseCurrSymbol : "");
                ctrl_HeadAttr1.SelectedText = Convert.ToString(dr["HeadAttr1"]);



                bool isValid;
                DateTime parsedDate;
                // A DBNull date converts to "", which fails TryParse, so the control keeps
                // whatever value it already had instead of being cleared.
                isValid = DateTime.TryParse(Convert.ToString(dr["DueDate"]), out parsedDate);
                if (isValid) DueDate.EditValue = DueDate.DateTime = parsedDate;

                isValid = DateTime.TryParse(Convert.ToString(dr["CustRefDate"]), out parsedDate);
                if (isValid) CustRefDate.EditValue = CustRefDate.DateTime = parsedDate;

                isValid = DateTime.TryParse(Convert.ToString(dr["BillDate"]), out parsedDate);
                if (isValid) BillDate.EditValue = BillDate.DateTime = parsedDate;

                isValid = DateTime.TryParse(Convert.ToString(dr["ReceivedDate"]), out parsedDate);
                if (isValid) ReceivedDate.EditValue = ReceivedDate.DateTime = parsedDate;

                // This clears the ReadOnly set on DocDate above, so the date ends up editable on
                // every path through the method.
                DocDate.Enabled = true;
                DocDate.Properties.ReadOnly = false;

                isValid = DateTime.TryParse(Convert.ToString(dr["DocDate"]), out parsedDate);
                if (isValid)
                {
                    // The source date is re-applied here except in generation mode. The non-copy
                    // path above has already set it from the same column.
                    if (!RefDocGen)
                    {
                        DocDate.EditValue = DocDate.DateTime = parsedDate;
                    }
                }
                Info1.EditValue = Convert.ToString(dr["Info1"]);
                Info2.Text = Convert.ToString(dr["Info2"]);
                // Batch, job and cost centre are taken from the first detail line only, when
                // there is one.
                if (DsSave.Tables[1].Rows.Count > 0)
                {
                    ctrl_BatchNo.Text = Convert.ToString(DsSave.Tables[1].Rows[0]["ManufacturingLotNo"]);
                    ctrl_JobNo.Text = Convert.ToString(DsSave.Tables[1].Rows[0]["JobNumber"]);
                    Costcenter.Text = Convert.ToString(DsSave.Tables[1].Rows[0]["CostCentreName"]);
                    // The query returns this column as CostCenter. DataRow name lookup ignores
                    // case when no other column clashes, so "Costcenter" still finds it.
                    Costcenter.Tag = Convert.ToString(DsSave.Tables[1].Rows[0]["Costcenter"]);
                }

                sPartyCategory = Convert.ToString(dr["PartyCategory"]);
                // The address is built only when its layout item is visible. The parts are joined
                // as Add1, Add2, City(State) and Zip, one per line, and an empty part leaves an
                // empty line.
                if (lbl_Address.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    ctrl_Address.Text = Convert.ToString(dr["PerAdd1"]) + "\r\n"
                         + Convert.ToString(dr["PerAdd2"]) + "\r\n"
                         + Convert.ToString(dr["PerCity"]) + "("
                         + Convert.ToString(dr["PerState"]) + ")\r\n"
                         + Convert.ToString(dr["PerZip"]);
                // DefaultController is the shared DevExpress tooltip controller, so the colour and
                // beak settings affect every control that uses it. The tooltip is set even when
                // the address was not rebuilt, using the text already in the box.
                var toolTipController = DevExpress.Utils.ToolTipController.DefaultController;
                toolTipController.Appearance.BackColor = Color.AntiqueWhite;
                toolTipController.ShowBeak = true;
                toolTipController.SetToolTip(ctrl_Address, ctrl_Address.Text);

                // The header attribute controls are filled from the same header table.
                ObjProduct.objHeaderAttrib.FillAttribute(DsSave.Tables[0]);
            }

            if (ObjProduct.DtGridScr.Rows.Count > 0)
            {
                if (CopyFrom == false || RefDocGen == true)
                {
                    DataView view_doc = ObjProduct.DtGridScr.DefaultView;
                    // ToTable(true, ...) keeps the distinct DocSlNo values. If lines refer to two
                    // source documents, the result is "Multiple". Null counts as a value of its
                    // own, so a mix of referenced and unreferenced lines also gives "Multiple".
                    DataTable dt_product15 = view_doc.ToTable(true, "DocSlNo");
                    if (dt_product15.Rows.Count == 1)
                    {
                        ReferenceDocNo.Text = Tag = Convert.ToString(dt_product15.Rows[0]["DocSlNo"]);
                        ReferenceDocNo.Tag = Tag;
                    }
                    else
                    {
                        ReferenceDocNo.Text = Tag = "Multiple";
                        ReferenceDocNo.Tag = Tag;
                    }
                }
                ReferenceDocNo.Properties.ReadOnly = false;
                // Charges are recalculated only when detail lines exist, and never for the DocId
                // excluded here.
                if (DocId != "30000064") CalculateCharges(-1);
            }
            // The double negative reduces to CopyFrom || RefDocGen, giving 1 for those modes and 2
            // otherwise.
            DocAction = !(!CopyFrom && !RefDocGen) ? 1 : 2;
            GridColumn col;
            // The hidden column is bound to the ChangeColor field that both detail queries return
            // as 0. The local Tag is reused to hold the column name.
            gridView_Product.Columns.Add(col = new GridColumn { Caption = Tag = "ChangeColor", FieldName = Tag = Tag, Name = Tag, VisibleIndex = -1 });
            gridView_Product.RowCellStyle += new RowCellStyleEventHandler(gridView_Product_RowCellStyle);



            // Update mode locks the party, consignee and reference boxes, stops grid editing,
            // removes the context menu and sets DocAction to 3, overriding the 1 or 2 chosen
            // above.
            if (isUpdate)
            {
                this.ConsigneeId.Properties.ReadOnly = true;
                this.PartyId.Properties.ReadOnly = true;
                this.ReferenceDocNo.Properties.ReadOnly = true;

                gridView_Product.OptionsBehavior.Editable = false;
                gridControl_Product.ContextMenuStrip = null;
                ctrl_JobNo.ReadOnly = true;
                ctrl_JobNo.Properties.ReadOnly = true;
                DocAction = 3;
            }
            else if (gridControl_Product.ContextMenuStrip == null) gridControl_Product.ContextMenuStrip = contextMenuStripProduct;

            // The SecondaryQty column is added once and placed at ItemQty's visible index minus
            // one. If ItemQty is hidden or first (index 0), the new column gets -1 and stays
            // hidden. The n2 format shows 1234.5 as "1,234.50".
            if (gridView_Product.Columns["SecondaryQty"] == null)
            {
                var col2 = gridView_Product.Columns.AddField("SecondaryQty");
                col2.VisibleIndex = gridView_Product.Columns["ItemQty"].Visible ? gridView_Product.Columns["ItemQty"].VisibleIndex - 1 : -1;
                col2.OptionsColumn.AllowEdit = true;
                col2.DisplayFormat.FormatType = FormatType.Numeric;
                col2.DisplayFormat.FormatString = "n2";
            }
            else
            {
                // On later loads the existing column is hidden rather than added again.
                gridView_Product.Columns["SecondaryQty"].VisibleIndex = -1;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example,
        /// AB'C becomes AB''C. A null value returns null, which string.Format writes as empty text,
        /// so the query then compares against ''.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
