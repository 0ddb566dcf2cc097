namespace Reckoner.References.UserControls
{
    partial class UscExcelUpload
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UscExcelUpload));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.buttonEdit_uploadExcel = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_uploadExcel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonEdit_uploadExcel
            // 
            this.buttonEdit_uploadExcel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonEdit_uploadExcel.EditValue = "Upload Excel";
            this.buttonEdit_uploadExcel.Location = new System.Drawing.Point(0, 0);
            this.buttonEdit_uploadExcel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonEdit_uploadExcel.Name = "buttonEdit_uploadExcel";
            this.buttonEdit_uploadExcel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEdit_uploadExcel.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit_uploadExcel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("buttonEdit_uploadExcel.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.buttonEdit_uploadExcel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEdit_uploadExcel.Size = new System.Drawing.Size(110, 22);
            this.buttonEdit_uploadExcel.TabIndex = 0;
            this.buttonEdit_uploadExcel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_uploadExcel_ButtonClick);
            // 
            // UscExcelUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonEdit_uploadExcel);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.MaximumSize = new System.Drawing.Size(110, 23);
            this.Name = "UscExcelUpload";
            this.Size = new System.Drawing.Size(110, 23);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_uploadExcel.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public DevExpress.XtraEditors.ButtonEdit buttonEdit_uploadExcel;
    }
}
