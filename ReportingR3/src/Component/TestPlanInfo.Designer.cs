namespace Reporting.R3.Component
{
    partial class TestPlanInfo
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblModuleName = new DevExpress.XtraEditors.LabelControl();
            this.LblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblDataBase = new DevExpress.XtraEditors.LabelControl();
            this.lblcreatdate1 = new DevExpress.XtraEditors.LabelControl();
            this.lblmodule1 = new DevExpress.XtraEditors.LabelControl();
            this.lblversion1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lbldatabase1 = new DevExpress.XtraEditors.LabelControl();
            this.lblServername = new DevExpress.XtraEditors.LabelControl();
            this.lblExecutionTime = new DevExpress.XtraEditors.LabelControl();
            this.lblServerNameVal = new DevExpress.XtraEditors.LabelControl();
            this.lblExeTimeVal = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl1.Location = new System.Drawing.Point(0, 1);
            this.labelControl1.MaximumSize = new System.Drawing.Size(500, 50);
            this.labelControl1.MinimumSize = new System.Drawing.Size(318, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(318, 40);
            this.labelControl1.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl2.Location = new System.Drawing.Point(0, 160);
            this.labelControl2.MinimumSize = new System.Drawing.Size(318, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(318, 18);
            this.labelControl2.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.labelControl3.Location = new System.Drawing.Point(3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(106, 16);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Test Plan History";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.labelControl4.Location = new System.Drawing.Point(6, 19);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(191, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Describe History of  Selected Test Plan.";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Reporting.R3.Properties.Resources.cancle;
            this.pictureEdit1.Location = new System.Drawing.Point(290, 3);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(25, 24);
            this.pictureEdit1.TabIndex = 4;
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit1_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(6, 47);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(42, 13);
            this.lblVersion.TabIndex = 5;
            this.lblVersion.Text = "Version: ";
            // 
            // lblModuleName
            // 
            this.lblModuleName.Location = new System.Drawing.Point(6, 66);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Size = new System.Drawing.Size(41, 13);
            this.lblModuleName.TabIndex = 6;
            this.lblModuleName.Text = "Module: ";
            // 
            // LblDate
            // 
            this.LblDate.Location = new System.Drawing.Point(6, 104);
            this.LblDate.Name = "LblDate";
            this.LblDate.Size = new System.Drawing.Size(71, 13);
            this.LblDate.TabIndex = 7;
            this.LblDate.Text = "Creation Date:";
            // 
            // lblDataBase
            // 
            this.lblDataBase.Location = new System.Drawing.Point(6, 85);
            this.lblDataBase.Name = "lblDataBase";
            this.lblDataBase.Size = new System.Drawing.Size(50, 13);
            this.lblDataBase.TabIndex = 8;
            this.lblDataBase.Text = "DataBase:";
            // 
            // lblcreatdate1
            // 
            this.lblcreatdate1.Location = new System.Drawing.Point(83, 104);
            this.lblcreatdate1.Name = "lblcreatdate1";
            this.lblcreatdate1.Size = new System.Drawing.Size(0, 13);
            this.lblcreatdate1.TabIndex = 9;
            // 
            // lblmodule1
            // 
            this.lblmodule1.Location = new System.Drawing.Point(83, 66);
            this.lblmodule1.Name = "lblmodule1";
            this.lblmodule1.Size = new System.Drawing.Size(0, 13);
            this.lblmodule1.TabIndex = 11;
            // 
            // lblversion1
            // 
            this.lblversion1.Location = new System.Drawing.Point(83, 47);
            this.lblversion1.Name = "lblversion1";
            this.lblversion1.Size = new System.Drawing.Size(0, 13);
            this.lblversion1.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl5.Location = new System.Drawing.Point(-2, -1);
            this.labelControl5.MaximumSize = new System.Drawing.Size(318, 3);
            this.labelControl5.MinimumSize = new System.Drawing.Size(318, 1);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(318, 3);
            this.labelControl5.TabIndex = 13;
            // 
            // lbldatabase1
            // 
            this.lbldatabase1.Location = new System.Drawing.Point(83, 85);
            this.lbldatabase1.Name = "lbldatabase1";
            this.lbldatabase1.Size = new System.Drawing.Size(0, 13);
            this.lbldatabase1.TabIndex = 14;
            // 
            // lblServername
            // 
            this.lblServername.Location = new System.Drawing.Point(6, 123);
            this.lblServername.Name = "lblServername";
            this.lblServername.Size = new System.Drawing.Size(66, 13);
            this.lblServername.TabIndex = 15;
            this.lblServername.Text = "Server Name:";
            // 
            // lblExecutionTime
            // 
            this.lblExecutionTime.Location = new System.Drawing.Point(6, 142);
            this.lblExecutionTime.Name = "lblExecutionTime";
            this.lblExecutionTime.Size = new System.Drawing.Size(76, 13);
            this.lblExecutionTime.TabIndex = 16;
            this.lblExecutionTime.Text = "Execution Time:";
            // 
            // lblServerNameVal
            // 
            this.lblServerNameVal.Location = new System.Drawing.Point(83, 123);
            this.lblServerNameVal.Name = "lblServerNameVal";
            this.lblServerNameVal.Size = new System.Drawing.Size(0, 13);
            this.lblServerNameVal.TabIndex = 17;
            // 
            // lblExeTimeVal
            // 
            this.lblExeTimeVal.Location = new System.Drawing.Point(83, 142);
            this.lblExeTimeVal.Name = "lblExeTimeVal";
            this.lblExeTimeVal.Size = new System.Drawing.Size(0, 13);
            this.lblExeTimeVal.TabIndex = 18;
            // 
            // TestPlanInfo
            // 
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 178);
            this.Controls.Add(this.lblExeTimeVal);
            this.Controls.Add(this.lblServerNameVal);
            this.Controls.Add(this.lblExecutionTime);
            this.Controls.Add(this.lblServername);
            this.Controls.Add(this.lbldatabase1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lblversion1);
            this.Controls.Add(this.lblmodule1);
            this.Controls.Add(this.lblcreatdate1);
            this.Controls.Add(this.lblDataBase);
            this.Controls.Add(this.LblDate);
            this.Controls.Add(this.lblModuleName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TestPlanInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.TestPlanInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.LabelControl lblModuleName;
        private DevExpress.XtraEditors.LabelControl LblDate;
        private DevExpress.XtraEditors.LabelControl lblDataBase;
        private DevExpress.XtraEditors.LabelControl lblcreatdate1;
        private DevExpress.XtraEditors.LabelControl lblmodule1;
        private DevExpress.XtraEditors.LabelControl lblversion1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lbldatabase1;
        private DevExpress.XtraEditors.LabelControl lblServername;
        private DevExpress.XtraEditors.LabelControl lblExecutionTime;
        private DevExpress.XtraEditors.LabelControl lblServerNameVal;
        private DevExpress.XtraEditors.LabelControl lblExeTimeVal;

    }
}
