/*
 * Shows the price lists in a dropdown and takes a whole-number percentage from the user. After the
 * dialog closes, the caller reads the chosen list from PriceListId and the percentage from
 * formula().
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iReckoner.Masters.PriceList
{
    /// <summary>
    /// Asks the price list to copy from and a percentage to add to its prices (formula). PriceListId
    /// stays "" when the user cancels.
    /// </summary>
    public class PriceListCopy_PopUp : XtraForm
    {
        /// <summary>
        /// Read by the caller once the dialog has closed. "" means there is no source list, either
        /// because Cancel was pressed or because Copy was pressed with nothing picked.
        /// </summary>
        public string PriceListId = "";
        private LookUpEdit lookUpEdit_PriceList;
        private TextEdit textEdit_Percent;
        private SimpleButton btn_Ok;
        private SimpleButton btn_Cancel;

        public PriceListCopy_PopUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The percentage entered, 0 when empty or not a number.
        /// </summary>
        public int formula()
        {
            int Percent;
            // Only whole numbers parse, so "12.5", "abc" and blank all give 0, while "-5" gives
            // -5.
            return int.TryParse(textEdit_Percent.Text, out Percent) ? Percent : 0;
        }

        private void PriceListCopy_PopUp_Load(object sender, EventArgs e)
        {
            try
            {
                string StrSql = Current.GetPreQuery("GridData", "PriceList", Current.TYPE.MASTER);
                // Only the first table of the result is bound.
                DataTable Dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql).Tables[0];
                lookUpEdit_PriceList.Properties.DataSource = Dt;
                // The first column is the key returned through EditValue. The PriceListName column
                // is shown when present; otherwise the key itself is shown.
                lookUpEdit_PriceList.Properties.ValueMember = Dt.Columns[0].ColumnName;
                lookUpEdit_PriceList.Properties.DisplayMember = Dt.Columns.Contains("PriceListName") ? "PriceListName" : Dt.Columns[0].ColumnName;
            }
            catch (Exception ex)
            {
                // On failure the dropdown stays unbound but the form still opens, so the user can
                // only cancel or copy with no list.
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into "", so Copy with nothing picked reads
            // the same as Cancel.
            PriceListId = Convert.ToString(lookUpEdit_PriceList.EditValue);
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            PriceListId = "";
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lookUpEdit_PriceList = new LookUpEdit();
            this.textEdit_Percent = new TextEdit();
            this.btn_Ok = new SimpleButton();
            this.btn_Cancel = new SimpleButton();
            this.SuspendLayout();
            this.lookUpEdit_PriceList.Location = new System.Drawing.Point(12, 12);
            this.lookUpEdit_PriceList.Name = "lookUpEdit_PriceList";
            this.lookUpEdit_PriceList.Size = new System.Drawing.Size(260, 20);
            this.textEdit_Percent.Location = new System.Drawing.Point(12, 40);
            this.textEdit_Percent.Name = "textEdit_Percent";
            this.textEdit_Percent.Size = new System.Drawing.Size(100, 20);
            this.btn_Ok.Location = new System.Drawing.Point(116, 72);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.Text = "Copy";
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Location = new System.Drawing.Point(197, 72);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.ClientSize = new System.Drawing.Size(284, 107);
            this.Controls.Add(this.lookUpEdit_PriceList);
            this.Controls.Add(this.textEdit_Percent);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Cancel);
            this.Name = "PriceListCopy_PopUp";
            this.Text = "Copy Price List";
            this.Load += new EventHandler(this.PriceListCopy_PopUp_Load);
            this.ResumeLayout(false);
        }
    }
}
