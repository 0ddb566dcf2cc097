namespace iReckoner.Masters.ConditionApplicable
{
    partial class iReckUscApplicableOn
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
            this.filterControl1 = new DevExpress.XtraEditors.FilterControl();
            this.SuspendLayout();
            // 
            // filterControl1
            // 
            this.filterControl1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.filterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterControl1.Location = new System.Drawing.Point(0, 0);
            this.filterControl1.Name = "filterControl1";
            this.filterControl1.Size = new System.Drawing.Size(417, 107);
            this.filterControl1.TabIndex = 2;
            this.filterControl1.Text = "filterControl1";
            this.filterControl1.FilterChanged += new DevExpress.XtraEditors.FilterChangedEventHandler(this.filterControl1_FilterChanged);
            this.filterControl1.PopupMenuShowing += new DevExpress.XtraEditors.Filtering.PopupMenuShowingEventHandler(this.filterControl1_PopupMenuShowing);
            // 
            // iReckUscApplicableOn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.filterControl1);
            this.Name = "iReckUscApplicableOn";
            this.Size = new System.Drawing.Size(417, 107);
            this.Load += new System.EventHandler(this.iReckUscApplicableOn_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.FilterControl filterControl1;
    }
}
