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
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnModify = new System.Windows.Forms.ToolStripButton();
            this.btnPost = new System.Windows.Forms.ToolStripButton();
            this.btnReject = new System.Windows.Forms.ToolStripButton();
            this.btnReset = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnStock = new System.Windows.Forms.ToolStripButton();
            this.btnCalculate = new System.Windows.Forms.ToolStripButton();
            this.btnPromotion = new System.Windows.Forms.ToolStripButton();
            this.btnGenerate = new System.Windows.Forms.ToolStripButton();
            this.btnSaveLayout = new System.Windows.Forms.ToolStripButton();
            this.btnEditLayout = new System.Windows.Forms.ToolStripButton();
            this.btnRestoreLayout = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolBar = new System.Windows.Forms.ToolStrip();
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
            // toolBar
            // 
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnSave,
            this.btnModify,
            this.btnPost,
            this.btnReject,
            this.btnReset,
            this.btnPrint,
            this.btnPreview,
            this.btnStock,
            this.btnCalculate,
            this.btnPromotion,
            this.btnGenerate,
            this.btnExport,
            this.btnSaveLayout,
            this.btnEditLayout,
            this.btnRestoreLayout,
            this.btnClose,
            });
            this.toolBar.Name = "toolBar";
            this.toolBar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolBar_ItemClicked);
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "New";
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnModify.Name = "btnModify";
            this.btnModify.Text = "Modify";
            this.btnPost.Name = "btnPost";
            this.btnPost.Text = "Post";
            this.btnReject.Name = "btnReject";
            this.btnReject.Text = "Reject";
            this.btnReset.Name = "btnReset";
            this.btnReset.Text = "Reset";
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "Print";
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Text = "Preview";
            this.btnStock.Name = "btnStock";
            this.btnStock.Text = "Stock";
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Text = "Calculate";
            this.btnPromotion.Name = "btnPromotion";
            this.btnPromotion.Text = "Promotion";
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Text = "Generate";
            this.btnSaveLayout.Name = "btnSaveLayout";
            this.btnSaveLayout.Text = "Save Layout";
            this.btnEditLayout.Name = "btnEditLayout";
            this.btnEditLayout.Text = "Edit Layout";
            this.btnRestoreLayout.Name = "btnRestoreLayout";
            this.btnRestoreLayout.Text = "Restore Layout";
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "Export";
            // 
            // StatusItem
            // 
            this.StatusItem.Name = "StatusItem";
            this.StatusItem.Spring = true;
            this.StatusItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // iReckonerMDI
            // 
            this.Bounds = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.statusBar);
            this.IsMdiContainer = true;
            this.Name = "iReckonerMDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.MdiChildActivate += new System.EventHandler(this.iReckonerMDI_MdiChildActivate);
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
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnModify;
        private System.Windows.Forms.ToolStripButton btnPost;
        private System.Windows.Forms.ToolStripButton btnReject;
        private System.Windows.Forms.ToolStripButton btnReset;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnPreview;
        private System.Windows.Forms.ToolStripButton btnStock;
        private System.Windows.Forms.ToolStripButton btnCalculate;
        private System.Windows.Forms.ToolStripButton btnPromotion;
        private System.Windows.Forms.ToolStripButton btnGenerate;
        private System.Windows.Forms.ToolStripButton btnSaveLayout;
        private System.Windows.Forms.ToolStripButton btnEditLayout;
        private System.Windows.Forms.ToolStripButton btnRestoreLayout;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripDropDownButton btnExport;
        private System.Windows.Forms.ToolStrip toolBar;

    }
}
