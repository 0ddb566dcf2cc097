/*
 * Resets the document entry control, opens the item, party and consignee pickers, and copies
 * header controls into a header data row. Picking a party (PartyId_ButtonClick, then
 * OpenEntityPopUp) fills sHeaderEntity, sPartyId, sPartyType, sCurrencyId and sPartyCategory.
 * OpenItemPopup and JobNoChanged later pass those fields to ObjProduct.InitAddItems before calling
 * ObjProduct.AddItems, so a party is normally picked first. ReSet clears these fields, which makes
 * OpenItemPopup refuse to add items for most DocIds until a party is picked again. GetHeaderData
 * writes the value of each header control whose Name matches a column into the table's first row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using System.Diagnostics.Eventing.Reader;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System.Drawing;
using System.Drawing.Design;


namespace DocEntry
{
    public partial class uscDocEntry: DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Puts the form back into a blank new-document state. It clears party, consignee, agent,
        /// executive, term and warehouse ids (kept in Tag) along with their display text, and
        /// empties the product grid, transporter rows and related fields.
        /// </summary>
        public void ReSet()
        {            
            isModify = false;            
            isUpdate = false;            
            EnableDesable(false);
            SetDocSlNoColor("","5","");
            DocAction = 1;
            // With sHeaderEntity empty, OpenItemPopup throws "Select PartyId First..." for DocIds
            // that need a party, until a party is picked again.
            sHeaderEntity = sPartyId= "";
            GeneralTerm.Text = "";
            PartyId.Tag = "";
            PartyId.Text = "";            
            ConsigneeId.Tag = "";
            ConsigneeId.Text = "";
            DocSlNo.Text = "";
            CustomerRefNo.Text = "";
            ctrl_Address.Text = "";
            HeadAttr40.Text = "0.00";
            DocDate.EditValue = DateTime.Now;
            // The RowCountChanged handler is detached while the product rows are cleared and
            // reattached further down, so clearing the grid does not run that handler.
            gridView_Product.RowCountChanged -= gridView_Product_RowCountChanged;
            ObjProduct.DtGridScr.Rows.Clear();            
            // AcceptChanges commits the cleared table, so it holds no pending row changes when the
            // next document starts.
            ObjProduct.DtGridScr.AcceptChanges();
            ReferenceDocNo.Text = "";            
            ExecutiveId.Tag = ExecutiveId.Text = "";
            DocRemarks.Text = "";
            AgentId.Tag = AgentId.Text = "";
            TermId.Tag = TermId.Text = "";           
            CustomerRefNo.Text = "";
            CommisionValue.Text = "0.00";
            CustRefDate.DateTime = DateTime.Now;
            gridView_Product.RowCountChanged += gridView_Product_RowCountChanged;
            ctrl_JobNo.EditValue = "";
            ctrl_JobNo.Text = "";
            ctrl_BatchNo.Text = "";
            ctrl_HeadAttr1.EditValue = "";
            // General terms start from the process type row only when that row exists and has a
            // GeneralTerms column; otherwise they stay empty from the earlier assignment.
            if (dr_t_process_type != null && dr_t_process_type.Table.Columns.Contains("GeneralTerms"))
                GeneralTerm.Text = Convert.ToString(dr_t_process_type["GeneralTerms"]);
            
            ObjProduct.DsGridData.Tables["Transporter"].Rows.Clear();
            WarehouseId.Tag = WarehouseId.Text = "";
            WarehouseIdIn.Tag = WarehouseIdIn.Text = "";

            SaveFlag = false;
            // The product context menu is attached again only if it is currently missing, so
            // repeated resets do not replace it.
            if (gridControl_Product.ContextMenuStrip == null)
                gridControl_Product.ContextMenuStrip = contextMenuStripProduct;
            // The transporter table is cleared in place and bound to the grid again; if it is
            // null, the grid gets a null data source.
            if (ObjProduct.DtGridTrans != null) ObjProduct.DtGridTrans.Clear();
            gridControl_Transporter.DataSource = ObjProduct.DtGridTrans;
        }
        /// <summary>
        /// Add Items from the context menu never comes from a reference document, so false is
        /// passed.
        /// </summary>
        private void addItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenItemPopup(false);
        }
        /// <summary>
        /// Checks the prerequisites for the current DocId, then chooses the mode argument for
        /// InitAddItems and loads items through AddItems. Any exception, including a failed check,
        /// appears as a message box. The finally block always clears the status text.
        /// </summary>
        void OpenItemPopup(bool RefDocClicked)
        {
            try
            {
                // These two DocIds skip every prerequisite check.
                if (DocId == "30000075" || DocId == "30000071")
                {
                    //Item will be choosen other way
                }
                else if (DocId == "30000041")
                {
                    if (Convert.ToString(Costcenter.Tag) == "")
                        throw new Exception("Please Select Cost Center");
                }
                else
                {
                    // In the POS module the warehouse must be chosen first. Elsewhere the party
                    // must be chosen. The warehouse branch is tested first, so it wins when both
                    // are missing.
                    if (Reckoner.References.Current.ModuleName == "POS" && WarehouseId.Tag== "")
                    {
                        throw new Exception("Select Location/Warehouse First...");
                    }
                    else if (sHeaderEntity.Trim() == "")
                        throw new Exception("Select PartyId First...");
                }
                Reckoner.References.Current.UpdateStatus("Getting Item List");
                // DoEvents lets the status bar show the new text before the item load blocks the
                // UI thread.
                Application.DoEvents();
                // For these DocIds the mode comes from the party type: "2" when sPartyType is "2",
                // otherwise "1". Other DocIds get "2" for PURCHASE or SUBCONTRACT modules and "1"
                // for all others.
                if (DocId == "30000068" || DocId == "30000069")
                {
                    if (sPartyType == "2")
                        ObjProduct.InitAddItems(sPartyId, sPartyCategory, sCurrencyId, DateTime.Now, "2", RefDocClicked, "", StockValue);
                    else
                        ObjProduct.InitAddItems(sPartyId, sPartyCategory, sCurrencyId, DateTime.Now, "1", RefDocClicked, "", StockValue);
                }
                else
                {
                    if (Reckoner.References.Current.GetModuleOfDocId(DocId) == "PURCHASE" || Reckoner.References.Current.GetModuleOfDocId(DocId) == "SUBCONTRACT")
                        ObjProduct.InitAddItems(sPartyId, sPartyCategory, sCurrencyId, DateTime.Now, "2", RefDocClicked, "", StockValue);                    
                    else
                        ObjProduct.InitAddItems(sPartyId, sPartyCategory, sCurrencyId, DateTime.Now, "1", RefDocClicked, "", StockValue);                    
                }
                ObjProduct.AddItems();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "iReckoner");
            }
            finally
            {
                Reckoner.References.Current.UpdateStatus("");
                Application.DoEvents();
            }
        }
     

      
        /// <summary>
        /// Fills the first row of DtHeader and returns the same table. The table needs at least one
        /// row, because Rows[0] throws otherwise. CreatedBy and CreatedDate are written only when
        /// empty, so an existing document keeps its creator. The modified fields are overwritten on
        /// every call. All timestamps are in UTC.
        /// </summary>
        DataTable GetHeaderData(DataTable DtHeader)
        {
            try
            {
                DataRow dr = DtHeader.Rows[0];
                dr["UnitId"] = UnitId;
                dr["DocId"] = DocId;
                dr["DocType"] = DocType;
                dr["CreatedBy"] = string.IsNullOrEmpty(Convert.ToString(dr["CreatedBy"])) ? Reckoner.References.Current.UserId : dr["CreatedBy"];
                dr["CreatedDate"]= string.IsNullOrEmpty(Convert.ToString(dr["CreatedDate"])) ? DateTime.UtcNow : dr["CreatedDate"];
                dr["Modified_By"] = Reckoner.References.Current.UserId;
                dr["Modified_Date"] = DateTime.UtcNow;
                dr["HeadAttr1"] = Convert.ToString(ctrl_HeadAttr1.Text);

                // For each column it looks for a direct child of lbl_MainControl with the same
                // name; searchAllChildren is false, so nested controls are not found. The editor
                // kind is matched by its exact runtime type name. A subclass of these editors
                // therefore matches no branch and leaves its column unchanged. This is also why
                // ButtonEdit, which derives from TextEdit, reaches its own branch.
                Control[] txtArray;
                foreach (DataColumn dc in DtHeader.Columns)
                {
                    txtArray = lbl_MainControl.Controls.Find(dc.ColumnName,false);
           
                    if (txtArray != null && txtArray.Length > 0)
                    {
                        Control txt = txtArray[0];
                        if (txt.GetType().ToString() == "DevExpress.XtraEditors.TextEdit")
                        {
                            // An empty text box writes DBNull rather than an empty string.
                            if (string.IsNullOrEmpty(((DevExpress.XtraEditors.TextEdit)txt).Text))
                            {
                                dr[((DevExpress.XtraEditors.TextEdit)txt).Name] = System.DBNull.Value;
                            }
                            else
                            {
                                dr[((DevExpress.XtraEditors.TextEdit)txt).Name] = ((DevExpress.XtraEditors.TextEdit)txt).Text;
                            }
                        }
                        else if (txt.GetType().ToString() == "DevExpress.XtraEditors.ComboBoxEdit")
                        {
                            try
                            {
                                // Combo items are expected to be Option objects. The value is
                                // written only when an item is selected and its SelectedValue is
                                // non-blank after trimming. A non-Option item makes the cast
                                // throw, and the catch then stores the raw selected item instead.
                                if (((DevExpress.XtraEditors.ComboBoxEdit)txt).SelectedIndex != -1 &&
                                    ((Reckoner.References.Current.Option)((DevExpress.XtraEditors.ComboBoxEdit)txt).SelectedItem) != null &&
                                    Convert.ToString(((Reckoner.References.Current.Option)((DevExpress.XtraEditors.ComboBoxEdit)txt).SelectedItem).SelectedValue).Trim() != "")
                                    dr[((DevExpress.XtraEditors.ComboBoxEdit)txt).Name] = Convert.ToString(((Reckoner.References.Current.Option)((DevExpress.XtraEditors.ComboBoxEdit)txt).SelectedItem).SelectedValue).Trim();
                            }
                            catch (Exception ex)
                            {
                                dr[((DevExpress.XtraEditors.ComboBoxEdit)txt).Name] = ((DevExpress.XtraEditors.ComboBoxEdit)txt).SelectedItem;
                            }
                        }
                        else if (txt.GetType().ToString() == "DevExpress.XtraEditors.DateEdit")
                        {
                            // The date is stored as the editor's displayed text. When that text is
                            // blank, the column keeps its existing value.
                            if (((DevExpress.XtraEditors.DateEdit)txt).Text.Trim() != "")
                                dr[((DevExpress.XtraEditors.DateEdit)txt).Name] = ((DevExpress.XtraEditors.DateEdit)txt).Text.Trim();
                        }
                        else if (txt.GetType().ToString() == "DevExpress.XtraEditors.TimeEdit")
                        {
                            // EditValue is cast to DateTime and stored as a date-only string
                            // (year-month-day) with no time part.
                            dr[((DevExpress.XtraEditors.TimeEdit)txt).Name] = ((DateTime)((DevExpress.XtraEditors.TimeEdit)txt).EditValue).ToString("yyyy-MM-dd");
                        }
                        else if (txt.GetType().ToString() == "System.Windows.Forms.NumericUpDown")
                        {
                            dr[((System.Windows.Forms.NumericUpDown)txt).Name] = ((System.Windows.Forms.NumericUpDown)txt).Value.ToString();

                        }
                        else if (txt.GetType().ToString() == "DevExpress.XtraEditors.ButtonEdit")
                        {
                            // For button edits the Tag is stored, not the Text, and only when the
                            // text is non-blank. The pickers in this class put the id in Tag and
                            // the display name in Text.
                            if (((DevExpress.XtraEditors.ButtonEdit)txt).Text.Trim() != "")
                                dr[((DevExpress.XtraEditors.ButtonEdit)txt).Name] = ((DevExpress.XtraEditors.TextEdit)txt).Tag.ToString();
                        }
                        else if (txt.GetType().ToString() == "DevExpress.XtraEditors.MemoEdit")
                        {
                            if (((DevExpress.XtraEditors.MemoEdit)txt).Text.Trim() != "")
                                dr[((DevExpress.XtraEditors.MemoEdit)txt).Name] = ((DevExpress.XtraEditors.MemoEdit)txt).Text.ToString();
                        }
                        else if (txt.GetType().ToString() == "DevExpress.XtraEditors.LookUpEdit")
                        {
                            if(((DevExpress.XtraEditors.LookUpEdit)txt).EditValue!=null)
                                dr[((DevExpress.XtraEditors.LookUpEdit)txt).Name] = (((DevExpress.XtraEditors.LookUpEdit)txt).EditValue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is thrown again as a new Exception that carries only the original
                // message.
                throw new Exception(ex.Message);
            }
            return DtHeader;
        }
        /// <summary>
        /// Fills the job number dropdown the first time it is clicked. Once it holds items, later
        /// clicks do not query again. The query returns distinct non-empty job numbers, ordered by
        /// document number descending.
        /// </summary>
        private void ctrl_JobNo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(ctrl_JobNo.Properties.Items.Count > 0))
                {
                    string lsSql = "select distinct JobNumber from t_doc_detail where ifnull(JobNumber,'') != '' order by docno desc;";
                    DataSet dsTemp;
                    dsTemp = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, lsSql);

                    if (dsTemp != null && dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
                        ctrl_JobNo.Properties.Items.AddRange(dsTemp.Tables[0].AsEnumerable().Select(r => r.Field<string>("JobNumber")).ToArray());

                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void ctrl_JobNo_SelectedValueChanged(object sender, EventArgs e)
        {
            JobNoChanged();
        }
        /// <summary>
        /// Loads the product grid for the chosen job number. It clears the existing rows, calls
        /// InitAddItems with the job number and a null stock value, then runs AddItems. Afterwards
        /// the header is filled from the first popup data row.
        /// </summary>
        void JobNoChanged()
        {

            try
            {
                // A blank job number returns at once, so the current grid rows stay.
                if (ctrl_JobNo.Text.Trim() == "") return;

                ObjProduct.DtGridScr.Rows.Clear();

                string lscaption;
                // Mode "2" for PURCHASE or SUBCONTRACT modules and "1" for the rest, the same rule
                // OpenItemPopup uses for most DocIds.
                if (Reckoner.References.Current.GetModuleOfDocId(DocId) == "PURCHASE" || Reckoner.References.Current.GetModuleOfDocId(DocId) == "SUBCONTRACT")
                {
                    lscaption = "2";
                }
                else
                {
                    lscaption = "1";
                }

                ObjProduct.InitAddItems(sPartyId, sPartyCategory, sCurrencyId, DateTime.Now, lscaption, false, ctrl_JobNo.Text, null);
                ObjProduct.AddItems();
                if (ObjProduct.DtPopupData == null || ObjProduct.DtPopupData.Rows.Count == 0) return;
                // When the popup data has a non-empty PartyId, the party picker is filled from the
                // first row. Only PartyId.Tag and Text are set here, not sPartyId or
                // sHeaderEntity. Otherwise the info fields may be filled from that row.
                if (ObjProduct.DtPopupData.Columns.Contains("PartyId") && Convert.ToString(ObjProduct.DtPopupData.Rows[0]["PartyId"]) != "")
                {
                    PartyId.Tag = ObjProduct.DtPopupData.Rows[0]["PartyId"];
                    PartyId.Text = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["PartyName"]);
                }
                else if (ObjProduct.DtPopupData.Columns.Contains("info1") && Convert.ToString(ObjProduct.DtPopupData.Rows[0]["info2"]) != "")
                {
                    Info1.EditValue = ObjProduct.DtPopupData.Rows[0]["info1"];
                    Info2.Text = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["info2"]);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
       
        /// <summary>
        /// Opens the consignee picker only after a party name is shown, and passes the current
        /// sPartyId to FrmEntity. Cancel leaves everything as it was. Otherwise the first returned
        /// row sets the consignee id, name and address.
        /// </summary>
        private void ConsigneeId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (PartyId.Text.Trim() == "") return;
            try
            {
                Reckoner.References.Current.UpdateStatus("Getting Party List/Information...");
                Application.DoEvents();
                FrmEntity ofrm = null;
                ofrm = new FrmEntity(Reckoner.References.Current.Profileid, UnitId, DocId, DocType, FrmEntity.PartyType.Consignee, ctrl_JobNo.SelectedText.ToString(),dr_t_process_type,false,false,sPartyId,"",null);
                ofrm.StartPosition = FormStartPosition.CenterParent;

                if (ofrm.ShowDialog() == DialogResult.Cancel) return;
                DataRow dr = ofrm.DtEntity.Rows[0];
                if (dr == null) throw new Exception("No Enity is Defined...");
                
                ConsigneeId.Tag = dr["PartyId"].ToString();
                ConsigneeId.Text = dr["Name"].ToString();
                // The address is built as three lines, then "City(State)", then the zip. When
                // PerState is empty the text contains "()". For example, City "Pune" with an empty
                // State gives "Pune()", and the whole address is then blanked.
                string ls = Convert.ToString(dr["PerAdd1"])+"\r\n"+Convert.ToString(dr["PerAdd2"])+"\r\n"+Convert.ToString(dr["PerCity"]) + "(" + Convert.ToString(dr["PerState"]) + ")\r\n" + Convert.ToString(dr["PerZip"]);
                if(ls.Contains("()"))
                    ctrl_Address.Text = "";
                else
                    ctrl_Address.Text = ls;
                // The label shows a single space when there is no address, so it looks empty while
                // keeping its text non-empty.
                lbl_Address.Text = ((ctrl_Address.Text.Trim() == "") ? " " : "Address");
                // These settings change the shared DefaultController instance, not a new
                // controller, so its appearance applies wherever that default is used.
                ToolTipController toolTipControllerAddress = DevExpress.Utils.ToolTipController.DefaultController;
                toolTipControllerAddress.Appearance.BackColor = Color.AntiqueWhite;
                toolTipControllerAddress.ShowBeak = true;
                toolTipControllerAddress.SetToolTip(ctrl_Address, ctrl_Address.Text);
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
            finally
            {
                Reckoner.References.Current.UpdateStatus("");
                Application.DoEvents();
            }
        }
        

        
       

        //Party
        private void PartyId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // PartyChangeModify is set and PartyChange runs before either button is handled.
                // This happens even when the user then only views info or cancels the picker.
                PartyChangeModify = true;
                if (ObjProduct.DtGridScr != null)
                    PartyChange();

                Reckoner.References.Current.UpdateStatus("Getting Party List/Information...");
                Application.DoEvents();
                // The button kind is compared by name. Ellipsis shows details of the chosen party,
                // and only when one is chosen. Down opens the party picker. Any other kind does
                // nothing.
                switch (e.Button.Kind.ToString())
                {
                    case "Ellipsis":
                        if (Convert.ToString(PartyId.Tag) != "")
                        {
                            ireckShowInfo obj = new ireckShowInfo(DocId, PartyId.Text, Convert.ToString(PartyId.Tag).Trim(), "0000");
                            obj.ShowDialog();
                        }
                        break;
                    case "Down":
                        OpenEntityPopUp();
                        break;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
            finally
            {
                Reckoner.References.Current.UpdateStatus("");
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Opens a Supplier picker for PURCHASE, INVENTORY and SUBCONTRACT modules and a Customer
        /// picker otherwise. Cancel returns with nothing changed. Exceptions are thrown again so
        /// that PartyId_ButtonClick shows them.
        /// </summary>
        void OpenEntityPopUp()
        {
            try
            {
                FrmEntity ofrm = null;

                if (Reckoner.References.Current.GetModuleOfDocId(DocId) == "PURCHASE" || Reckoner.References.Current.GetModuleOfDocId(DocId) == "INVENTORY" || Reckoner.References.Current.GetModuleOfDocId(DocId) == "SUBCONTRACT")
                    ofrm = new FrmEntity(Reckoner.References.Current.Profileid, UnitId, DocId, DocType, FrmEntity.PartyType.Supplier, ctrl_JobNo.SelectedText.ToString(), dr_t_process_type, false, false, "","",null);
                else
                    ofrm = new FrmEntity(Reckoner.References.Current.Profileid, UnitId, DocId, DocType, FrmEntity.PartyType.Customer, ctrl_JobNo.SelectedText.ToString(), dr_t_process_type, false, false, "","",null);
                ofrm.StartPosition = FormStartPosition.CenterParent;
                if (ofrm.ShowDialog() == DialogResult.Cancel) return;
                DataRow dr = ofrm.DtEntity.Rows[0];
                // The party view is handed to ObjProduct before the currency check. If that check
                // throws, ObjProduct still holds the new view while the header fields keep the old
                // party.
                ObjProduct.DvPartyHeader = ofrm.DtEntity.DefaultView;
               
                if (dr == null) throw new Exception("No Enity is Defined...");
                // A party without a currency is rejected, because sCurrencyId is passed into every
                // later item load.
                if (Convert.ToString(dr["CurrencyId"]).Trim() == "") throw new Exception("No Currency is defined with customer...");

                // The same id goes to the Tag, sHeaderEntity and sPartyId. OpenItemPopup uses
                // sHeaderEntity as its "party chosen" check and sPartyId when loading items.
                PartyId.Tag = sHeaderEntity = sPartyId = dr["ID"].ToString(); ;
                PartyId.Text = dr["Name"].ToString();
                sPartyType = Convert.ToString(dr["PartyType"]);
                DefTransporter = dr["TransporterId"].ToString();
                sCurrencyId = dr["CurrencyId"].ToString();
                sPartyCategory = dr["PartyCategory"].ToString();
                CurrencyId.Tag = dr["CurrencyId"].ToString();
                CurrencyId.Text = dr["CurrencySymbol"].ToString();
                // The rate is reset to 1.00. The currency label adds " = 1.00 " and the base
                // symbol only when the party's currency differs from the base currency, for
                // example "SYM = 1.00 BASE". Otherwise it shows just the symbol.
                CurrencyRate.Text = "1.00";
                CurrencyId.Text = Convert.ToString(dr["CurrencySymbol"]) + ((Reckoner.References.Current.BaseCurrencyId != CurrencyId.Tag.ToString()) ? " = 1.00 " + Reckoner.References.Current.BaseCurrSymbol : "");
                string ls = Convert.ToString(dr["PerAdd1"]) + "\r\n" + Convert.ToString(dr["PerAdd2"]) + "\r\n" + Convert.ToString(dr["PerCity"]) + "(" + Convert.ToString(dr["PerState"]) + ")\r\n" + Convert.ToString(dr["PerZip"]);
                if (ls.Contains("()"))
                    ctrl_Address.Text = "";
                else
                    ctrl_Address.Text = ls;
                lbl_Address.Text = ((ctrl_Address.Text.Trim() == "") ? " " : "Address");
                ToolTipController toolTipControllerAddress = DevExpress.Utils.ToolTipController.DefaultController;
                toolTipControllerAddress.Appearance.BackColor = Color.AntiqueWhite;
                toolTipControllerAddress.ShowBeak = true;
                toolTipControllerAddress.SetToolTip(ctrl_Address, ctrl_Address.Text);

                // Agent and executive names are looked up in the party table that FrmEntity reads
                // from entity_Party.json. The ids come from the chosen row.
                DataTable dtparty = ofrm.ReadJsonFile("entity_Party.json");
                AgentId.Tag= Convert.ToString(dr["AgentId"]);
                ExecutiveId.Tag = Convert.ToString(dr["ExecutiveId"]);
                AgentId.Text = GetPartyName(Convert.ToString(dr["AgentId"]), dtparty);
                ExecutiveId.Text = GetPartyName(Convert.ToString(dr["ExecutiveId"]), dtparty);
                TermId.Tag = Convert.ToString(dr["PmtTermsId"]);
                // GetPmtTermsame runs after TermId.Tag is set. When the party has no terms id, it
                // replaces TermId.Tag with the company default terms id.
                SecCustomer(dr["PartyType"].ToString(), dr["PartyCategory"].ToString(), DocId);
                TermId.Text = GetPmtTermsame(Convert.ToString(dr["PmtTermsId"]));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Looks up the PartyName for an id in the given table by comparing the PartyId column as a
        /// long. An empty id, no matching row or any exception, such as a non-numeric id, returns
        /// "".
        /// </summary>
        public string GetPartyName(string _PartyId, DataTable dt)
        {

            try
            {
                if (!string.IsNullOrEmpty(_PartyId))
                {
                    DataRow dr = null;
                    dr = dt.AsEnumerable().Where(r => r.Field<long>("PartyId") == long.Parse(_PartyId)).FirstOrDefault();

                    if (dr != null)
                        return Convert.ToString(dr["PartyName"]);
                    else return "";

                }
                else return "";


            }
            catch (Exception ex)
            {
                return "";
            }
        }
        /// <summary>
        /// Returns a payment term name. With a non-empty argument it matches t_term_defn.TermId,
        /// with single quotes doubled inside the SQL literal. With an empty argument it reads the
        /// company default from preferences and also writes that default id into TermId.Tag. Any
        /// failure, including an empty result, returns "".
        /// </summary>
        public string GetPmtTermsame(string _PartyId)
        {
            try
            {
                string sSql;
                if (!string.IsNullOrEmpty(_PartyId))
                {
                    sSql = "SELECT TermName FROM t_term_defn where TermId= '" + _PartyId.Replace("'", "''") + "'";
                    DataSet ds;
                    ds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sSql);
                    DataRow dr = ds.Tables[0].Rows[0];
                    return dr["TermName"].ToString();
                }
                else
                {
                    sSql = "";
                    // These DocIds use the AR default preference; every other DocId uses the AP
                    // default.
                    if (DocId == "30000024" || DocId == "30000027" || DocId == "30000023" || DocId == "30000025" || DocId == "30000026")
                    {
                        sSql = @"SELECT Value,t_term_defn.TermName  FROM  t_company_pref_master
                                   left join t_term_defn
                                   ON t_term_defn.TermId = t_company_pref_master.Value
                                   where PrefName = 'party_default_pmt_trm_AR'";

                    }
                    else
                    {
                        sSql = @"SELECT Value,t_term_defn.TermName  FROM  t_company_pref_master
                                   left join t_term_defn
                                   ON t_term_defn.TermId = t_company_pref_master.Value
                                   where PrefName = 'party_default_pmt_trm_AP'";

                    }
                    DataSet ds;
                    ds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sSql);
                    // Only the first row is used. When the preference is missing, Rows[0] throws
                    // and the catch returns "" without touching TermId.Tag.
                    DataRow dr = ds.Tables[0].Rows[0];
                    TermId.Tag= Convert.ToString(dr["Value"]);
                    return dr["TermName"].ToString();
                }
            }
            catch (Exception ex)
            {
                return "";
            }
        }
        //Party
    }
}
