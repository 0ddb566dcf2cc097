namespace iReckoner.Usc
{
    partial class usc_fin_year_dropdwnlst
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
            this.components = new System.ComponentModel.Container();
            this.cBoxSelection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEdit_From = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_To = new DevExpress.XtraEditors.DateEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cBoxSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cBoxSelection
            // 
            this.cBoxSelection.EditValue = "";
            this.cBoxSelection.Location = new System.Drawing.Point(3, 1);
            this.cBoxSelection.Name = "cBoxSelection";
            this.cBoxSelection.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cBoxSelection.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cBoxSelection.Properties.Appearance.Options.UseFont = true;
            this.cBoxSelection.Properties.Appearance.Options.UseForeColor = true;
            this.cBoxSelection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cBoxSelection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cBoxSelection.Size = new System.Drawing.Size(148, 20);
            this.cBoxSelection.TabIndex = 1;
            this.cBoxSelection.SelectedIndexChanged += new System.EventHandler(this.cBoxSelection_SelectedIndexChanged);
            this.cBoxSelection.Click += new System.EventHandler(this.cBoxSelection_Click);
            // 
            // dateEdit_From
            // 
            this.dateEdit_From.EditValue = null;
            this.dateEdit_From.Location = new System.Drawing.Point(189, 1);
            this.dateEdit_From.Name = "dateEdit_From";
            this.dateEdit_From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_From.Properties.UseParentBackground = true;
            this.dateEdit_From.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_From.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_From.TabIndex = 2;
            this.dateEdit_From.Click += new System.EventHandler(this.dateEdit_From_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(154, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "From ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Location = new System.Drawing.Point(293, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "To";
            // 
            // dateEdit_To
            // 
            this.dateEdit_To.EditValue = null;
            this.dateEdit_To.Location = new System.Drawing.Point(309, 1);
            this.dateEdit_To.Name = "dateEdit_To";
            this.dateEdit_To.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateEdit_To.Properties.Appearance.Options.UseBackColor = true;
            this.dateEdit_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_To.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_To.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_To.TabIndex = 5;
            this.dateEdit_To.Click += new System.EventHandler(this.dateEdit_To_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // usc_fin_year_dropdwnlst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dateEdit_To);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateEdit_From);
            this.Controls.Add(this.cBoxSelection);
            this.Name = "usc_fin_year_dropdwnlst";
            this.Size = new System.Drawing.Size(413, 24);
            this.BackColorChanged += new System.EventHandler(this.usc_fin_year_dropdwnlst_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.cBoxSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ComboBoxEdit cBoxSelection;
        private DevExpress.XtraEditors.DateEdit dateEdit_From;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit_To;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}
