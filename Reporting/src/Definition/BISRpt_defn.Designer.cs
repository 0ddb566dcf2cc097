namespace Reporting.Definition
{
    partial class BISRpt_defn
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
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("User Association");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("OLAP Report");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("SQL Gadgets");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Query Registration");
            this.grp_defn = new System.Windows.Forms.GroupBox();
            this.cmb_header = new System.Windows.Forms.ComboBox();
            this.txt_mod_dt = new System.Windows.Forms.TextBox();
            this.txt_mod_by = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_footer_sub = new System.Windows.Forms.TextBox();
            this.txt_header_sub = new System.Windows.Forms.TextBox();
            this.txt_cmp_header3 = new System.Windows.Forms.TextBox();
            this.txt_cmp_header2 = new System.Windows.Forms.TextBox();
            this.txt_cmp_header1 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btn_help_dialg = new System.Windows.Forms.Button();
            this.txt_crtd_dt = new System.Windows.Forms.TextBox();
            this.txt_crtd_by = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbRptTyp = new System.Windows.Forms.ComboBox();
            this.txt_rpt_help = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_rptID = new System.Windows.Forms.TextBox();
            this.cmb_module = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_rpt_rmks = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_rpt_desc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_rpt_nam = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grp_param = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtGrpBy = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtSparse = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtAvg = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.cmbYearTyp = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label22 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbEntity1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbEntity2 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbEntity3 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbEntity4 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbEntity5 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_parm1 = new System.Windows.Forms.TextBox();
            this.txt_parm2 = new System.Windows.Forms.TextBox();
            this.txt_parm3 = new System.Windows.Forms.TextBox();
            this.txt_parm4 = new System.Windows.Forms.TextBox();
            this.txt_parm5 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbPtyp1 = new System.Windows.Forms.ComboBox();
            this.cmbPtyp2 = new System.Windows.Forms.ComboBox();
            this.cmbPtyp3 = new System.Windows.Forms.ComboBox();
            this.cmbPtyp4 = new System.Windows.Forms.ComboBox();
            this.cmbPtyp5 = new System.Windows.Forms.ComboBox();
            this.chkPfix1 = new System.Windows.Forms.CheckBox();
            this.chkPfix2 = new System.Windows.Forms.CheckBox();
            this.chkPfix3 = new System.Windows.Forms.CheckBox();
            this.chkPfix4 = new System.Windows.Forms.CheckBox();
            this.chkPfix5 = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab_defn = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.richTxtMDX = new System.Windows.Forms.RichTextBox();
            this.tab_users = new System.Windows.Forms.TabPage();
            this.tvUser = new System.Windows.Forms.TreeView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.grp_defn.SuspendLayout();
            this.grp_param.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tab_defn.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tab_users.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_defn
            // 
            this.grp_defn.Controls.Add(this.cmb_header);
            this.grp_defn.Controls.Add(this.txt_mod_dt);
            this.grp_defn.Controls.Add(this.txt_mod_by);
            this.grp_defn.Controls.Add(this.label25);
            this.grp_defn.Controls.Add(this.label26);
            this.grp_defn.Controls.Add(this.txt_footer_sub);
            this.grp_defn.Controls.Add(this.txt_header_sub);
            this.grp_defn.Controls.Add(this.txt_cmp_header3);
            this.grp_defn.Controls.Add(this.txt_cmp_header2);
            this.grp_defn.Controls.Add(this.txt_cmp_header1);
            this.grp_defn.Controls.Add(this.label24);
            this.grp_defn.Controls.Add(this.label23);
            this.grp_defn.Controls.Add(this.label15);
            this.grp_defn.Controls.Add(this.label13);
            this.grp_defn.Controls.Add(this.btn_help_dialg);
            this.grp_defn.Controls.Add(this.txt_crtd_dt);
            this.grp_defn.Controls.Add(this.txt_crtd_by);
            this.grp_defn.Controls.Add(this.label16);
            this.grp_defn.Controls.Add(this.cmbRptTyp);
            this.grp_defn.Controls.Add(this.txt_rpt_help);
            this.grp_defn.Controls.Add(this.label14);
            this.grp_defn.Controls.Add(this.label12);
            this.grp_defn.Controls.Add(this.txt_rptID);
            this.grp_defn.Controls.Add(this.cmb_module);
            this.grp_defn.Controls.Add(this.label6);
            this.grp_defn.Controls.Add(this.label5);
            this.grp_defn.Controls.Add(this.label4);
            this.grp_defn.Controls.Add(this.txt_rpt_rmks);
            this.grp_defn.Controls.Add(this.label3);
            this.grp_defn.Controls.Add(this.txt_rpt_desc);
            this.grp_defn.Controls.Add(this.label2);
            this.grp_defn.Controls.Add(this.txt_rpt_nam);
            this.grp_defn.Controls.Add(this.label1);
            this.grp_defn.Location = new System.Drawing.Point(9, 4);
            this.grp_defn.Name = "grp_defn";
            this.grp_defn.Size = new System.Drawing.Size(650, 318);
            this.grp_defn.TabIndex = 0;
            this.grp_defn.TabStop = false;
            this.grp_defn.Text = "Report Definition";
            // 
            // cmb_header
            // 
            this.cmb_header.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_header.FormattingEnabled = true;
            this.cmb_header.Location = new System.Drawing.Point(123, 163);
            this.cmb_header.Name = "cmb_header";
            this.cmb_header.Size = new System.Drawing.Size(146, 21);
            this.cmb_header.TabIndex = 35;
            // 
            // txt_mod_dt
            // 
            this.txt_mod_dt.Location = new System.Drawing.Point(328, 136);
            this.txt_mod_dt.Name = "txt_mod_dt";
            this.txt_mod_dt.ReadOnly = true;
            this.txt_mod_dt.Size = new System.Drawing.Size(119, 21);
            this.txt_mod_dt.TabIndex = 34;
            // 
            // txt_mod_by
            // 
            this.txt_mod_by.Location = new System.Drawing.Point(98, 135);
            this.txt_mod_by.Name = "txt_mod_by";
            this.txt_mod_by.ReadOnly = true;
            this.txt_mod_by.Size = new System.Drawing.Size(121, 21);
            this.txt_mod_by.TabIndex = 33;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(236, 137);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(73, 13);
            this.label25.TabIndex = 32;
            this.label25.Text = "Modified Date";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(7, 137);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(62, 13);
            this.label26.TabIndex = 31;
            this.label26.Text = "Modified By";
            // 
            // txt_footer_sub
            // 
            this.txt_footer_sub.Location = new System.Drawing.Point(123, 282);
            this.txt_footer_sub.Name = "txt_footer_sub";
            this.txt_footer_sub.Size = new System.Drawing.Size(413, 21);
            this.txt_footer_sub.TabIndex = 30;
            // 
            // txt_header_sub
            // 
            this.txt_header_sub.Location = new System.Drawing.Point(123, 258);
            this.txt_header_sub.Name = "txt_header_sub";
            this.txt_header_sub.Size = new System.Drawing.Size(413, 21);
            this.txt_header_sub.TabIndex = 29;
            // 
            // txt_cmp_header3
            // 
            this.txt_cmp_header3.Location = new System.Drawing.Point(123, 233);
            this.txt_cmp_header3.Name = "txt_cmp_header3";
            this.txt_cmp_header3.Size = new System.Drawing.Size(413, 21);
            this.txt_cmp_header3.TabIndex = 28;
            // 
            // txt_cmp_header2
            // 
            this.txt_cmp_header2.Location = new System.Drawing.Point(123, 211);
            this.txt_cmp_header2.Name = "txt_cmp_header2";
            this.txt_cmp_header2.Size = new System.Drawing.Size(413, 21);
            this.txt_cmp_header2.TabIndex = 27;
            // 
            // txt_cmp_header1
            // 
            this.txt_cmp_header1.Location = new System.Drawing.Point(123, 188);
            this.txt_cmp_header1.Name = "txt_cmp_header1";
            this.txt_cmp_header1.Size = new System.Drawing.Size(413, 21);
            this.txt_cmp_header1.TabIndex = 26;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 283);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(103, 13);
            this.label24.TabIndex = 24;
            this.label24.Text = "Footer Subject Text";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(7, 259);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(106, 13);
            this.label23.TabIndex = 23;
            this.label23.Text = "Header Subject Text";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 189);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(115, 13);
            this.label15.TabIndex = 22;
            this.label15.Text = "Company Header Text";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 166);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(78, 13);
            this.label13.TabIndex = 21;
            this.label13.Text = "Report Header";
            // 
            // btn_help_dialg
            // 
            this.btn_help_dialg.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_help_dialg.Location = new System.Drawing.Point(512, 89);
            this.btn_help_dialg.Margin = new System.Windows.Forms.Padding(2);
            this.btn_help_dialg.Name = "btn_help_dialg";
            this.btn_help_dialg.Size = new System.Drawing.Size(17, 19);
            this.btn_help_dialg.TabIndex = 20;
            this.btn_help_dialg.Text = "..";
            this.btn_help_dialg.UseVisualStyleBackColor = true;
            this.btn_help_dialg.Click += new System.EventHandler(this.btn_help_dialg_Click);
            // 
            // txt_crtd_dt
            // 
            this.txt_crtd_dt.Location = new System.Drawing.Point(328, 114);
            this.txt_crtd_dt.Name = "txt_crtd_dt";
            this.txt_crtd_dt.ReadOnly = true;
            this.txt_crtd_dt.Size = new System.Drawing.Size(119, 21);
            this.txt_crtd_dt.TabIndex = 19;
            // 
            // txt_crtd_by
            // 
            this.txt_crtd_by.Location = new System.Drawing.Point(98, 113);
            this.txt_crtd_by.Name = "txt_crtd_by";
            this.txt_crtd_by.ReadOnly = true;
            this.txt_crtd_by.Size = new System.Drawing.Size(121, 21);
            this.txt_crtd_by.TabIndex = 18;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(236, 115);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "Created Date";
            // 
            // cmbRptTyp
            // 
            this.cmbRptTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRptTyp.FormattingEnabled = true;
            this.cmbRptTyp.Items.AddRange(new object[] {
            "OLAP",
            "SQL"});
            this.cmbRptTyp.Location = new System.Drawing.Point(98, 41);
            this.cmbRptTyp.Name = "cmbRptTyp";
            this.cmbRptTyp.Size = new System.Drawing.Size(121, 21);
            this.cmbRptTyp.TabIndex = 16;
            // 
            // txt_rpt_help
            // 
            this.txt_rpt_help.Location = new System.Drawing.Point(98, 89);
            this.txt_rpt_help.Name = "txt_rpt_help";
            this.txt_rpt_help.Size = new System.Drawing.Size(413, 21);
            this.txt_rpt_help.TabIndex = 15;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 88);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "Report Help";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 42);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "Report Type";
            // 
            // txt_rptID
            // 
            this.txt_rptID.Location = new System.Drawing.Point(98, 18);
            this.txt_rptID.Name = "txt_rptID";
            this.txt_rptID.ReadOnly = true;
            this.txt_rptID.Size = new System.Drawing.Size(121, 21);
            this.txt_rptID.TabIndex = 10;
            // 
            // cmb_module
            // 
            this.cmb_module.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_module.FormattingEnabled = true;
            this.cmb_module.Location = new System.Drawing.Point(98, 64);
            this.cmb_module.Name = "cmb_module";
            this.cmb_module.Size = new System.Drawing.Size(121, 21);
            this.cmb_module.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Report ID";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Created By";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Report Module";
            // 
            // txt_rpt_rmks
            // 
            this.txt_rpt_rmks.Location = new System.Drawing.Point(332, 66);
            this.txt_rpt_rmks.Name = "txt_rpt_rmks";
            this.txt_rpt_rmks.Size = new System.Drawing.Size(179, 21);
            this.txt_rpt_rmks.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(235, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Report Remarks";
            // 
            // txt_rpt_desc
            // 
            this.txt_rpt_desc.Location = new System.Drawing.Point(332, 42);
            this.txt_rpt_desc.Name = "txt_rpt_desc";
            this.txt_rpt_desc.Size = new System.Drawing.Size(179, 21);
            this.txt_rpt_desc.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(235, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Report Description";
            // 
            // txt_rpt_nam
            // 
            this.txt_rpt_nam.Location = new System.Drawing.Point(333, 18);
            this.txt_rpt_nam.Name = "txt_rpt_nam";
            this.txt_rpt_nam.Size = new System.Drawing.Size(179, 21);
            this.txt_rpt_nam.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(236, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Report Name";
            // 
            // grp_param
            // 
            this.grp_param.Controls.Add(this.label35);
            this.grp_param.Controls.Add(this.txtGrpBy);
            this.grp_param.Controls.Add(this.label34);
            this.grp_param.Controls.Add(this.txtSparse);
            this.grp_param.Controls.Add(this.label33);
            this.grp_param.Controls.Add(this.txtAvg);
            this.grp_param.Controls.Add(this.label32);
            this.grp_param.Controls.Add(this.txtTotal);
            this.grp_param.Controls.Add(this.cmbYearTyp);
            this.grp_param.Controls.Add(this.label17);
            this.grp_param.Controls.Add(this.tableLayoutPanel1);
            this.grp_param.Location = new System.Drawing.Point(10, 328);
            this.grp_param.Name = "grp_param";
            this.grp_param.Size = new System.Drawing.Size(649, 282);
            this.grp_param.TabIndex = 1;
            this.grp_param.TabStop = false;
            this.grp_param.Text = "Report Parameters";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(194, 19);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(51, 13);
            this.label35.TabIndex = 44;
            this.label35.Text = "Group By";
            // 
            // txtGrpBy
            // 
            this.txtGrpBy.Location = new System.Drawing.Point(245, 16);
            this.txtGrpBy.Name = "txtGrpBy";
            this.txtGrpBy.Size = new System.Drawing.Size(100, 21);
            this.txtGrpBy.TabIndex = 43;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(360, 45);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(40, 13);
            this.label34.TabIndex = 42;
            this.label34.Text = "Sparse";
            // 
            // txtSparse
            // 
            this.txtSparse.Location = new System.Drawing.Point(415, 42);
            this.txtSparse.Name = "txtSparse";
            this.txtSparse.Size = new System.Drawing.Size(100, 21);
            this.txtSparse.TabIndex = 41;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(192, 45);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 13);
            this.label33.TabIndex = 40;
            this.label33.Text = "Average";
            // 
            // txtAvg
            // 
            this.txtAvg.Location = new System.Drawing.Point(245, 42);
            this.txtAvg.Name = "txtAvg";
            this.txtAvg.Size = new System.Drawing.Size(100, 21);
            this.txtAvg.TabIndex = 39;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(11, 45);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(36, 13);
            this.label32.TabIndex = 38;
            this.label32.Text = "Totals";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(81, 42);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 21);
            this.txtTotal.TabIndex = 35;
            // 
            // cmbYearTyp
            // 
            this.cmbYearTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYearTyp.FormattingEnabled = true;
            this.cmbYearTyp.Location = new System.Drawing.Point(79, 17);
            this.cmbYearTyp.Name = "cmbYearTyp";
            this.cmbYearTyp.Size = new System.Drawing.Size(105, 21);
            this.cmbYearTyp.TabIndex = 33;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "User Date :";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 161F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 221F));
            this.tableLayoutPanel1.Controls.Add(this.label22, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbEntity1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbEntity2, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbEntity3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbEntity4, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbEntity5, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label19, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label20, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label21, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt_parm1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt_parm2, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt_parm3, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt_parm4, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt_parm5, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label28, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.label29, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.label30, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label31, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.label27, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.cmbPtyp1, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbPtyp2, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbPtyp3, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.cmbPtyp4, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.cmbPtyp5, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.chkPfix1, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkPfix2, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.chkPfix3, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkPfix4, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.chkPfix5, 4, 7);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 65);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(521, 210);
            this.tableLayoutPanel1.TabIndex = 31;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(4, 186);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(46, 13);
            this.label22.TabIndex = 35;
            this.label22.Text = "Param 5";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Entity Selection 1";
            // 
            // cmbEntity1
            // 
            this.cmbEntity1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntity1.FormattingEnabled = true;
            this.cmbEntity1.Location = new System.Drawing.Point(115, 4);
            this.cmbEntity1.Name = "cmbEntity1";
            this.cmbEntity1.Size = new System.Drawing.Size(121, 21);
            this.cmbEntity1.TabIndex = 26;
            this.cmbEntity1.Tag = "1";
            this.cmbEntity1.SelectedIndexChanged += new System.EventHandler(this.cmbEntity1_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(277, 1);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Entity Selection 2";
            // 
            // cmbEntity2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmbEntity2, 2);
            this.cmbEntity2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntity2.FormattingEnabled = true;
            this.cmbEntity2.Location = new System.Drawing.Point(377, 4);
            this.cmbEntity2.Name = "cmbEntity2";
            this.cmbEntity2.Size = new System.Drawing.Size(121, 21);
            this.cmbEntity2.TabIndex = 27;
            this.cmbEntity2.Tag = "2";
            this.cmbEntity2.SelectedIndexChanged += new System.EventHandler(this.cmbEntity1_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Entity Selection 3";
            // 
            // cmbEntity3
            // 
            this.cmbEntity3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntity3.FormattingEnabled = true;
            this.cmbEntity3.Location = new System.Drawing.Point(115, 32);
            this.cmbEntity3.Name = "cmbEntity3";
            this.cmbEntity3.Size = new System.Drawing.Size(121, 21);
            this.cmbEntity3.TabIndex = 28;
            this.cmbEntity3.Tag = "3";
            this.cmbEntity3.SelectedIndexChanged += new System.EventHandler(this.cmbEntity1_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(277, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Entity Selection 4";
            // 
            // cmbEntity4
            // 
            this.cmbEntity4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntity4.FormattingEnabled = true;
            this.cmbEntity4.Location = new System.Drawing.Point(377, 32);
            this.cmbEntity4.Name = "cmbEntity4";
            this.cmbEntity4.Size = new System.Drawing.Size(121, 21);
            this.cmbEntity4.TabIndex = 29;
            this.cmbEntity4.Tag = "4";
            this.cmbEntity4.SelectedIndexChanged += new System.EventHandler(this.cmbEntity1_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "Entity Selection 5";
            // 
            // cmbEntity5
            // 
            this.cmbEntity5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntity5.FormattingEnabled = true;
            this.cmbEntity5.Location = new System.Drawing.Point(115, 60);
            this.cmbEntity5.Name = "cmbEntity5";
            this.cmbEntity5.Size = new System.Drawing.Size(121, 21);
            this.cmbEntity5.TabIndex = 30;
            this.cmbEntity5.Tag = "5";
            this.cmbEntity5.SelectedIndexChanged += new System.EventHandler(this.cmbEntity1_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 85);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 13);
            this.label18.TabIndex = 31;
            this.label18.Text = "Param 1";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 111);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(46, 13);
            this.label19.TabIndex = 32;
            this.label19.Text = "Param 2";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 136);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(46, 13);
            this.label20.TabIndex = 33;
            this.label20.Text = "Param 3";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(4, 161);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(46, 13);
            this.label21.TabIndex = 34;
            this.label21.Text = "Param 4";
            // 
            // txt_parm1
            // 
            this.txt_parm1.Location = new System.Drawing.Point(115, 88);
            this.txt_parm1.Name = "txt_parm1";
            this.txt_parm1.Size = new System.Drawing.Size(131, 21);
            this.txt_parm1.TabIndex = 36;
            // 
            // txt_parm2
            // 
            this.txt_parm2.Location = new System.Drawing.Point(115, 114);
            this.txt_parm2.Name = "txt_parm2";
            this.txt_parm2.Size = new System.Drawing.Size(131, 21);
            this.txt_parm2.TabIndex = 37;
            // 
            // txt_parm3
            // 
            this.txt_parm3.Location = new System.Drawing.Point(115, 139);
            this.txt_parm3.Name = "txt_parm3";
            this.txt_parm3.Size = new System.Drawing.Size(131, 21);
            this.txt_parm3.TabIndex = 38;
            // 
            // txt_parm4
            // 
            this.txt_parm4.Location = new System.Drawing.Point(115, 164);
            this.txt_parm4.Name = "txt_parm4";
            this.txt_parm4.Size = new System.Drawing.Size(131, 21);
            this.txt_parm4.TabIndex = 39;
            // 
            // txt_parm5
            // 
            this.txt_parm5.Location = new System.Drawing.Point(115, 189);
            this.txt_parm5.Name = "txt_parm5";
            this.txt_parm5.Size = new System.Drawing.Size(131, 21);
            this.txt_parm5.TabIndex = 40;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(277, 111);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(31, 13);
            this.label28.TabIndex = 42;
            this.label28.Text = "Type";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(277, 161);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(31, 13);
            this.label29.TabIndex = 43;
            this.label29.Text = "Type";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(277, 85);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(31, 13);
            this.label30.TabIndex = 44;
            this.label30.Text = "Type";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(277, 136);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(31, 13);
            this.label31.TabIndex = 45;
            this.label31.Text = "Type";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(277, 186);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(31, 13);
            this.label27.TabIndex = 41;
            this.label27.Text = "Type";
            // 
            // cmbPtyp1
            // 
            this.cmbPtyp1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPtyp1.FormattingEnabled = true;
            this.cmbPtyp1.Location = new System.Drawing.Point(377, 88);
            this.cmbPtyp1.Name = "cmbPtyp1";
            this.cmbPtyp1.Size = new System.Drawing.Size(121, 21);
            this.cmbPtyp1.TabIndex = 46;
            // 
            // cmbPtyp2
            // 
            this.cmbPtyp2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPtyp2.FormattingEnabled = true;
            this.cmbPtyp2.Location = new System.Drawing.Point(377, 114);
            this.cmbPtyp2.Name = "cmbPtyp2";
            this.cmbPtyp2.Size = new System.Drawing.Size(121, 21);
            this.cmbPtyp2.TabIndex = 47;
            // 
            // cmbPtyp3
            // 
            this.cmbPtyp3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPtyp3.FormattingEnabled = true;
            this.cmbPtyp3.Location = new System.Drawing.Point(377, 139);
            this.cmbPtyp3.Name = "cmbPtyp3";
            this.cmbPtyp3.Size = new System.Drawing.Size(121, 21);
            this.cmbPtyp3.TabIndex = 48;
            // 
            // cmbPtyp4
            // 
            this.cmbPtyp4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPtyp4.FormattingEnabled = true;
            this.cmbPtyp4.Location = new System.Drawing.Point(377, 164);
            this.cmbPtyp4.Name = "cmbPtyp4";
            this.cmbPtyp4.Size = new System.Drawing.Size(121, 21);
            this.cmbPtyp4.TabIndex = 49;
            // 
            // cmbPtyp5
            // 
            this.cmbPtyp5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPtyp5.FormattingEnabled = true;
            this.cmbPtyp5.Location = new System.Drawing.Point(377, 189);
            this.cmbPtyp5.Name = "cmbPtyp5";
            this.cmbPtyp5.Size = new System.Drawing.Size(121, 21);
            this.cmbPtyp5.TabIndex = 50;
            // 
            // chkPfix1
            // 
            this.chkPfix1.AutoSize = true;
            this.chkPfix1.Location = new System.Drawing.Point(538, 88);
            this.chkPfix1.Name = "chkPfix1";
            this.chkPfix1.Size = new System.Drawing.Size(61, 17);
            this.chkPfix1.TabIndex = 51;
            this.chkPfix1.Text = "IsFixed";
            this.chkPfix1.UseVisualStyleBackColor = true;
            // 
            // chkPfix2
            // 
            this.chkPfix2.AutoSize = true;
            this.chkPfix2.Location = new System.Drawing.Point(538, 114);
            this.chkPfix2.Name = "chkPfix2";
            this.chkPfix2.Size = new System.Drawing.Size(61, 17);
            this.chkPfix2.TabIndex = 52;
            this.chkPfix2.Text = "IsFixed";
            this.chkPfix2.UseVisualStyleBackColor = true;
            // 
            // chkPfix3
            // 
            this.chkPfix3.AutoSize = true;
            this.chkPfix3.Location = new System.Drawing.Point(538, 139);
            this.chkPfix3.Name = "chkPfix3";
            this.chkPfix3.Size = new System.Drawing.Size(61, 17);
            this.chkPfix3.TabIndex = 53;
            this.chkPfix3.Text = "IsFixed";
            this.chkPfix3.UseVisualStyleBackColor = true;
            // 
            // chkPfix4
            // 
            this.chkPfix4.AutoSize = true;
            this.chkPfix4.Location = new System.Drawing.Point(538, 164);
            this.chkPfix4.Name = "chkPfix4";
            this.chkPfix4.Size = new System.Drawing.Size(61, 17);
            this.chkPfix4.TabIndex = 54;
            this.chkPfix4.Text = "IsFixed";
            this.chkPfix4.UseVisualStyleBackColor = true;
            // 
            // chkPfix5
            // 
            this.chkPfix5.AutoSize = true;
            this.chkPfix5.Location = new System.Drawing.Point(538, 189);
            this.chkPfix5.Name = "chkPfix5";
            this.chkPfix5.Size = new System.Drawing.Size(61, 17);
            this.chkPfix5.TabIndex = 55;
            this.chkPfix5.Text = "IsFixed";
            this.chkPfix5.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(9, 610);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tab_defn);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tab_users);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(776, 659);
            this.tabControl1.TabIndex = 3;
            // 
            // tab_defn
            // 
            this.tab_defn.AutoScroll = true;
            this.tab_defn.Controls.Add(this.grp_defn);
            this.tab_defn.Controls.Add(this.btnSave);
            this.tab_defn.Controls.Add(this.grp_param);
            this.tab_defn.Location = new System.Drawing.Point(4, 22);
            this.tab_defn.Name = "tab_defn";
            this.tab_defn.Padding = new System.Windows.Forms.Padding(3);
            this.tab_defn.Size = new System.Drawing.Size(768, 633);
            this.tab_defn.TabIndex = 0;
            this.tab_defn.Text = "Definition";
            this.tab_defn.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.richTxtMDX);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(768, 633);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "MDX/SQL Query";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // richTxtMDX
            // 
            this.richTxtMDX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTxtMDX.Location = new System.Drawing.Point(8, 6);
            this.richTxtMDX.Name = "richTxtMDX";
            this.richTxtMDX.Size = new System.Drawing.Size(757, 562);
            this.richTxtMDX.TabIndex = 0;
            this.richTxtMDX.Text = "";
            // 
            // tab_users
            // 
            this.tab_users.Controls.Add(this.tvUser);
            this.tab_users.Location = new System.Drawing.Point(4, 22);
            this.tab_users.Name = "tab_users";
            this.tab_users.Size = new System.Drawing.Size(768, 633);
            this.tab_users.TabIndex = 2;
            this.tab_users.Text = "Associate Users";
            this.tab_users.UseVisualStyleBackColor = true;
            // 
            // tvUser
            // 
            this.tvUser.CheckBoxes = true;
            this.tvUser.Location = new System.Drawing.Point(3, 3);
            this.tvUser.Name = "tvUser";
            treeNode3.Name = "Node0";
            treeNode3.Tag = "x";
            treeNode3.Text = "User Association";
            this.tvUser.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.tvUser.Size = new System.Drawing.Size(284, 622);
            this.tvUser.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(993, 659);
            this.splitContainer1.SplitterDistance = 213;
            this.splitContainer1.TabIndex = 4;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode4.Name = "Node0";
            treeNode4.Tag = "C";
            treeNode4.Text = "OLAP Report";
            treeNode5.Name = "Node0";
            treeNode5.Tag = "G";
            treeNode5.Text = "SQL Gadgets";
            treeNode6.Name = "Node0";
            treeNode6.Tag = "Q";
            treeNode6.Text = "Query Registration";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5,
            treeNode6});
            this.treeView1.Size = new System.Drawing.Size(213, 659);
            this.treeView1.TabIndex = 0;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // BISRpt_defn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 659);
            this.Controls.Add(this.splitContainer1);
            this.Name = "BISRpt_defn";
            this.Text = "Report Definition";
            this.Load += new System.EventHandler(this.frm_defn_Load);
            this.grp_defn.ResumeLayout(false);
            this.grp_defn.PerformLayout();
            this.grp_param.ResumeLayout(false);
            this.grp_param.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tab_defn.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tab_users.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grp_defn;
        private System.Windows.Forms.GroupBox grp_param;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_rpt_rmks;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_rpt_desc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_rpt_nam;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_rptID;
        private System.Windows.Forms.ComboBox cmb_module;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tab_defn;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.RichTextBox richTxtMDX;
        private System.Windows.Forms.ComboBox cmbEntity5;
        private System.Windows.Forms.ComboBox cmbEntity4;
        private System.Windows.Forms.ComboBox cmbEntity3;
        private System.Windows.Forms.ComboBox cmbEntity2;
        private System.Windows.Forms.ComboBox cmbEntity1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ComboBox cmbYearTyp;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbRptTyp;
        private System.Windows.Forms.TextBox txt_rpt_help;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_crtd_dt;
        private System.Windows.Forms.TextBox txt_crtd_by;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btn_help_dialg;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txt_parm1;
        private System.Windows.Forms.TextBox txt_parm2;
        private System.Windows.Forms.TextBox txt_parm3;
        private System.Windows.Forms.TextBox txt_parm4;
        private System.Windows.Forms.TextBox txt_parm5;
        private System.Windows.Forms.TextBox txt_footer_sub;
        private System.Windows.Forms.TextBox txt_header_sub;
        private System.Windows.Forms.TextBox txt_cmp_header3;
        private System.Windows.Forms.TextBox txt_cmp_header2;
        private System.Windows.Forms.TextBox txt_cmp_header1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_mod_dt;
        private System.Windows.Forms.TextBox txt_mod_by;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmb_header;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cmbPtyp1;
        private System.Windows.Forms.ComboBox cmbPtyp2;
        private System.Windows.Forms.ComboBox cmbPtyp3;
        private System.Windows.Forms.ComboBox cmbPtyp4;
        private System.Windows.Forms.ComboBox cmbPtyp5;
        private System.Windows.Forms.CheckBox chkPfix1;
        private System.Windows.Forms.CheckBox chkPfix2;
        private System.Windows.Forms.CheckBox chkPfix3;
        private System.Windows.Forms.CheckBox chkPfix4;
        private System.Windows.Forms.CheckBox chkPfix5;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtGrpBy;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtSparse;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtAvg;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.TabPage tab_users;
        private System.Windows.Forms.TreeView tvUser;
    }
}
