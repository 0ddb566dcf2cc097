/*
 * Hosts a port master user control that is docked to fill the window. The titled constructor shows
 * a message box, builds the controls, passes the menu id to the control and sets the caption. It
 * then gives the base form a delegate that forwards layout saving to the control.
 */
using Reckoner.References;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace iReckoner.Masters.Logistics.PortMaster
{
    public class iReckPortMasterFrm : ParentReferenceXtraFrom
    {
        private iReckUSCPortMaster iReckUSCPortMaster1;
        private IContainer components = null;

        public iReckPortMasterFrm()
        {
            InitializeComponent();          
        }
        public iReckPortMasterFrm(string FormHeader, string MenuId)
        {
            XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            InitializeComponent();
            // Must follow InitializeComponent, which creates the control assigned here.
            iReckUSCPortMaster1.menuid = MenuId;
            this.Text = FormHeader;
            base.SaveLayout = new Save_Layout(SaveLayout);
        }
        public void SaveLayout()
        {
            iReckUSCPortMaster1.Savelayout();            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.iReckUSCPortMaster1 = new iReckUSCPortMaster();
            this.SuspendLayout();
            // 
            // iReckUSCPortMaster1
            // 
            this.iReckUSCPortMaster1.Dock = DockStyle.Fill;
            this.iReckUSCPortMaster1.Location = new Point(0, 0);
            this.iReckUSCPortMaster1.Name = "iReckUSCPortMaster1";
            this.iReckUSCPortMaster1.Size = new Size(828, 729);
            this.iReckUSCPortMaster1.TabIndex = 0;
            // 
            // iReckPortMasterFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(828, 729);
            this.Controls.Add(this.iReckUSCPortMaster1);
            this.Name = "iReckPortMasterFrm";
            this.Text = "iReckPortMasterFrm";
            this.ResumeLayout(false);
        }
    }
}
