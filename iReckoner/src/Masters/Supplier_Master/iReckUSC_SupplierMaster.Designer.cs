using System;
using System.Windows.Forms;
using Reckoner;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.IO;

namespace iReckoner.Masters.Supplier_Master
{
    public partial class iReckUSC_SupplierMaster : UserControl
    {
        private void tabbedControlGroup1_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            try
            {
                if (e.Page.Name == "layoutControlGroupItemAttach")
                {
                    if (DtDetail.Rows.Count == 0)
                    {



                        string Qry = $@"select  (case when PartyId is null then 'N' else 'Y' end) as 'SelectItem',
                          t_Supp_Item_Attach.CompanyId, PartyId,t_item_master.ItemId,
                          ItemName,ShortName,	t_item_master.StockUom ItemUom,t_Supp_Item_Attach.ItemRate  ItemRate,DeliveryDays,PmtTerms ,MinOrderSize ,
	 	                        t_Supp_Item_Attach.Status,t_item_master.status ItemStatus ,t_Supp_Item_Attach.Remarks ,	t_Supp_Item_Attach.CreatedBy ,
	                        t_Supp_Item_Attach.CreatedDate ,	t_Supp_Item_Attach.ModifyBy , t_Supp_Item_Attach.ModifyDate,TaxGroupId,LoginId  LoginName  , LoginId  ModifyLogin 
                         from t_item_master 
                         left join
                          t_Supp_Item_Attach 
                          on
                           t_item_master.ItemId=t_Supp_Item_Attach.ItemId and
                           t_Supp_Item_Attach.PartyId= '{ PartyId.Text.Replace("'", "''") }'
                           left join 
                            t_user_master
                           on
                           t_user_master.UserId=t_Supp_Item_Attach.ModifyBy
                           where t_item_master.PurItem='Y' and 
                            (t_item_master.Status!='C' or  (case when t_Supp_Item_Attach.ItemId is null then 'N' else 'Y' end) = 'Y') 
                              order by SelectItem desc,ItemName Asc";


                        DtDetail = Current.NodeService.ExecuteSelectStatement(Current.Profile, Qry).Tables[0];
                        gridControl1.DataSource = DtDetail;




                        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkRowSelection = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();

                        chkRowSelection.AllowGrayed = false;

                        chkRowSelection.ValueChecked = "Y";
                        chkRowSelection.ValueUnchecked = "N";

                        gridControl1.RepositoryItems.Add(chkRowSelection);
                        chkRowSelection.AccessibleName = "Select";

                        gridView1.Columns["SelectItem"].Caption = "Select";
                        gridView1.Columns["SelectItem"].ColumnEdit = chkRowSelection;

                        gridView1.Columns["SelectItem"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        gridView1.Columns["SelectItem"].OptionsColumn.AllowEdit = true;



                        foreach (DevExpress.XtraGrid.Columns.GridColumn dc in gridView1.Columns)
                        {

                                if (dc.FieldName == "SelectItem" || dc.FieldName == "ItemId" || dc.FieldName == "ItemName" ||  dc.FieldName == "ShortName" || dc.FieldName == "ItemUom" || dc.FieldName == "ItemRate" || dc.FieldName == "ItemStatus" )


                                {

                                }


                            else
                                dc.VisibleIndex = -1;
                        }
                        foreach (DevExpress.XtraGrid.Columns.GridColumn dc in gridView1.Columns)
                        {

                            if (dc.FieldName == "SelectItem")
                            {

                            }

                            else if (dc.FieldName == "ItemRate")
                            {

                                dc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                dc.DisplayFormat.FormatString = "n4";

                            }

                            else
                                dc.OptionsColumn.AllowEdit = false;
                        }

                    }
                }

            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void GSTIN_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void CurrentTelex_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void textEdit11_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void Attachments_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fDialog = new OpenFileDialog();
                fDialog.CheckFileExists = true;
                fDialog.AddExtension = true;


                fDialog.Multiselect = true;

                if (fDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (string filePath in fDialog.FileNames)
                    {
                        string fs = filePath;
                        var fInfo = new System.IO.FileInfo(fs);
                        int size = (int)(fInfo.Length);
                        long KbSize = fInfo.Length;

                        if (KbSize > 511200)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Image size should be less than 500 Kb.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        txt_Attachments.Text = txt_Attachments.Text + " " + Path.GetFileName(filePath);
                        string FName = Path.GetFileName(filePath);
                        DataRow row = FileList1.NewRow();
                        row["FileName"] = FName;
                        row["FilePath"] = filePath;

                        FileList1.Rows.Add(row);


                    }



                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        #region Constructor & Destructor

        #region System Helpers 

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion



    }
}
