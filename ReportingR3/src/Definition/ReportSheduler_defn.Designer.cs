namespace Reporting.R3.Definition
{
    partial class ReportSheduler_defn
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkedCmbSchTo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbExportTyp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.timeEdit1 = new DevExpress.XtraEditors.TimeEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.panel_weekRecur = new DevExpress.XtraEditors.PanelControl();
            this.chkWk1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkWk2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkWk3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkWk4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkWk5 = new DevExpress.XtraEditors.CheckEdit();
            this.chkWk6 = new DevExpress.XtraEditors.CheckEdit();
            this.chkWk7 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panel_MonthlyRecur = new DevExpress.XtraEditors.PanelControl();
            this.radioGroup_monthly = new DevExpress.XtraEditors.RadioGroup();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbWeekofmonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMonth_weekdays = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panel_dailyrecur = new DevExpress.XtraEditors.PanelControl();
            this.radioGroup_daily = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCmbSchTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExportTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_weekRecur)).BeginInit();
            this.panel_weekRecur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWk1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWk2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWk3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWk4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWk5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWk6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWk7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_MonthlyRecur)).BeginInit();
            this.panel_MonthlyRecur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_monthly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeekofmonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth_weekdays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_dailyrecur)).BeginInit();
            this.panel_dailyrecur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_daily.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.panel_dailyrecur);
            this.groupControl1.Controls.Add(this.panel_MonthlyRecur);
            this.groupControl1.Controls.Add(this.panel_weekRecur);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.checkedCmbSchTo);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.cmbExportTyp);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.timeEdit1);
            this.groupControl1.Controls.Add(this.radioGroup1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(393, 290);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Schedule Configuration";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(208, 255);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 8;
            this.simpleButton2.Text = "Cancel";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(118, 254);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 7;
            this.simpleButton1.Text = "OK";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // checkedCmbSchTo
            // 
            this.checkedCmbSchTo.Location = new System.Drawing.Point(81, 225);
            this.checkedCmbSchTo.Name = "checkedCmbSchTo";
            this.checkedCmbSchTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedCmbSchTo.Size = new System.Drawing.Size(146, 20);
            this.checkedCmbSchTo.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 229);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Schedule To : ";
            // 
            // cmbExportTyp
            // 
            this.cmbExportTyp.Location = new System.Drawing.Point(81, 198);
            this.cmbExportTyp.Name = "cmbExportTyp";
            this.cmbExportTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbExportTyp.Size = new System.Drawing.Size(146, 20);
            this.cmbExportTyp.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 201);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Report Type : ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(46, 176);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Time :";
            // 
            // timeEdit1
            // 
            this.timeEdit1.EditValue = new System.DateTime(2011, 12, 16, 0, 0, 0, 0);
            this.timeEdit1.Location = new System.Drawing.Point(81, 173);
            this.timeEdit1.Name = "timeEdit1";
            this.timeEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEdit1.Size = new System.Drawing.Size(94, 20);
            this.timeEdit1.TabIndex = 1;
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "W";
            this.radioGroup1.Location = new System.Drawing.Point(12, 23);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("D", "Daily"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("W", "Weekly"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Monthly")});
            this.radioGroup1.Size = new System.Drawing.Size(354, 24);
            this.radioGroup1.TabIndex = 0;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // panel_weekRecur
            // 
            this.panel_weekRecur.Controls.Add(this.labelControl4);
            this.panel_weekRecur.Controls.Add(this.chkWk7);
            this.panel_weekRecur.Controls.Add(this.chkWk6);
            this.panel_weekRecur.Controls.Add(this.chkWk5);
            this.panel_weekRecur.Controls.Add(this.chkWk4);
            this.panel_weekRecur.Controls.Add(this.chkWk3);
            this.panel_weekRecur.Controls.Add(this.chkWk2);
            this.panel_weekRecur.Controls.Add(this.chkWk1);
            this.panel_weekRecur.Location = new System.Drawing.Point(12, 53);
            this.panel_weekRecur.Name = "panel_weekRecur";
            this.panel_weekRecur.Size = new System.Drawing.Size(345, 105);
            this.panel_weekRecur.TabIndex = 9;
            // 
            // chkWk1
            // 
            this.chkWk1.Location = new System.Drawing.Point(20, 38);
            this.chkWk1.Name = "chkWk1";
            this.chkWk1.Properties.Caption = "Sunday";
            this.chkWk1.Size = new System.Drawing.Size(75, 19);
            this.chkWk1.TabIndex = 0;
            // 
            // chkWk2
            // 
            this.chkWk2.EditValue = true;
            this.chkWk2.Location = new System.Drawing.Point(97, 39);
            this.chkWk2.Name = "chkWk2";
            this.chkWk2.Properties.Caption = "Monday";
            this.chkWk2.Size = new System.Drawing.Size(75, 19);
            this.chkWk2.TabIndex = 1;
            // 
            // chkWk3
            // 
            this.chkWk3.Location = new System.Drawing.Point(175, 39);
            this.chkWk3.Name = "chkWk3";
            this.chkWk3.Properties.Caption = "Tuesday";
            this.chkWk3.Size = new System.Drawing.Size(75, 19);
            this.chkWk3.TabIndex = 2;
            // 
            // chkWk4
            // 
            this.chkWk4.Location = new System.Drawing.Point(247, 39);
            this.chkWk4.Name = "chkWk4";
            this.chkWk4.Properties.Caption = "Wednesday";
            this.chkWk4.Size = new System.Drawing.Size(85, 19);
            this.chkWk4.TabIndex = 3;
            // 
            // chkWk5
            // 
            this.chkWk5.Location = new System.Drawing.Point(20, 68);
            this.chkWk5.Name = "chkWk5";
            this.chkWk5.Properties.Caption = "Thursday";
            this.chkWk5.Size = new System.Drawing.Size(75, 19);
            this.chkWk5.TabIndex = 4;
            // 
            // chkWk6
            // 
            this.chkWk6.Location = new System.Drawing.Point(97, 68);
            this.chkWk6.Name = "chkWk6";
            this.chkWk6.Properties.Caption = "Friday";
            this.chkWk6.Size = new System.Drawing.Size(75, 19);
            this.chkWk6.TabIndex = 5;
            // 
            // chkWk7
            // 
            this.chkWk7.Location = new System.Drawing.Point(175, 68);
            this.chkWk7.Name = "chkWk7";
            this.chkWk7.Properties.Caption = "Saturday";
            this.chkWk7.Size = new System.Drawing.Size(75, 19);
            this.chkWk7.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(119, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Recur every week(s) on:";
            // 
            // panel_MonthlyRecur
            // 
            this.panel_MonthlyRecur.Controls.Add(this.labelControl6);
            this.panel_MonthlyRecur.Controls.Add(this.cmbMonth_weekdays);
            this.panel_MonthlyRecur.Controls.Add(this.cmbWeekofmonth);
            this.panel_MonthlyRecur.Controls.Add(this.labelControl5);
            this.panel_MonthlyRecur.Controls.Add(this.spinEdit1);
            this.panel_MonthlyRecur.Controls.Add(this.radioGroup_monthly);
            this.panel_MonthlyRecur.Location = new System.Drawing.Point(385, 92);
            this.panel_MonthlyRecur.Name = "panel_MonthlyRecur";
            this.panel_MonthlyRecur.Size = new System.Drawing.Size(334, 95);
            this.panel_MonthlyRecur.TabIndex = 10;
            this.panel_MonthlyRecur.Visible = false;
            // 
            // radioGroup_monthly
            // 
            this.radioGroup_monthly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_monthly.Location = new System.Drawing.Point(2, 2);
            this.radioGroup_monthly.Name = "radioGroup_monthly";
            this.radioGroup_monthly.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup_monthly.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup_monthly.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("D", "Day"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "The")});
            this.radioGroup_monthly.Size = new System.Drawing.Size(330, 91);
            this.radioGroup_monthly.TabIndex = 0;
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(53, 17);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Properties.IsFloatValue = false;
            this.spinEdit1.Properties.Mask.EditMask = "N00";
            this.spinEdit1.Properties.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.spinEdit1.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit1.Size = new System.Drawing.Size(54, 20);
            this.spinEdit1.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(113, 20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(87, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "of every month(s)";
            // 
            // cmbWeekofmonth
            // 
            this.cmbWeekofmonth.EditValue = "First";
            this.cmbWeekofmonth.Location = new System.Drawing.Point(53, 57);
            this.cmbWeekofmonth.Name = "cmbWeekofmonth";
            this.cmbWeekofmonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWeekofmonth.Properties.Items.AddRange(new object[] {
            "First",
            "Second",
            "Third",
            "Fourth",
            "Last"});
            this.cmbWeekofmonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbWeekofmonth.Size = new System.Drawing.Size(76, 20);
            this.cmbWeekofmonth.TabIndex = 3;
            // 
            // cmbMonth_weekdays
            // 
            this.cmbMonth_weekdays.EditValue = "Monday";
            this.cmbMonth_weekdays.Location = new System.Drawing.Point(135, 57);
            this.cmbMonth_weekdays.Name = "cmbMonth_weekdays";
            this.cmbMonth_weekdays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonth_weekdays.Properties.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.cmbMonth_weekdays.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMonth_weekdays.Size = new System.Drawing.Size(95, 20);
            this.cmbMonth_weekdays.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(236, 60);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(87, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "of every month(s)";
            // 
            // panel_dailyrecur
            // 
            this.panel_dailyrecur.Controls.Add(this.radioGroup_daily);
            this.panel_dailyrecur.Location = new System.Drawing.Point(385, 201);
            this.panel_dailyrecur.Name = "panel_dailyrecur";
            this.panel_dailyrecur.Size = new System.Drawing.Size(334, 77);
            this.panel_dailyrecur.TabIndex = 11;
            this.panel_dailyrecur.Visible = false;
            // 
            // radioGroup_daily
            // 
            this.radioGroup_daily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_daily.Location = new System.Drawing.Point(2, 2);
            this.radioGroup_daily.Name = "radioGroup_daily";
            this.radioGroup_daily.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup_daily.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup_daily.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ED", "Every day(s)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("WD", "Every weekday")});
            this.radioGroup_daily.Size = new System.Drawing.Size(330, 73);
            this.radioGroup_daily.TabIndex = 0;
            // 
            // ReportSheduler_defn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 290);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ReportSheduler_defn";
            this.Text = "Report Sheduler";
            this.Load += new System.EventHandler(this.ReportSheduler_defn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCmbSchTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExportTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_weekRecur)).EndInit();
            this.panel_weekRecur.ResumeLayout(false);
            this.panel_weekRecur.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWk1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWk2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWk3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWk4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWk5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWk6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWk7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_MonthlyRecur)).EndInit();
            this.panel_MonthlyRecur.ResumeLayout(false);
            this.panel_MonthlyRecur.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_monthly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeekofmonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth_weekdays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_dailyrecur)).EndInit();
            this.panel_dailyrecur.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_daily.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedCmbSchTo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbExportTyp;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TimeEdit timeEdit1;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.PanelControl panel_MonthlyRecur;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWeekofmonth;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.RadioGroup radioGroup_monthly;
        private DevExpress.XtraEditors.PanelControl panel_weekRecur;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkWk7;
        private DevExpress.XtraEditors.CheckEdit chkWk6;
        private DevExpress.XtraEditors.CheckEdit chkWk5;
        private DevExpress.XtraEditors.CheckEdit chkWk4;
        private DevExpress.XtraEditors.CheckEdit chkWk3;
        private DevExpress.XtraEditors.CheckEdit chkWk2;
        private DevExpress.XtraEditors.CheckEdit chkWk1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth_weekdays;
        private DevExpress.XtraEditors.PanelControl panel_dailyrecur;
        private DevExpress.XtraEditors.RadioGroup radioGroup_daily;
    }
}
