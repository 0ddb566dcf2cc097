namespace iReckoner.UserControls
{
    partial class ireckUscHeaderAttribute
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeaderAttLayout = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderAttLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // HeaderAttLayout
            // 
            this.HeaderAttLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeaderAttLayout.Location = new System.Drawing.Point(0, 0);
            this.HeaderAttLayout.Margin = new System.Windows.Forms.Padding(0);
            this.HeaderAttLayout.MinimumSize = new System.Drawing.Size(900, 0);
            this.HeaderAttLayout.Name = "HeaderAttLayout";
            this.HeaderAttLayout.Root = this.layoutControlGroup1;
            this.HeaderAttLayout.Size = new System.Drawing.Size(900, 300);
            this.HeaderAttLayout.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 300);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // ireckUscHeaderAttribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.HeaderAttLayout);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(900, 0);
            this.Name = "ireckUscHeaderAttribute";
            this.Size = new System.Drawing.Size(900, 300);
            this.Load += new System.EventHandler(this.ireckUscHeaderAttribute_Load);
            ((System.ComponentModel.ISupportInitialize)(this.HeaderAttLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        internal DevExpress.XtraLayout.LayoutControl HeaderAttLayout;
    }
}
