/*
 * Lets the user tick items in a grid and copies the ticked ones into the shared BOM.GridItem
 * table. The caller binds a DataView to gridView1_item and assigns Attrib1 and Attrib2. Done then
 * filters the view to rows whose IsSelect is 'Y' and appends one GridItem row per match, stamped
 * with both attribute values. Cancel closes without copying anything.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Reckoner.References;
using Reporting.R3;

namespace iReckoner.Masters.BOM
{
    public partial class BOM_Grid : Form
    {

        public BOM_Grid()
        {
            InitializeComponent();
        }

        BOM frm = new BOM();

        private void gridControl_item_Click(object sender, EventArgs e)
        {

        }

        private LookUpEdit eo;
        private LookUpEdit ep;

        public DevExpress.XtraGrid.GridControl gridControl_item;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1_item;
        private SimpleButton Done;
        private SimpleButton Cancel;
        /// <summary>
        /// Callers must assign Attrib1 and Attrib2 before Done is clicked, because every copied row
        /// reads their EditValue.
        /// </summary>
        public LookUpEdit Attrib1
        {
            get
            {
                return eo;
            }
            set
            {
                eo = value;
            }
        }
        public LookUpEdit Attrib2
        {
            get
            {
                return ep;
            }
            set
            {
                ep = value;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            DataView dv = (DataView)this.gridView1_item.DataSource;
            // The filter is set on the bound view itself, so it stays applied to that view after
            // this form closes.
            dv.RowFilter = "IsSelect='Y'";
            dt = dv.ToTable();
    
            foreach (System.Data.DataRow DR in dt.Rows)
            {
                // Rows.Add with no values appends a row of defaults, and Count - 1 then points at
                // it; for example, it is index 3 when GridItem already held 3 rows.
                BOM.GridItem.Rows.Add();
                var CurrentRow = BOM.GridItem.Rows.Count - 1;
                BOM.GridItem.Rows[CurrentRow]["ProdEntitiyAttr1"] = Attrib1.EditValue;
                BOM.GridItem.Rows[CurrentRow]["ProdEntitiyAttr2"] = Attrib2.EditValue;
                BOM.GridItem.Rows[CurrentRow]["ItemId"] = DR["ItemId"];
                BOM.GridItem.Rows[CurrentRow]["ItemName"] = DR["ItemName"];
                BOM.GridItem.Rows[CurrentRow]["StockUom"] = DR["StockUom"];
                BOM.GridItem.Rows[CurrentRow]["StdRate"] = DR["StdRate"];
                BOM.GridItem.Rows[CurrentRow]["ItemQty"] = 0;
            }
            this.Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
