/*
 * Event handlers for the employee master user control. Checking a box copies the permanent address
 * fields into the correspondence fields. The first click on either account lookup loads its list
 * from t_account_master (type 'CR' or 'EX') and caches it in dt or dtex. Double-clicking a picture
 * loads an image, and the signature picture is also uploaded under the employee id.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace iReckoner.Masters.Employee_Master
{
    public partial class iReckUscEmployeeMaster : UserControl
    {
        private void pictureEdit1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, @"iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pictureEdit2_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, @"iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void checkEdit_corradd_change_EditValueChanged(object sender, EventArgs e)
        {
            // Copying happens only on the change to checked; unchecking leaves the correspondence
            // values as they are.
            if (checkEdit_corradd_change.Checked)
            {
                CorrAdd1.EditValue = PerAdd1.EditValue;
                CorrAdd2.EditValue = PerAdd2.EditValue;
                CorrCity.EditValue = PerCity.EditValue;
                CorrState.EditValue = PerState.EditValue;
                CorrCountryId.EditValue = PerCountryId.EditValue;
                CorrTelephone.EditValue = PerTelephone.EditValue;
                CorrTelex.EditValue = PerTelex.EditValue;
                CorrZip.EditValue = PerZip.EditValue;
                CorrFax.EditValue = PerFax.EditValue;
                CorrEmail.EditValue = PerEmail.EditValue;
            }
        }
        private void pictureEdit1_DoubleClick_1(object sender, EventArgs e)
        {
            pictureEdit1.LoadImage();
        }

        private void gridControl_Components_Click(object sender, EventArgs e)
        {
        }
        private void AccountIdControl_Click(object sender, EventArgs e)
        {
            // dt acts as a cache: the query runs only while it is empty. Because the UNION always
            // adds a blank row, even zero 'CR' accounts leave dt with 1 row, so the query never
            // runs twice.
            if (dt.Rows.Count == 0)
            {
                // The leading NULL/blank row gives the lookup an empty choice so a selection can
                // be cleared.
                var query = " select NULL as 'ID',' ' as 'Name' UNION All " +
                    "select rtrim(AccountId) as 'ID',AccountName as 'Name' from t_account_master where AccountType='CR';";
                // Copy detaches the table from the returned DataSet before it becomes the editor's
                // data source.
                dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, query).Tables[0].Copy();
                AccountId.Properties.DataSource = dt;
                AccountId.Properties.ValueMember = "ID";
                AccountId.Properties.DisplayMember = "Name";
                AccountId.Properties.ShowFooter = false;
                AccountId.Properties.ShowHeader = false;
                // The drop-down row count is set only when the first button is a combo button; any
                // other button kind disables the drop-down entirely.
                if (AccountId.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                    AccountId.Properties.DropDownRows = DsPrequery.Tables[0].Rows.Count;
                else AccountId.Properties.ShowDropDown = ShowDropDown.Never;
            }
        }
        private void AccountIdExpense_Click(object sender, EventArgs e)
        {
            // Same lazy load as the credit lookup, cached in dtex and filtered to 'EX' accounts;
            // the blank row means it loads only once.
            if (dtex.Rows.Count == 0)
            {
                var query = "select NULL as 'ID',' ' as 'Name' UNION All " +
                   " select rtrim(AccountId) as 'ID',AccountName as 'Name' from t_account_master where AccountType='EX';";
                dtex = Current.NodeService.ExecuteSelectStatement(Current.Profile, query).Tables[0].Copy();
                AccountIdExpense.Properties.DataSource = dtex;
                AccountIdExpense.Properties.ValueMember = "ID";
                AccountIdExpense.Properties.DisplayMember = "Name";
                AccountIdExpense.Properties.ShowFooter = false;
                AccountIdExpense.Properties.ShowHeader = false;
                if (AccountIdExpense.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                    AccountIdExpense.Properties.DropDownRows = DsPrequery.Tables[0].Rows.Count;
                else AccountIdExpense.Properties.ShowDropDown = ShowDropDown.Never;
            }
        }
        private void PerFax_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void pictureEdit1_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void pictureEdit2_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The upload is keyed by EmployeeId, so nothing loads or uploads until an id is
                // entered.
                if (!string.IsNullOrEmpty(EmployeeId.Text))
                {
                    pictureEdit2.LoadImage();
                    pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                    // Sizes the control to the loaded image's own dimensions.
                    pictureEdit2.Size = pictureEdit2.Image.Size;
                    // Sends the file the image was loaded from to Current.ImageUplode under the
                    // "Employee_Sign" category and the employee id.
                    Current.ImageUplode(pictureEdit2.GetLoadedImageLocation(), "Employee_Sign", EmployeeId.Text);
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on an explicit dispose, not from a finalizer,
            // and then lets the base control release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
