namespace iReckoner.MDIControls
{
    partial class MenuPane
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuPane));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("morefunctions_16x16.png", "images/function%20library/morefunctions_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/function%20library/morefunctions_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "morefunctions_16x16.png");
            this.imageCollection1.InsertGalleryImage("axistitles_16x16.png", "images/chart/axistitles_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/chart/axistitles_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "axistitles_16x16.png");
            this.imageCollection1.InsertGalleryImage("listbox_16x16.png", "images/filter%20elements/listbox_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/filter%20elements/listbox_16x16.png"), 2);
            this.imageCollection1.Images.SetKeyName(2, "listbox_16x16.png");
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lookUpEdit1.EditValue = "";
            this.lookUpEdit1.Location = new System.Drawing.Point(0, 0);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.PopupFormMinSize = new System.Drawing.Size(75, 50);
            this.lookUpEdit1.Properties.PopupSizeable = false;
            this.lookUpEdit1.Size = new System.Drawing.Size(379, 20);
            this.lookUpEdit1.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 20);
            this.xtraTabControl1.LookAndFeel.SkinName = "Black";
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 50, 3, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Padding = new System.Windows.Forms.Padding(0, 50, 0, 0);
            this.xtraTabControl1.Size = new System.Drawing.Size(379, 560);
            this.xtraTabControl1.TabIndex = 2;
            // 
            // MenuPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.lookUpEdit1);
            this.Name = "MenuPane";
            this.Size = new System.Drawing.Size(379, 580);
            this.Load += new System.EventHandler(this.MenuPane_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    }
}
