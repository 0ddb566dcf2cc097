namespace iReckoner.Masters.DMS
{
    partial class FrmDMS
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

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCreationTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLastWriteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(605, 504);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnType,
            this.gridColumnName,
            this.gridColumnFullName,
            this.gridColumnCreationTime,
            this.gridColumnLastWriteTime});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            // 
            // gridColumnType
            // 
            this.gridColumnType.Caption = "Type";
            this.gridColumnType.FieldName = "Type";
            this.gridColumnType.Name = "gridColumnType";
            this.gridColumnType.OptionsColumn.AllowEdit = false;
            this.gridColumnType.OptionsColumn.AllowFocus = false;
            this.gridColumnType.Visible = true;
            this.gridColumnType.VisibleIndex = 0;
            this.gridColumnType.Width = 20;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.AllowFocus = false;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 1;
            this.gridColumnName.Width = 100;
            // 
            // gridColumnFullName
            // 
            this.gridColumnFullName.Caption = "FullName";
            this.gridColumnFullName.FieldName = "FullName";
            this.gridColumnFullName.Name = "gridColumnFullName";
            this.gridColumnFullName.OptionsColumn.AllowEdit = false;
            this.gridColumnFullName.OptionsColumn.AllowFocus = false;
            this.gridColumnFullName.Visible = true;
            this.gridColumnFullName.VisibleIndex = 2;
            this.gridColumnFullName.Width = 320;
            // 
            // gridColumnCreationTime
            // 
            this.gridColumnCreationTime.Caption = "CreationTime";
            this.gridColumnCreationTime.FieldName = "CreationTime";
            this.gridColumnCreationTime.Name = "gridColumnCreationTime";
            this.gridColumnCreationTime.OptionsColumn.AllowEdit = false;
            this.gridColumnCreationTime.OptionsColumn.AllowFocus = false;
            this.gridColumnCreationTime.Visible = true;
            this.gridColumnCreationTime.VisibleIndex = 3;
            this.gridColumnCreationTime.Width = 79;
            // 
            // gridColumnLastWriteTime
            // 
            this.gridColumnLastWriteTime.Caption = "LastWriteTime";
            this.gridColumnLastWriteTime.FieldName = "LastWriteTime";
            this.gridColumnLastWriteTime.Name = "gridColumnLastWriteTime";
            this.gridColumnLastWriteTime.OptionsColumn.AllowEdit = false;
            this.gridColumnLastWriteTime.OptionsColumn.AllowFocus = false;
            this.gridColumnLastWriteTime.Visible = true;
            this.gridColumnLastWriteTime.VisibleIndex = 4;
            this.gridColumnLastWriteTime.Width = 84;
            // 
            // FrmDMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 504);
            this.Controls.Add(this.gridControl1);
            this.Name = "FrmDMS";
            this.Text = "Document Mangement System";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCreationTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastWriteTime;
    }
}
