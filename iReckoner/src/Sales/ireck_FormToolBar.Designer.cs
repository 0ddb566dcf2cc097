namespace iReckoner.Sales
{
    partial class ireck_FormToolBar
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ireck_FormToolBar));
            this.Combo_ChangeLayout = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Bttn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.Bttn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Bttn_Calculate = new DevExpress.XtraEditors.SimpleButton();
            this.Bttn_Reset = new DevExpress.XtraEditors.SimpleButton();
            this.Bttn_Format = new DevExpress.XtraEditors.SimpleButton();
            this.Bttn_Condition = new DevExpress.XtraEditors.SimpleButton();
            this.Bttn_Validation = new DevExpress.XtraEditors.SimpleButton();
            this.Bttn_AutoGeneration = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Approve = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Reject = new DevExpress.XtraEditors.SimpleButton();
            this.Lbl_DocumantName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_ChangeLayout.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Combo_ChangeLayout
            // 
            this.Combo_ChangeLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Combo_ChangeLayout.Location = new System.Drawing.Point(257, 32);
            this.Combo_ChangeLayout.Name = "Combo_ChangeLayout";
            this.Combo_ChangeLayout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_ChangeLayout.Properties.Items.AddRange(new object[] {
            "Grouped",
            "Tabbed"});
            this.Combo_ChangeLayout.Size = new System.Drawing.Size(92, 20);
            this.Combo_ChangeLayout.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.Lbl_DocumantName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(779, 60);
            this.panel1.TabIndex = 5;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.Bttn_Close);
            this.flowLayoutPanel1.Controls.Add(this.Bttn_Save);
            this.flowLayoutPanel1.Controls.Add(this.Bttn_Calculate);
            this.flowLayoutPanel1.Controls.Add(this.Bttn_Reset);
            this.flowLayoutPanel1.Controls.Add(this.Bttn_Format);
            this.flowLayoutPanel1.Controls.Add(this.Bttn_Condition);
            this.flowLayoutPanel1.Controls.Add(this.Bttn_Validation);
            this.flowLayoutPanel1.Controls.Add(this.Bttn_AutoGeneration);
            this.flowLayoutPanel1.Controls.Add(this.Btn_Edit);
            this.flowLayoutPanel1.Controls.Add(this.Btn_Approve);
            this.flowLayoutPanel1.Controls.Add(this.Btn_Reject);
            this.flowLayoutPanel1.Controls.Add(this.Combo_ChangeLayout);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(348, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(431, 60);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // Bttn_Close
            // 
            this.Bttn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Bttn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Bttn_Close.Image")));
            this.Bttn_Close.Location = new System.Drawing.Point(402, 3);
            this.Bttn_Close.Name = "Bttn_Close";
            this.Bttn_Close.Size = new System.Drawing.Size(26, 22);
            this.Bttn_Close.TabIndex = 3;
            this.Bttn_Close.ToolTip = "Close";
            // 
            // Bttn_Save
            // 
            this.Bttn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Bttn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Bttn_Save.Image")));
            this.Bttn_Save.Location = new System.Drawing.Point(370, 3);
            this.Bttn_Save.Name = "Bttn_Save";
            this.Bttn_Save.Size = new System.Drawing.Size(26, 22);
            this.Bttn_Save.TabIndex = 0;
            this.Bttn_Save.ToolTip = "Save Document";
            // 
            // Bttn_Calculate
            // 
            this.Bttn_Calculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Bttn_Calculate.Image = ((System.Drawing.Image)(resources.GetObject("Bttn_Calculate.Image")));
            this.Bttn_Calculate.Location = new System.Drawing.Point(338, 3);
            this.Bttn_Calculate.Name = "Bttn_Calculate";
            this.Bttn_Calculate.Size = new System.Drawing.Size(26, 23);
            this.Bttn_Calculate.TabIndex = 13;
            this.Bttn_Calculate.ToolTip = "Calculate Amount";
            // 
            // Bttn_Reset
            // 
            this.Bttn_Reset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Bttn_Reset.Image = ((System.Drawing.Image)(resources.GetObject("Bttn_Reset.Image")));
            this.Bttn_Reset.Location = new System.Drawing.Point(306, 3);
            this.Bttn_Reset.Name = "Bttn_Reset";
            this.Bttn_Reset.Size = new System.Drawing.Size(26, 22);
            this.Bttn_Reset.TabIndex = 4;
            this.Bttn_Reset.ToolTip = "Reset";
            // 
            // Bttn_Format
            // 
            this.Bttn_Format.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Bttn_Format.Image = ((System.Drawing.Image)(resources.GetObject("Bttn_Format.Image")));
            this.Bttn_Format.Location = new System.Drawing.Point(274, 3);
            this.Bttn_Format.Name = "Bttn_Format";
            this.Bttn_Format.Size = new System.Drawing.Size(26, 23);
            this.Bttn_Format.TabIndex = 9;
            this.Bttn_Format.ToolTip = "Add Auto Generation";
            // 
            // Bttn_Condition
            // 
            this.Bttn_Condition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Bttn_Condition.Image = ((System.Drawing.Image)(resources.GetObject("Bttn_Condition.Image")));
            this.Bttn_Condition.Location = new System.Drawing.Point(242, 3);
            this.Bttn_Condition.Name = "Bttn_Condition";
            this.Bttn_Condition.Size = new System.Drawing.Size(26, 23);
            this.Bttn_Condition.TabIndex = 5;
            this.Bttn_Condition.ToolTip = "Add Conditions";
            // 
            // Bttn_Validation
            // 
            this.Bttn_Validation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Bttn_Validation.Image = ((System.Drawing.Image)(resources.GetObject("Bttn_Validation.Image")));
            this.Bttn_Validation.Location = new System.Drawing.Point(210, 3);
            this.Bttn_Validation.Name = "Bttn_Validation";
            this.Bttn_Validation.Size = new System.Drawing.Size(26, 23);
            this.Bttn_Validation.TabIndex = 6;
            this.Bttn_Validation.ToolTip = "Add Validations";
            // 
            // Bttn_AutoGeneration
            // 
            this.Bttn_AutoGeneration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Bttn_AutoGeneration.Image = ((System.Drawing.Image)(resources.GetObject("Bttn_AutoGeneration.Image")));
            this.Bttn_AutoGeneration.Location = new System.Drawing.Point(178, 3);
            this.Bttn_AutoGeneration.Name = "Bttn_AutoGeneration";
            this.Bttn_AutoGeneration.Size = new System.Drawing.Size(26, 23);
            this.Bttn_AutoGeneration.TabIndex = 7;
            this.Bttn_AutoGeneration.ToolTip = "Add Auto Generation";
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Edit.Image")));
            this.Btn_Edit.Location = new System.Drawing.Point(120, 3);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.Size = new System.Drawing.Size(52, 23);
            this.Btn_Edit.TabIndex = 10;
            this.Btn_Edit.Text = "Edit";
            this.Btn_Edit.ToolTip = "Edit";
            // 
            // Btn_Approve
            // 
            this.Btn_Approve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Approve.Appearance.BackColor = System.Drawing.Color.White;
            this.Btn_Approve.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Btn_Approve.Appearance.Options.UseBackColor = true;
            this.Btn_Approve.Appearance.Options.UseForeColor = true;
            this.Btn_Approve.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.Btn_Approve.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Approve.Image")));
            this.Btn_Approve.Location = new System.Drawing.Point(39, 3);
            this.Btn_Approve.Name = "Btn_Approve";
            this.Btn_Approve.Size = new System.Drawing.Size(75, 23);
            this.Btn_Approve.TabIndex = 11;
            this.Btn_Approve.Text = "Approve";
            this.Btn_Approve.ToolTip = "Approve";
            // 
            // Btn_Reject
            // 
            this.Btn_Reject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Reject.Appearance.BackColor = System.Drawing.Color.White;
            this.Btn_Reject.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Btn_Reject.Appearance.Options.UseBackColor = true;
            this.Btn_Reject.Appearance.Options.UseForeColor = true;
            this.Btn_Reject.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.Btn_Reject.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Reject.Image")));
            this.Btn_Reject.Location = new System.Drawing.Point(355, 32);
            this.Btn_Reject.Name = "Btn_Reject";
            this.Btn_Reject.Size = new System.Drawing.Size(73, 23);
            this.Btn_Reject.TabIndex = 12;
            this.Btn_Reject.Text = "Reject";
            this.Btn_Reject.ToolTip = "Reject";
            // 
            // Lbl_DocumantName
            // 
            this.Lbl_DocumantName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Lbl_DocumantName.Location = new System.Drawing.Point(3, 7);
            this.Lbl_DocumantName.MaximumSize = new System.Drawing.Size(400, 0);
            this.Lbl_DocumantName.MinimumSize = new System.Drawing.Size(250, 0);
            this.Lbl_DocumantName.Name = "Lbl_DocumantName";
            this.Lbl_DocumantName.Size = new System.Drawing.Size(250, 13);
            this.Lbl_DocumantName.TabIndex = 8;
            // 
            // ireck_FormToolBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Name = "ireck_FormToolBar";
            this.Size = new System.Drawing.Size(779, 71);
            this.Load += new System.EventHandler(this.ireck_FormToolBar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Combo_ChangeLayout.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton Bttn_Condition;
        private DevExpress.XtraEditors.SimpleButton Bttn_Validation;
        private DevExpress.XtraEditors.SimpleButton Bttn_AutoGeneration;
        private DevExpress.XtraEditors.LabelControl Lbl_DocumantName;
        private DevExpress.XtraEditors.SimpleButton Bttn_Format;
        public DevExpress.XtraEditors.ComboBoxEdit Combo_ChangeLayout;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton Btn_Approve;
        private DevExpress.XtraEditors.SimpleButton Btn_Reject;
        public DevExpress.XtraEditors.SimpleButton Btn_Edit;
        internal DevExpress.XtraEditors.SimpleButton Bttn_Calculate;
        public DevExpress.XtraEditors.SimpleButton Bttn_Reset;
        public DevExpress.XtraEditors.SimpleButton Bttn_Save;
        public DevExpress.XtraEditors.SimpleButton Bttn_Close;
    }
}
