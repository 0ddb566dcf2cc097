/*
 * Hosts one shipping line master user control docked to fill the window, hands it the menu id, and
 * routes the base form's layout-save delegate to the control's Savelayout. The two-argument
 * constructor shows a stop message before building the controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iReckoner.Masters.Logistics.Shipping_Line_Master
{
    public class iReckShippingLineMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        private iReckUSCShippingLineMaster iReckUSCShippingLineMaster1;
        private System.ComponentModel.IContainer components = null;

        public iReckShippingLineMasterFrm()
        {
            InitializeComponent();
        }

        public iReckShippingLineMasterFrm(string FormHeader, string MenuId)
        {
            XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            InitializeComponent();
            this.Text = FormHeader;
            // Must follow InitializeComponent, which creates the control; before that call the
            // field is null.
            iReckUSCShippingLineMaster1.menuid = MenuId;
            // The base form invokes this delegate to save layout, and SaveLayout forwards the call
            // to the hosted control.
            base.SaveLayout = new Save_Layout(SaveLayout);
        }
        public void SaveLayout()
        {
            iReckUSCShippingLineMaster1.Savelayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.iReckUSCShippingLineMaster1 = new iReckUSCShippingLineMaster();
            this.SuspendLayout();
            // 
            // iReckUSCShippingLineMaster1
            // 
            this.iReckUSCShippingLineMaster1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckUSCShippingLineMaster1.Location = new System.Drawing.Point(0, 0);
            this.iReckUSCShippingLineMaster1.Name = "iReckUSCShippingLineMaster1";
            this.iReckUSCShippingLineMaster1.Size = new System.Drawing.Size(840, 738);
            this.iReckUSCShippingLineMaster1.TabIndex = 0;
            // 
            // iReckShippingLineMasterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 738);
            this.Controls.Add(this.iReckUSCShippingLineMaster1);
            this.Name = "iReckShippingLineMasterFrm";
            this.Text = "iReckShippingLineMasterFrm";
            this.ResumeLayout(false);
        }
    }
}
