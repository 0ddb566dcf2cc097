namespace Reckoner.References.UserControls
{
    partial class R3FromLevelToolBar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(R3FromLevelToolBar));
            this.LblHeaderText = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_EditMode = new DevExpress.XtraEditors.LabelControl();
            this.BttnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.BttnSave = new DevExpress.XtraEditors.SimpleButton();
            this.images1 = new Reckoner.References.Common.Images(this.components);
            this.Bttn_Reset = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // LblHeaderText
            // 
            this.LblHeaderText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblHeaderText.Location = new System.Drawing.Point(22, 3);
            this.LblHeaderText.Name = "LblHeaderText";
            this.LblHeaderText.Size = new System.Drawing.Size(58, 13);
            this.LblHeaderText.TabIndex = 3;
            this.LblHeaderText.Text = "No Header";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 21);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_EditMode
            // 
            this.lbl_EditMode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_EditMode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_EditMode.Location = new System.Drawing.Point(587, 3);
            this.lbl_EditMode.Name = "lbl_EditMode";
            this.lbl_EditMode.Size = new System.Drawing.Size(96, 13);
            this.lbl_EditMode.TabIndex = 5;
            this.lbl_EditMode.Text = "This is Edit Mode.";
            this.lbl_EditMode.Visible = false;
            // 
            // BttnCancel
            // 
            this.BttnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.BttnCancel.Image = ((System.Drawing.Image)(resources.GetObject("BttnCancel.Image")));
            this.BttnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BttnCancel.Location = new System.Drawing.Point(776, 0);
            this.BttnCancel.Name = "BttnCancel";
            this.BttnCancel.Size = new System.Drawing.Size(25, 28);
            this.BttnCancel.TabIndex = 0;
            this.BttnCancel.ToolTip = "Close";
            this.BttnCancel.Click += new System.EventHandler(this.BttnCancel_Click);
            // 
            // BttnSave
            // 
            this.BttnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.BttnSave.Image = ((System.Drawing.Image)(resources.GetObject("BttnSave.Image")));
            this.BttnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BttnSave.Location = new System.Drawing.Point(751, 0);
            this.BttnSave.Name = "BttnSave";
            this.BttnSave.Size = new System.Drawing.Size(25, 28);
            this.BttnSave.TabIndex = 7;
            this.BttnSave.ToolTip = "Save";
            this.BttnSave.Click += new System.EventHandler(this.BttnSave_Click);
            // 
            // Bttn_Reset
            // 
            this.Bttn_Reset.Dock = System.Windows.Forms.DockStyle.Right;
            this.Bttn_Reset.Image = global::Reckoner.References.Properties.Resources.reset;
            this.Bttn_Reset.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.Bttn_Reset.Location = new System.Drawing.Point(729, 0);
            this.Bttn_Reset.Name = "Bttn_Reset";
            this.Bttn_Reset.Size = new System.Drawing.Size(22, 28);
            this.Bttn_Reset.TabIndex = 9;
            this.Bttn_Reset.ToolTip = "Reset";
            this.Bttn_Reset.Click += new System.EventHandler(this.Bttn_Reset_Click_1);
            // 
            // R3FromLevelToolBar
            // 
            this.Appearance.BorderColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBorderColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.Bttn_Reset);
            this.Controls.Add(this.BttnSave);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.LblHeaderText);
            this.Controls.Add(this.BttnCancel);
            this.Name = "R3FromLevelToolBar";
            this.Size = new System.Drawing.Size(801, 28);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BttnCancel;
        private DevExpress.XtraEditors.LabelControl LblHeaderText;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Common.Images images1;
        private DevExpress.XtraEditors.SimpleButton BttnSave;
        private DevExpress.XtraEditors.SimpleButton Bttn_Reset;
        public DevExpress.XtraEditors.LabelControl lbl_EditMode;
    }
}
