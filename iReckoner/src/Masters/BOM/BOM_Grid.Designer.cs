namespace iReckoner.Masters.BOM
{
    partial class BOM_Grid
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
            this.gridControl_item = new DevExpress.XtraGrid.GridControl();
            this.gridView1_item = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Done = new DevExpress.XtraEditors.SimpleButton();
            this.Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1_item)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_item
            // 
            this.gridControl_item.Location = new System.Drawing.Point(1, 1);
            this.gridControl_item.MainView = this.gridView1_item;
            this.gridControl_item.Name = "gridControl_item";
            this.gridControl_item.Size = new System.Drawing.Size(615, 299);
            this.gridControl_item.TabIndex = 0;
            this.gridControl_item.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1_item});
            this.gridControl_item.Click += new System.EventHandler(this.gridControl_item_Click);
            // 
            // gridView1_item
            // 
            this.gridView1_item.GridControl = this.gridControl_item;
            this.gridView1_item.Name = "gridView1_item";
            this.gridView1_item.OptionsFind.AlwaysVisible = true;
            // 
            // Done
            // 
            this.Done.Location = new System.Drawing.Point(171, 314);
            this.Done.Name = "Done";
            this.Done.Size = new System.Drawing.Size(75, 23);
            this.Done.TabIndex = 1;
            this.Done.Text = "Done";
            this.Done.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(277, 314);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 2;
            this.Cancel.Text = "Cancel";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // BOM_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 349);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Done);
            this.Controls.Add(this.gridControl_item);
            this.Name = "BOM_Grid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BOM_Grid";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1_item)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
