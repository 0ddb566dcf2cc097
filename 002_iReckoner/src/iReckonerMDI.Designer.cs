namespace iReckoner
{
    partial class iReckonerMDI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            this.menuPane = new iReckoner.MDIControls.MenuPane();
            this.cmbModule = new DevExpress.XtraEditors.ComboBoxEdit();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.StatusItem = new DevExpress.XtraBars.BarStaticItem();
            this.UserItem = new DevExpress.XtraBars.BarStaticItem();
            this.ResponseTime = new DevExpress.XtraBars.BarStaticItem();
            this.ResponseSpeed = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModule.Properties)).BeginInit();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.menuPane);
            this.panelLeft.Controls.Add(this.cmbModule);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(240, 600);
            // 
            // menuPane
            // 
            this.menuPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuPane.Name = "menuPane";
            // 
            // cmbModule
            // 
            this.cmbModule.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbModule.Name = "cmbModule";
            this.cmbModule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbModule.SelectedIndexChanged += new System.EventHandler(this.cmbModule_SelectedIndexChanged);
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusItem,
            this.UserItem,
            this.ResponseTime,
            this.ResponseSpeed});
            this.statusBar.Name = "statusBar";
            // 
            // StatusItem
            // 
            this.StatusItem.Name = "StatusItem";
            this.StatusItem.Spring = true;
            this.StatusItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // iReckonerMDI
            // 
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.statusBar);
            this.IsMdiContainer = true;
            this.Name = "iReckonerMDI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModule.Properties)).EndInit();
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelLeft;
        internal iReckoner.MDIControls.MenuPane menuPane;
        private DevExpress.XtraEditors.ComboBoxEdit cmbModule;
        private System.Windows.Forms.StatusStrip statusBar;
        internal DevExpress.XtraBars.BarStaticItem StatusItem;
        internal DevExpress.XtraBars.BarStaticItem UserItem;
        internal DevExpress.XtraBars.BarStaticItem ResponseTime;
        internal DevExpress.XtraBars.BarStaticItem ResponseSpeed;
    }
}
