/*
 * A form for editing one price list: header fields in a layout control above a grid of detail
 * rows. The caption constructor wires the toolbar's Save to SaveUserMasterUsc and sets which
 * toolbar parts show. Load fills the price list type lookup, creates the validator, binds each
 * header editor whose name matches a column of the entity's first table, then loads detail rows
 * for the bound PriceListId. Saving validates, packs the header and grid rows into one DataSet of
 * two named tables, and hands it to the node service.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Data;

namespace iReckoner.Masters.PriceList
{
    public partial class ireckPriceList : Reckoner.References.ParentReferenceXtraFrom
    {

        /// <summary>
        /// Passed both to the grid and to GetGridMasterData as the key that selects the header
        /// rows.
        /// </summary>
        private const string EntityName = "PriceList";
        private const string TableName = "t_price_list_detail";
        /// <summary>
        /// Stays null until Load gets past the lookup setup; while it is null, SaveUserMasterUsc
        /// returns without saving or showing any message.
        /// </summary>
        private Validation ValiDate;

        /// <summary>
        /// Builds the controls only: the grid's CompId and entity name and the toolbar's Save
        /// delegate stay unset.
        /// </summary>
        public ireckPriceList()
        {
            InitializeComponent();

        }
        public ireckPriceList(string Caption)
        {
            InitializeComponent();
            Text = Caption;

            // The grid gets a fixed CompId and the entity name before any data is loaded into it.
            ireckUscMasterGrid1.CompId = "00000001";
            ireckUscMasterGrid1.EntityName = EntityName;
            // The toolbar calls this delegate on save, so the save path exists only for forms
            // built with this constructor.
            iReckMasterToolbar1.Save = SaveUserMasterUsc;
            iReckMasterToolbar1.btn_Save.Visible = true;
            iReckMasterToolbar1.btn_Validation.Visible = false;

            // Record moving is hidden because the form works on the row bound at Load rather than
            // stepping through records.
            iReckMasterToolbar1.Next.Visible = false;
            iReckMasterToolbar1.Previous.Visible = false;
            iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;

            iReckMasterToolbar1.btn_Cancel.Visible = true;
            iReckMasterToolbar1.btn_Save.Visible = true;
            iReckMasterToolbar1.btn_Browser.Visible = true;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            iReckMasterToolbar1.lbl_HeaderText.Text = Caption;
        }

        internal void SaveLayout()
        {
            ireckUscMasterGrid1.SaveLayout();
        }

        private void ReSet()
        {
            try
            {

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the header from the layout control via GetHeaderInfo, keyed by the read-only
        /// PriceListId text, and the detail from the grid; a failure is shown in a message box and
        /// not rethrown.
        /// </summary>
        internal void SaveUserMasterUsc()
        {
            if (ValiDate != null && ValiDate.Validate())
            {
                try
                {
                    DataTable dtHeader = Current.GetHeaderInfo(layoutControl1, "t_price_list_header", PriceListId.Text);

                    DataSet dsDependent = new DataSet();
                    // Both tables need distinct names: a DataSet refuses a second table with a
                    // name it already holds, and the names tell the two sets of rows apart.
                    dtHeader.TableName = "t_price_list_header";
                    dsDependent.Tables.Add(dtHeader);

                    DataTable dtdetail = ireckUscMasterGrid1.GetGridData();
                    dtdetail.TableName = TableName;
                    dsDependent.Tables.Add(dtdetail);

                    // "PriceListId" is passed as the key column name for the saved tables.
                    Current.NodeService.SaveIndependentMasters(Current.Profile, "PriceListId", dsDependent);

                    XtraMessageBox.Show("Records saved successfully.");

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Unable to Enter the value" + ex.Message);
                }
            }
        }

        private void FillGrid()
        {
            try
            {
                // An empty id string asks for the entity's full header data, the same call Load
                // uses.
                DataSet ds = Current.NodeService.GetGridMasterData(Current.Profile, "", EntityName);

                if (ds.Tables[0] != null)
                {
                    ireckUscMasterGrid1.SetGridData(ds.Tables[0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Closethis()
        {
            this.Close();
        }

        private void ireckPriceList_Load(object sender, EventArgs e)
        {
            // Audit fields and the id are display-only; their values come from the bound table.
            CreatedBy.Properties.ReadOnly = true;
            CreatedDate.Properties.ReadOnly = true;
            ModifyBy.Properties.ReadOnly = true;
            ModifyDate.Properties.ReadOnly = true;
            PriceListId.Properties.ReadOnly = true;

            try
            {
                // Sorting by the second selected column orders the lookup by CodeValue, not by the
                // shown name.
                string Query = "Select CodeName,CodeValue from t_code_master where t_code_master.CodeId='price_list_type' order by 2";
                DataSet ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, Query);

                PriceListType.Properties.DataSource = ds.Tables[0];
                // The editor stores CodeValue in EditValue and shows CodeName, so the bound header
                // column must hold code values.
                PriceListType.Properties.ValueMember = "CodeValue";
                PriceListType.Properties.DisplayMember = "CodeName";

                // Save calls ValiDate.Validate only when this object exists, and saves nothing
                // otherwise; it is set only when Load gets this far without an exception.
                ValiDate = new Validation(this, layoutControl1, dxValidationProvider1, "t_price_list_header");

                DataSet dsFill = Current.NodeService.GetGridMasterData(Current.Profile, "", EntityName);

                // With no rows, no editor is bound and the detail grid is left empty.
                if (dsFill.Tables[0].Rows.Count > 0)
                {
                    foreach (DataColumn col in dsFill.Tables[0].Columns)
                    {
                        // Searches all nested controls for one named like the column; the first
                        // match is used and columns with no matching control are skipped.
                        var ctrlArr = layoutControl1.Controls.Find(col.ColumnName, true);
                        if (ctrlArr.Length > 0)
                        {
                            var ctrl = ctrlArr[0];

                            // Matches the exact runtime type name, so a subclass of one of these
                            // editors gets no binding.
                            switch (ctrl.GetType().ToString())
                            {
                                case "DevExpress.XtraEditors.TextEdit":
                                    var txt1 = (TextEdit)ctrl;
                                    // These two editors show login names from the LoginName and
                                    // ModifyLogin columns instead of the column that matched their
                                    // name.
                                    if (txt1.Name.ToString().Trim() == "CreatedBy")
                                    { ctrl.DataBindings.Add("EditValue", dsFill.Tables[0], "LoginName"); }
                                    else if (txt1.Name.ToString().Trim() == "ModifyBy")
                                        ctrl.DataBindings.Add("EditValue", dsFill.Tables[0], "ModifyLogin");
                                    else
                                        ctrl.DataBindings.Add("EditValue", dsFill.Tables[0], col.ColumnName.ToString());
                                    break;
                                case "DevExpress.XtraEditors.DateEdit":
                                    // Date editors are bound through Text rather than EditValue.
                                    ctrl.DataBindings.Add("Text", dsFill.Tables[0], col.ColumnName.ToString());
                                    break;
                                case "DevExpress.XtraEditors.CheckEdit":
                                    var chk = (CheckEdit)ctrl;
                                    // The column holds Y or N; a grayed or null value is shown as
                                    // unchecked.
                                    chk.Properties.ValueChecked = "Y";
                                    chk.Properties.ValueUnchecked = "N";
                                    chk.Properties.ValueGrayed = chk.Properties.ValueUnchecked;
                                    chk.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
                                    chk.DataBindings.Add("EditValue", dsFill.Tables[0], col.ColumnName.ToString());
                                    break;
                                case "DevExpress.XtraEditors.LookUpEdit":
                                    ctrl.DataBindings.Add("EditValue", dsFill.Tables[0], col.ColumnName.ToString());
                                    break;
                            }

                        }
                    }

                    // PriceListId.Text is read after binding, so it holds the id from the bound
                    // table's current row, which picks the detail rows.
                    DataSet dsFillGrid = Current.NodeService.GetGridMasterData(Current.Profile, PriceListId.Text, "PriceListDet");
                    ireckUscMasterGrid1.SetGridData(dsFillGrid.Tables[0]);

                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void USCdataNavigatorGeneric_PositionChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads the detail grid for whatever id is bound now; any error is swallowed,
                // leaving the grid showing its earlier rows.
                DataSet dsFill = Current.NodeService.GetGridMasterData(Current.Profile, PriceListId.Text, "PriceListDet");
                ireckUscMasterGrid1.SetGridData(dsFill.Tables[0]);
            }
            catch (Exception)
            {

            }
        }

        private void iReckMasterToolbar1_Load(object sender, EventArgs e)
        {

        }


    }
}
