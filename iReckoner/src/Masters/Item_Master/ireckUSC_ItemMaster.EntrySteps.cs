/*
 * Runs the item master entry screen: it sets up lookups, combo lists and validation once, clears
 * the form for a new item or loads an existing one into the editors, and handles field-level
 * events and save-time checks. GetDataWithSettings runs once, guarded by flag_First, and builds
 * DtVal, a one-row table with the grid data's columns. Both it and SetPosition fill the editors by
 * matching each DtVal column name to a control of the same name in layoutControl_Item. AddNewValue
 * and SetPosition each call GetDataWithSettings first if setup has not run, so either can be the
 * first entry point. CommonValidation queries t_item_master for duplicates before a save, and the
 * conversion handlers keep the unit labels in step with the typed factors.
 */
#region Header Files
using DevExpress.Export.Xl;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using iReckoner.Common;
using Reckoner.References;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace iReckoner.Masters.Item_Master
{
    #region References
    public partial class ireckUSC_ItemMaster : UserControl
    {
        #region Ini

        /// <summary>
        /// Binds lookup data sources, fills combo suggestions, attaches validation and tooltips,
        /// then sets flag_First so later calls from AddNewValue and SetPosition skip it. It also
        /// subscribes EntityButtonClick, so running it twice would attach those handlers again and
        /// each click would fire twice.
        /// </summary>
        internal void GetDataWithSettings()
        {
            try
            {
                CreatedBy.Properties.ReadOnly = true;
                CreatedDate.Properties.ReadOnly = true;
                ModifyBy.Properties.ReadOnly = true;
                ModifyDate.Properties.ReadOnly = true;
                ItemId.Properties.ReadOnly = true;
                // All entity lookup fields share EntityButtonClick, so that handler must tell them
                // apart by sender.
                DefaultSupp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(EntityButtonClick);
                PurTaxGroupId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(EntityButtonClick);
                PurAccount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(EntityButtonClick);
                ConsAccount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(EntityButtonClick);
                StkAccount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(EntityButtonClick);
                VarrienceAccount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(EntityButtonClick);
                SalesTaxGroupId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(EntityButtonClick);
                SalesAccount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(EntityButtonClick);
                // Validate your Control
                Current.UpdateStatus("validating...");
                // DoEvents lets the status text repaint before the next blocking step of this long
                // setup.
                Application.DoEvents();
                ValiDate = new Validation(this, layoutControl_Item, dxValidationProvider1, "t_item_master");
                Current.UpdateStatus("Apply Filters...");
                Application.DoEvents();
                // ValiNew is not stored anywhere; only the work done by its constructor remains.
                Validation ValiNew = new Validation(this, "00000001", "00000001", "M" + menuid, "Master", layoutControl_Item, dxErrorProvider1);
                //To Attach and deatach Event
                RegisterEventHandler();
                DtVal = new DataTable();
                ds_ShowBrowserData = new DataSet();
                ds_ShowBrowserData.Tables.Add(Reckoner.References.Current.DtGridData);
                // Clone copies only the schema, so DtVal gets the grid's columns and no rows.
                DtVal = ds_ShowBrowserData.Tables[0].Clone();
                // Seeds DtVal with the selected row when there is one; otherwise it stays empty
                // until SetPosition imports a row.
                if (DrSetVal != null && DrSetVal.Length > 0) DtVal.ImportRow(DrSetVal[0]);
                Current.UpdateStatus("Connecting service for Dropdown data...");
                Application.DoEvents();
                // The returned tables come in a fixed order, and the renames below give them the
                // names of the lookup controls so the binding loop can find a table by control
                // name. For example, the control named Category binds to the table at index 2.
                DsPrequery = Current.NodeService.GetMultiPreQueryData(Current.Profile, "Item_all", "Item", Convert.ToInt32(Current.TYPE.MASTER));
                Current.UpdateStatus("Filling dropdown values...");
                Application.DoEvents();
                DsPrequery.Tables[0].TableName = "ItemGroupId";
                DsPrequery.Tables[1].TableName = "Type";
                DsPrequery.Tables[2].TableName = "Category";
                DsPrequery.Tables[3].TableName = "Source";
                DsPrequery.Tables[4].TableName = "Purpose";
                DsPrequery.Tables[5].TableName = "Status";
                DsPrequery.Tables[6].TableName = "FSNClass";
                DsPrequery.Tables[7].TableName = "ABCClass";
                DsPrequery.Tables[8].TableName = "VEDClass";
                DsPrequery.Tables[9].TableName = "Uom";
                DsPrequery.Tables[10].TableName = "Account";
                DsPrequery.Tables[11].TableName = "DefaultSupp";
                DsPrequery.Tables[12].TableName = "PurTaxGroupId";
                DsPrequery.Tables[13].TableName = "SalesTaxGroupId";
                DsPrequery.Tables[14].TableName = "IssueScheme";
                DsPrequery.Tables[15].TableName = "StkValueScheme";
                DsPrequery.Tables[17].TableName = "TestPlan";
                DsPrequery.Tables[18].TableName = "RoutingName";

                // Column names double as editor names, so each column is looked up as a control,
                // and columns with no matching control are skipped.
                foreach (DataColumn col in DtVal.Columns)
                {
                    Control[] ctrls = this.layoutControl_Item.Controls.Find(col.ColumnName, true);
                    if (ctrls.Length > 0)
                    {
                        Control ctrl = ctrls[0];
                        // Compares the exact runtime type name, so only controls whose type is
                        // exactly LookUpEdit are bound here.
                        switch (ctrl.GetType().ToString())
                        {
                            case "DevExpress.XtraEditors.LookUpEdit":

                                LookUpEdit extxt = (LookUpEdit)(object)ctrl;
                                try
                                {
                                    string @var = "";
                                    // Picks the source table: a name containing "Account"
                                    // (PurAccount, SalesAccount) uses the shared Account table, a
                                    // name containing "uom" in any case (PurUom, StockUom) uses
                                    // Uom, and any other name uses the table with the control's
                                    // own name.
                                    @var = ((( Control)extxt).Name.Contains("Account") ? "Account" : (extxt.Name.ToLower().Contains("uom") ? "Uom" : ((Control)extxt).Name.ToString().Trim()));
                                    ((RepositoryItemLookUpEditBase)extxt.Properties).DataSource = DsPrequery.Tables[@var];
                                    ((RepositoryItemLookUpEditBase)extxt.Properties).ValueMember = "ID";
                                    ((RepositoryItemLookUpEditBase)extxt.Properties).DisplayMember = "Name";
                                    ((RepositoryItemLookUpEditBase)extxt.Properties).ShowFooter = false;
                                    // Each lookup stores the ID column as its value and shows the
                                    // Name column, with header and footer hidden.
                                    extxt.Properties.ShowHeader = false;
                                    // Caps the visible drop-down at 10 rows: a 4-row table shows 4
                                    // rows, while a 25-row table shows 10 and scrolls.
                                    if (DsPrequery.Tables[@var].Rows.Count > 10)
                                        extxt.Properties.DropDownRows = 10;
                                    else
                                        extxt.Properties.DropDownRows = DsPrequery.Tables[@var].Rows.Count;
                                    extxt.Properties.Columns.Add(new LookUpColumnInfo("Name"));

                                }
                                catch (Exception ex)
                                {

                                }
                                // An exception while binding one lookup is caught above, so that
                                // lookup stays unbound and the loop moves on to the next column.
                                break;
                        }
                    }


                }
                //Filling combobox
                #region Comboitem
                DataView view = new DataView(ds_ShowBrowserData.Tables[0]);
                // ToTable with distinct set to true returns each Brand value once, so the combo
                // suggests only values already saved in the grid data, and null values are
                // filtered out below.
                DataTable dt = view.ToTable(true, new string[] { "Brand" });

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr[0] != DBNull.Value)
                            Brand.Properties.Items.Add(dr[0].ToString());
                    }
                }

                // SubCategory, ProductLine1 and ProductLine2 follow the same pattern, each drawing
                // distinct non-null values from the grid data.
                DataView dv = new DataView(ds_ShowBrowserData.Tables[0]);
                dt = dv.ToTable(true, new string[] { "SubCategory" });

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr[0] != DBNull.Value)
                            SubCategory.Properties.Items.Add(dr[0].ToString());
                    }
                }

                DataView dv1 = new DataView(ds_ShowBrowserData.Tables[0]);
                dt = dv1.ToTable(true, new string[] { "ProductLine1" });
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr[0] != DBNull.Value)
                            ProductLine1.Properties.Items.Add(dr[0].ToString());
                    }
                }
                DataView dv2 = new DataView(ds_ShowBrowserData.Tables[0]);
                dt = dv2.ToTable(true, new string[] { "ProductLine2" });
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr[0] != DBNull.Value)
                            ProductLine2.Properties.Items.Add(dr[0].ToString());
                    }
                }
                #endregion
                // Tooltips are attached after the controls already have their data sources.
                iReckoner.Common.ToolTip tool = new iReckoner.Common.ToolTip(this, layoutControl_Item, "Item", iReckoner.Common.ToolTip.Document.Master);
                ItemId.Focus();
                // When the host form is ItemGroup, the parent is not an ItemMaster_Frm, so the
                // cast and template loading are skipped.
                if (this.ParentForm.Name != "ItemGroup")
                {
                    ((ItemMaster_Frm)this.ParentForm).SetLayoutCtrl(layoutControl_Item);
                    ((ItemMaster_Frm)this.ParentForm).LoadTemplate();
                }
                // Marks setup as done; AddNewValue and SetPosition test this flag before calling
                // this method.
                flag_First = true;
                // These captions are set after LoadTemplate, so they are the values in place when
                // setup ends.
                layoutControlItem70.Text = "Length";
                Current.UpdateStatus(".");
                Application.DoEvents();
                layoutControlItem33.Text = "Category";
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace, whereas the other
                // handlers here show only the message.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Warns when another item already uses the typed name, but only warns and does not block
        /// leaving the field; CommonValidation repeats the check at save time. Comparing ItemId
        /// lets the item being edited keep its own name, and only the first matching row is
        /// compared.
        /// </summary>
        internal void ItemName_LostFocus(object sender, EventArgs e)
        {
            // Single quotes are doubled, so a name such as O'Ring stays inside the SQL string
            // literal.
            string sql = string.Format(@"Select * from t_item_master where CompanyId='00000001' and ItemName='{0}' ", ItemName.Text.Trim().Replace("'", "''"));
            DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, sql).Tables[0];

            if (dt.Rows.Count > 0 && (Convert.ToString(dt.Rows[0]["ItemId"]) != ItemId.Text.Trim()))
            {
                XtraMessageBox.Show("Item Name already exist.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }
        /// <summary>
        /// Prepares the form for a new item. It makes sure setup has run, clears the bound values
        /// and unchecks every flag box, and enables SalesItem and PurItem again because SetPosition
        /// may have disabled them.
        /// </summary>
        internal void AddNewValue()
        {
            try
            {
                Reckoner.References.Current.EnableDesableLayout(new ArrayList { layoutControl_Item }, false);
                ItemId.ReadOnly = true;
                txt_Attachments.ReadOnly = true;
                if (!flag_First)
                {
                    GetDataWithSettings();
                }
                // SetPosition disables these boxes for items already flagged Y, and a new item
                // must be able to set them.
                SalesItem.Enabled = true;
                PurItem.Enabled = true;
                Current.ResetBindComboBoxValues(layoutControl_Item, "", "");
                lbl_PurToStock.Text = "";
                lbl_SalesToStock.Text = "";
                SalesItem.Checked = false;
                PurItem.Checked = false;
                FixedAssets.Checked = false;
                WarantyItem.Checked = false;
                FOC.Checked = false;
                Expiry.Checked = false;
                Weighable.Checked = false;
                LotgenertionYN.Checked = false;
                IssueFullLot.Checked = false;
                PackReturnable.Checked = false;
                ConvFactor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                // The n10 numeric mask allows up to ten decimal places in the conversion factor.
                ConvFactor.Properties.Mask.EditMask = "n10";
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        internal void CancelThis()
        {
            // Cancel reuses the new-item reset, so anything typed is discarded.
            AddNewValue();
        }
        /// <summary>
        /// Loads one item into the editors. When flag_CheckCancel is set, the row is read fresh
        /// from the database and the flag is cleared; otherwise it is taken from the cached grid
        /// data by _id.
        /// </summary>
        internal void SetPosition(string _id)
        {
            try
            {
                layoutControlGroup1.Enabled = true;
                Reckoner.References.Current.EnableDesableLayout(new ArrayList { layoutControl_Item }, false);
                ItemId.ReadOnly = true;

                Current.UpdateStatus("loading Masters...");
                Application.DoEvents();
                if (flag_CheckCancel)
                {
                    // This branch uses ItemId.Text rather than _id, so it reloads whichever item
                    // is currently displayed.
                    string qry = "Select * from t_item_master where ItemId= '" + ItemId.Text.Replace("'", "''") + "'";
                    DrSetVal = Current.NodeService.ExecuteSelectStatement(Current.Profile, qry).Tables[0].Select("ItemId='" + ItemId.Text + "'");
                    flag_CheckCancel = false;
                }
                else
                    DrSetVal = Reckoner.References.Current.DtGridData.Select("ItemId='" + _id + "'");
                // On the first call GetDataWithSettings imports DrSetVal[0] into DtVal itself; on
                // later calls DtVal's single row is replaced here. If nothing matched, DrSetVal[0]
                // throws and the catch shows the message.
                if (!flag_First)
                {
                    GetDataWithSettings();
                }
                else
                {
                    DtVal.Rows.Clear();
                    DtVal.ImportRow(DrSetVal[0]);
                }
                Current.UpdateStatus("Filling values...");
                Application.DoEvents();
                // DtVal holds exactly one row here, so the outer loop runs once.
                foreach (DataRow DR in DtVal.Rows)
                {
                    foreach (DataColumn col in DtVal.Columns)
                    {
                        Control[] ctrls = this.layoutControl_Item.Controls.Find(col.ColumnName, true);
                        if (ctrls.Length > 0)
                        {
                            Control ctrl = ctrls[0];
                            Current.UpdateStatus("Filling values..." + ctrl.Name);
                            Application.DoEvents();
                            switch (ctrl.GetType().ToString())
                            {
                                case "DevExpress.XtraEditors.TextEdit":
                                    TextEdit txt = (TextEdit)(object)ctrl;
                                    // CreatedBy and ModifyBy show the LoginName and ModifyLogin
                                    // columns rather than their own columns.
                                    if (((Control)txt).Name.ToString().Trim() == "CreatedBy")
                                        ((Control)txt).Text = Convert.ToString(DR["LoginName"]);
                                    else if (((Control)txt).Name.ToString().Trim() == "ModifyBy")
                                        ((Control)txt).Text = Convert.ToString(DR["ModifyLogin"]);
                                    else
                                        ((Control)txt).Text = Convert.ToString(DR[col.ColumnName]);
                                    break;
                                case "DevExpress.XtraEditors.LookUpEdit":

                                    LookUpEdit extxt = (LookUpEdit)(object)ctrl;
                                    // Assigning the raw column value selects the lookup row whose
                                    // ID equals it.
                                    extxt.EditValue = DR[col.ColumnName];
                                    break;
                                case "DevExpress.XtraEditors.CheckEdit":

                                    CheckEdit chkedit = (CheckEdit)(object)ctrl;
                                    // Flags are stored as "Y"; any other value, including DBNull,
                                    // unchecks the box.
                                    if ((Convert.ToString(DR[col.ColumnName]) == "Y"))
                                    {
                                        chkedit.Checked = true;
                                    }

                                    else
                                    {
                                        chkedit.Checked = false;
                                    }
                                    // An item already saved as a sales item has this box disabled
                                    // so the flag cannot be cleared while editing. The purchase
                                    // flag below works the same way, and AddNewValue enables both
                                    // again.
                                    if ((Convert.ToString(DR[col.ColumnName]) == "Y") && (chkedit).Name == SalesItem.Name)
                                        SalesItem.Enabled = false;
                                    else if ((Convert.ToString(DR[col.ColumnName]) != "Y") && (chkedit).Name == SalesItem.Name)
                                        SalesItem.Enabled = true;

                                    if ((Convert.ToString(DR[col.ColumnName]) == "Y") && (chkedit).Name == PurItem.Name)
                                        PurItem.Enabled = false;
                                    else if ((Convert.ToString(DR[col.ColumnName]) != "Y") && (chkedit).Name == PurItem.Name)
                                        PurItem.Enabled = true;
                                    break;
                                case "DevExpress.XtraEditors.DateEdit":

                                    DateEdit dt = (DateEdit)(object)ctrl;
                                    // The date is assigned as text, so the editor parses the
                                    // string form of the column value.
                                    dt.Text = Convert.ToString(DR[col.ColumnName]);
                                    break;

                            }
                        }
                    }
                }
                //Binding lookup Edit values
                BindLookUPEditorValues();
                // The mask is reapplied after values are loaded so the conversion factor keeps its
                // ten-decimal format.
                ConvFactor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                ConvFactor.Properties.Mask.EditMask = "n10";
                pictureEdit1.Image = null;
                // Picture priority: the category icon if its file exists, otherwise the default
                // icon; an uploaded image for this ItemId then replaces either.
                if (System.IO.File.Exists(Current.CommonIconPath("Item\\\\128\\\\", Category.Text)))
                {
                    pictureEdit1.Image = System.Drawing.Image.FromFile(Current.CommonIconPath("Item\\\\128\\\\", Category.Text));
                }
                if (!System.IO.File.Exists(Current.CommonIconPath("Item\\\\128\\\\", Category.Text)))
                {
                    pictureEdit1.Image = System.Drawing.Image.FromFile(Current.CommonIconPath("Item\\\\128\\\\", "default"));
                }

                if (!string.IsNullOrEmpty(ItemId.Text))
                {
                    // When FIleLinkPath returns more than one path the second is used, otherwise
                    // the first. For example, with two paths the image at index 1 is loaded.
                    if (Current.FIleLinkPath("Images", "Item_" + ItemId.Text).Count > 0)
                        pictureEdit1.Image = System.Drawing.Image.FromFile(Current.FIleLinkPath("Images", "Item_" + ItemId.Text).Count > 1 ? Current.FIleLinkPath("Images", "Item_" + ItemId.Text)[1] : Current.FIleLinkPath("Images", "Item_" + ItemId.Text)[0]);
                }
                pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.AutoSize;
                // The picture box is resized to the loaded image's natural size.
                pictureEdit1.Size = pictureEdit1.Image.Size;
                Current.UpdateStatus(".");
                Application.DoEvents();
                // The conversion labels are cleared after loading because filling the factor
                // fields may have fired the handlers that write them.
                lbl_PurToStock.Text = "";
                lbl_SalesToStock.Text = "";
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                Current.UpdateStatus(".");
                Application.DoEvents();
            }
        }
        private void DefaultSupp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Shows only the kind of button that was pressed.
            DevExpress.XtraEditors.XtraMessageBox.Show(e.Button.Kind.ToString());
        }
        /// <summary>
        /// Builds the purchase conversion label, for example PurUom BOX, factor 12 and StockUom NOS
        /// give "BOX=12NOS". The Text read while the value is changing can still be the old value,
        /// so setting the flag lets the EditValueChanged handler rewrite the label with the
        /// committed value.
        /// </summary>
        private void PurToStockConv_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (PurToStockConv.Text != "")
            {
                lbl_PurToStock.Text = PurUom.Text + "=" + PurToStockConv.Text + StockUom.Text;
                flag_PurchaseToStockConversion = true;
            }
        }
        /// <summary>
        /// Only warns when the factor field is entered without both units chosen; entry is still
        /// allowed.
        /// </summary>
        private void PurToStockConv_Enter(object sender, EventArgs e)
        {
            if ((PurUom.Text == "") || (StockUom.Text == ""))
            {

                XtraMessageBox.Show("Please select Unit.");
            }
        }

        private void SalesToStockConv_Enter(object sender, EventArgs e)
        {
            if ((SalesUom.Text == "") || (StockUom.Text == ""))
            {
                XtraMessageBox.Show("Please select Unit.");
            }
        }
        /// <summary>
        /// Same as the purchase handler, but for the sales unit; the flag enables the follow-up
        /// update in SalesToStockConv_EditValueChanged.
        /// </summary>
        private void SalesToStockConv_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (SalesToStockConv.Text != "")
            {
                lbl_SalesToStock.Text = SalesUom.Text + "=" + SalesToStockConv.Text + StockUom.Text;
                flag_SalesToStockConversion = true;
            }
        }

        /// <summary>
        /// Refreshes the label with the committed factor, but only after the changing handler has
        /// set the flag at least once.
        /// </summary>
        private void PurToStockConv_EditValueChanged(object sender, EventArgs e)
        {
            if ((PurToStockConv.Text != "") && flag_PurchaseToStockConversion)
                lbl_PurToStock.Text = PurUom.Text + "=" + PurToStockConv.Text + StockUom.Text;
        }

        private void SalesToStockConv_EditValueChanged(object sender, EventArgs e)
        {
            if ((SalesToStockConv.Text != "") && flag_SalesToStockConversion)
                lbl_SalesToStock.Text = SalesUom.Text + "=" + SalesToStockConv.Text + StockUom.Text;
        }

        private void SalesItem_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion

        /// <summary>
        /// Save-time checks that show a message and return false at the first failure, in this
        /// order: ItemRefId required, Sales UOM required when SalesItem is checked, ItemRefId
        /// unique, ItemName unique.
        /// </summary>
        private bool CommonValidation()
        {
            if (ItemRefId.Text.Trim() == "")
            {
                XtraMessageBox.Show("Please Enter ItemRefId.", "iReckoner");
                return false;
            }
            if ((bool)SalesItem.Checked)
            {
                // Convert.ToString turns a null EditValue into an empty string, so both an unset
                // and an empty unit fail this check.
                if (Convert.ToString((object)((BaseEdit)SalesUom).EditValue) == "")
                {
                    XtraMessageBox.Show("Sales UOM can not be blank.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

            }
            string sql = string.Format(@"Select * from t_item_master where CompanyId='00000001' and ItemRefId='{0}' ", ItemRefId.Text.Trim().Replace("'", "''"));
            DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, sql).Tables[0];
            // A match is rejected only when its ItemId differs from the displayed one, so an
            // existing item can be saved with its own reference id unchanged.
            if (dt.Rows.Count > 0 && (Convert.ToString(dt.Rows[0]["ItemId"]) != ItemId.Text.Trim()))
            {
                XtraMessageBox.Show("ItemRefId already exist.", "iReckoner");
                return false;
            }
            sql = string.Format(@"Select * from t_item_master where CompanyId='00000001' and ItemName='{0}' ", ItemName.Text.Trim().Replace("'", "''"));
            dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, sql).Tables[0];
            // Same rule as the reference id check, applied to the item name; only the first
            // matching row is compared.
            if (dt.Rows.Count > 0 && (Convert.ToString(dt.Rows[0]["ItemId"]) != ItemId.Text.Trim()))
            {
                XtraMessageBox.Show("Item Name already exist.", "iReckoner");
                return false;
            }
            return true;
        }
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        private void customizeLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void customizeLayoutToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // This menu entry hands off to EditTempDel.
            EditTempDel();
        }

        /// <summary>
        /// Double-clicking lets the user pick an image, resizes the box to it and uploads it under
        /// the current ItemId. Nothing happens while ItemId is empty, because the upload is keyed
        /// on it.
        /// </summary>
        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(ItemId.Text))
                {//Images
                    pictureEdit1.LoadImage();

                    pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.AutoSize;
                    pictureEdit1.Size = pictureEdit1.Image.Size;
                    Current.ImageUplode(pictureEdit1.GetLoadedImageLocation(), "Item", ItemId.Text);
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void pictureEdit1_DoubleClick_1(object sender, EventArgs e)
        {
        }

        private void PackDimHeight_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void ConvFactor_EditValueChanged(object sender, EventArgs e)
        {
            if (ConvFactor.Text != "")
            {

            }
        }
        /// <summary>
        /// Looks up the chosen stock unit's symbol in t_uom_defn, joined to itself to get the
        /// secondary unit's symbol, then fills SecondaryUOM and ConvFactor. If no row matches,
        /// Rows[0] throws and the catch leaves both fields unchanged.
        /// </summary>
        private void StockUom_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string sql = string.Format(@"select b.UomSymbol SecondaryUOM ,a.ConvFactor from t_uom_defn a
                                                left join
                                                t_uom_defn b
                                                on
                                                a.SecondaryUOM =b.UomId where  a.UomSymbol='{0}'"
                                               , Convert.ToString(StockUom.EditValue).Replace("'", "''"));
                DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, sql).Tables[0];
                SecondaryUOM.EditValue = Convert.ToString(dt.Rows[0]["SecondaryUOM"]);
                ConvFactor.Text = Convert.ToString(dt.Rows[0]["ConvFactor"]);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Adds the chosen files to FileList1 with their names and full paths, and appends each
        /// file name to txt_Attachments with a leading space.
        /// </summary>
        private void Attachments_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog fd = new System.Windows.Forms.OpenFileDialog();
                fd.CheckFileExists = true;
                fd.AddExtension = true;
                fd.Multiselect = true;
                if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string[] filenames = fd.FileNames;
                    foreach (string imagelocation in filenames)
                    {
                        var FilePath = imagelocation;
                        int FileSize = (int)new System.IO.FileInfo(FilePath).Length;
                        var size1 = new System.IO.FileInfo(FilePath).Length;
                        // A file over 511200 bytes ends the whole loop: files earlier in the same
                        // selection stay added and later ones are not.
                        if (FileSize > 511200)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Image size should be less than 500 Kb.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        txt_Attachments.Text = txt_Attachments.Text + " " + System.IO.Path.GetFileName(imagelocation);
                        var FilName = System.IO.Path.GetFileName(imagelocation);
                        var dr = FileList1.NewRow();
                        dr["FileName"] = FilName;
                        dr["FilePath"] = FilePath;
                        FileList1.Rows.Add(dr);

                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Releases the designer components only when disposing from code, then lets the base
        /// control dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    #endregion
}
