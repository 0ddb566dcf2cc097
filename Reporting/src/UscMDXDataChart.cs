/*
 * Shows multidimensional query results as a chart inside a WinForms user control, with options for
 * the category dimension, the chart type, which series to show, a top-N cut, and 3D or zoom
 * display. The constructor copies the result table, removes the columns listed as totals and the
 * row just after the header rows, and fills the dimension list. The Load handler fills the
 * chart-type list and the series checklist, then selects the first dimension, which draws the
 * first chart. Changing the dimension, toggling Show All or pressing GO runs CreateData and then
 * loadChart. CreateData builds MainDT from the header rows and ValDT from the sorted data rows
 * plus an optional Others row, and loadChart plots ValDT's checked columns. Cell text is generally
 * cut at the first '^' before use.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Reporting
{
    public class UscMDXDataChart : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Ax0_hrcy is used as the count of header rows at the top of the table, and Ax1_hrcy as
        /// the count of leading dimension columns; value columns start at position Ax1_hrcy.
        /// </summary>
        private int Ax0_hrcy = 0, Ax1_hrcy = 0;
        private string _DefaultChart = "Column";
        /// <summary>
        /// Index of the dimension column whose text becomes each point's X value and the axis
        /// title; CreateData sets it from cmbDim.
        /// </summary>
        private int curr_dim = 0;
        /// <summary>
        /// data is the working copy with total columns and one row removed; MainDT holds the header
        /// rows kept by CreateData, and ValDT holds the rows loadChart plots.
        /// </summary>
        private DataTable data, MainDT, ValDT;
        /// <summary>
        /// Top-N cut that CreateData applies when Show All is off; GO replaces it with the value in
        /// txtMaxRow.
        /// </summary>
        private int Max_row = 5;
        /// <summary>
        /// Number of leading value columns that Load pre-checks in the series list.
        /// </summary>
        private int Max_series = 4;
        /// <summary>
        /// Count of total columns actually removed in the constructor; CreateData adds it to a
        /// column position to build the Column_N name it sorts and sums on.
        /// </summary>
        private int totalColCnt = 0;
        private System.Collections.Generic.List<string> list_rowParam = null;
        private System.Collections.Generic.List<string> list_series = null;

        /// <summary>
        /// With a null DataSet the control shows a message and leaves data null, so Load stops
        /// after filling the chart-type list. Otherwise the DataSet must hold MdxTable and
        /// ParamTable, whose first row gives the header-row count, the dimension-column count and a
        /// '/'-separated list of total column indexes; a missing table or a non-numeric count
        /// throws out of the constructor.
        /// </summary>
        public UscMDXDataChart(DataSet _data)
        {
            this.InitializeComponent();
            if (_data != null)
            {
                // Shows the default top-N of 5, so GO starts from the same value as Max_row.
                this.txtMaxRow.Text = "5";
                this.data = _data.Tables["MdxTable"].Copy();
                this.Ax0_hrcy = int.Parse(_data.Tables["ParamTable"].Rows[0]["Col_dim"].ToString().Trim());
                this.Ax1_hrcy = int.Parse(_data.Tables["ParamTable"].Rows[0]["Row_dim"].ToString().Trim());
                ArrayList arrayList = new ArrayList();
                // Entries are column indexes into the original MdxTable; for example "3/7/" gives
                // 3, 7 and an empty entry, which the loop below skips.
                arrayList.AddRange(_data.Tables["ParamTable"].Rows[0]["Arr_TotalColNo"].ToString().Split(new char[] { '/' }));
                this.list_rowParam = new System.Collections.Generic.List<string>(this.Ax1_hrcy);
                // Each dimension label comes from the last header row (index Ax0_hrcy-1), cut at
                // '^'. The items follow column order, so CreateData can use SelectedIndex directly
                // as a column index.
                for (int i = 0; i < Ax1_hrcy; i++)
                {
                    this.cmbDim.Items.Add(this.data.Rows[Ax0_hrcy - 1][i].ToString().Split(new char[] { '^' }).GetValue(0).ToString().Trim());
                }

                foreach (string text in arrayList)
                {
                    if (text.Trim() != "")
                    {
                        try
                        {
                            // The name is taken from the untouched source table, so each index
                            // refers to the original column order even after earlier removals
                            // shift positions in the copy. A bad index is swallowed and not
                            // counted.
                            this.data.Columns.Remove(_data.Tables["MdxTable"].Columns[int.Parse(text.Trim())].ColumnName);
                            this.totalColCnt++;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                // Drops the row directly after the Ax0_hrcy header rows, so CreateData sees header
                // rows at 0..Ax0_hrcy-1 and data rows after them.
                this.data.Rows.RemoveAt(this.Ax0_hrcy);
                return;
            }

            // Without data, the chart and the options panel are hidden and only the message label
            // shows.
            this.chart1.Visible = false;
            this.panel2.Visible = false;
            this.label1.Text = "Chart feature not supported with this data.";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Name of a SeriesChartType to select when the control loads; empty strings are ignored.
        /// Load reads it only once, so setting it afterwards does not change the combo box.
        /// </summary>
        public string DefaultChart
        {
            get
            {
                return this._DefaultChart;
            }
            set
            {
                if (value != "")
                {
                    this._DefaultChart = value;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)//Zoom_Out
        {
            this.chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.ZoomReset();
            this.chart1.ChartAreas["ChartArea1"].AxisY.ScaleView.ZoomReset();
        }

        /// <summary>
        /// An empty box keeps the previous Max_row; txtMaxRow_KeyPress limits typed input to
        /// digits. The data is then rebuilt and redrawn with the new cut.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)// GO button
        {
            if (this.txtMaxRow.Text.Trim() != "")
            {
                Max_row = int.Parse(this.txtMaxRow.Text.Trim());
            }
            this.CreateData();
            this.loadChart();
        }

        /// <summary>
        /// Turns on a 3D view with 10 degrees of rotation and inclination; unchecking only switches
        /// 3D off.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)// 3D checkbox valuchanged
        {
            if (this.checkBox1.Checked)
            {
                this.chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
                this.chart1.ChartAreas["ChartArea1"].Area3DStyle.Rotation = 10;
                this.chart1.ChartAreas["ChartArea1"].Area3DStyle.Inclination = 10;
                return;
            }
            this.chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = false;
        }

        /// <summary>
        /// Switches mouse zooming on or off for both axes together.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox2.Checked)
            {
                this.chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.Zoomable = true;
                this.chart1.ChartAreas["ChartArea1"].AxisY.ScaleView.Zoomable = true;
                return;
            }
            this.chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.Zoomable = false;
            this.chart1.ChartAreas["ChartArea1"].AxisY.ScaleView.Zoomable = false;
        }

        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds ValDT so the top-row split follows the Show All state, then redraws.
            this.CreateData();
            this.loadChart();
        }

        /// <summary>
        /// Changes the type of the series already on the chart without rebuilding the data. The
        /// four named types are refused with a message and leave the series unchanged. loadChart
        /// reads the same selection, so later redraws keep it.
        /// </summary>
        private void cmbChartType_SelectedIndexChanged(object sender, EventArgs e)// select chart type
        {
            if (this.cmbChartType.SelectedItem.ToString() == "Renko" || this.cmbChartType.SelectedItem.ToString() == "Kagi" || this.cmbChartType.SelectedItem.ToString() == "ThreeLineBreak" || this.cmbChartType.SelectedItem.ToString() == "PointAndFigure")
            {
                MessageBox.Show("This Chart Type is Not Supported.", "BIS");
                return;
            }
            foreach (System.Windows.Forms.DataVisualization.Charting.Series series in this.chart1.Series)
            {
                series.ChartType = (System.Windows.Forms.DataVisualization.Charting.SeriesChartType)Enum.Parse(typeof(System.Windows.Forms.DataVisualization.Charting.SeriesChartType), this.cmbChartType.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Picking a row dimension rebuilds the data and redraws; Load sets index 0, and that
        /// triggers the first draw.
        /// </summary>
        private void cmbDim_SelectedIndexChanged(object sender, EventArgs e)// Select Row Dim
        {
            this.CreateData();
            this.loadChart();
        }

        /// <summary>
        /// Builds MainDT and ValDT for the selected dimension. It splits header rows from data
        /// rows, sorts the data rows in descending order on the first checked series, and, unless
        /// Show All is on, keeps the top Max_row rows and folds the rest into an Others row. Any
        /// exception ends in a message box, and loadChart then draws whatever MainDT and ValDT
        /// hold.
        /// </summary>
        private void CreateData()
        {
            try
            {
                int selectedIndex = this.cmbDim.SelectedIndex;

                int index = 0;
                // index ends as the position of the first checked series. With none checked it
                // equals the item count, so the column lookup below goes past the last column and
                // throws into the catch.
                foreach (string str in this.filterSeries.chkBox.Items)
                {
                    if (this.filterSeries.chkBox.CheckedItems.Contains(str))
                    {
                        break;
                    }
                    index = index + 1;
                }
                this.curr_dim = selectedIndex;
                DataTable table = this.data.Clone();
                DataTable oDataTable = this.data.Clone();
                // Only the sort column is made numeric, so a descending sort orders by value (10
                // above 9) rather than by text. Text written into it is converted on assignment,
                // and non-numeric text throws into the catch.
                table.Columns[Ax1_hrcy + index].DataType = Type.GetType("System.Double");
                DataRow row;
                string str2 = "";
                for (int i = 0; i < this.data.Rows.Count; i++)
                {
                    // Keeps a row only when the selected dimension cell's text before '^' is
                    // non-blank and not the "[-]All" aggregate, or when the cell is exactly "^".
                    // For example, "[-]All^x" is dropped and "East^1" is kept.
                    if (((this.data.Rows[i][selectedIndex].ToString().Split(new char[] { '^' })[0].Trim() != "") && (this.data.Rows[i][selectedIndex].ToString().Split(new char[] { '^' })[0].Trim() != "[-]All")) || (this.data.Rows[i][selectedIndex].ToString().Trim() == "^"))
                    {
                        // Rows above index Ax0_hrcy are header rows and go to oDataTable, which
                        // becomes MainDT; the rest are data rows.
                        if (i < this.Ax0_hrcy)
                        {
                            row = oDataTable.NewRow();
                            oDataTable.Rows.Add(row);
                        }
                        else
                        {
                            row = table.NewRow();
                            table.Rows.Add(row);
                        }
                        for (int j = 0; j < table.Columns.Count; j++)
                        {
                            // Each cell keeps only its trimmed text before '^', with "[-]"
                            // removed; a blank becomes "0.0" so the numeric columns always receive
                            // a parseable value.
                            str2 = this.data.Rows[i][j].ToString().Split(new char[] { '^' })[0].Trim().Replace("[-]", "");
                            if (str2 == "")
                            {
                                str2 = "0.0";
                            }
                            row[j] = str2;
                        }
                    }
                }
                DataView defaultView = table.DefaultView;
                // Column_(Ax1_hrcy+totalColCnt+index) names the column at position Ax1_hrcy+index,
                // which is the one made Double above; for example, Ax1_hrcy=2, totalColCnt=1 and
                // index=0 sort on Column_3.
                defaultView.Sort = "Column_" + (Ax1_hrcy + totalColCnt + index) + " desc";
                this.MainDT = oDataTable;
                DataTable oldtable = defaultView.ToTable();
                // ValDT takes the sorted table's schema with string value columns. The value
                // columns of overflowTable are made Double so that Sum below adds numbers;
                // Compute's Sum does not accept string columns.
                this.ValDT = oldtable.Clone();
                DataTable overflowTable = oldtable.Clone();
                for (int i = this.Ax1_hrcy; i < this.ValDT.Columns.Count; i++)
                {
                    overflowTable.Columns[i].DataType = Type.GetType("System.Double");
                }
                int rowIndex = 0;
                foreach (DataRow row2 in oldtable.Rows)
                {
                    // Unless Show All is checked, keeps the top Max_row rows and pushes the rest
                    // into the overflow table. For
                    // example, Max_row=5 with 8 rows gives 5 rows plus one "Others" row holding
                    // the sum of the other 3.
                    if (this.chkShowAll.Checked || rowIndex < this.Max_row)
                    {
                        this.ValDT.ImportRow(row2);
                    }
                    else
                    {
                        overflowTable.ImportRow(row2);
                    }
                    rowIndex++;
                }
                // The Others row has "Others" in each dimension column and the overflow sums in
                // the value columns; it is always built but added only when Show All is off.
                DataRow othersRow = this.ValDT.NewRow();
                for (int i = 0; i < this.ValDT.Columns.Count; i++)
                {
                    if (i < this.Ax1_hrcy)
                    {
                        othersRow[i] = "Others";
                    }
                    else
                    {
                        // Maps position i back to its column name. For example, i=2 with
                        // totalColCnt=1 sums Column_3. If there are Max_row rows or fewer, overflowTable
                        // is empty, the sum is DBNull, and loadChart plots that empty text as 0.
                        othersRow[i] = overflowTable.Compute("Sum(Column_" + (i + totalColCnt) + ")", "");
                    }
                }
                if (!this.chkShowAll.Checked)
                {
                    this.ValDT.Rows.Add(othersRow);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in Creating data for Chart/Graph.");
            }
        }

        /// <summary>
        /// Designer layout: creates the panels, the option controls and a chart with one area named
        /// "ChartArea1" and one legend, then wires every handler, including Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            filterSeries = new Reporting.MyControl.FilterControl();
            label3 = new System.Windows.Forms.Label();
            button2 = new System.Windows.Forms.Button();
            checkBox1 = new System.Windows.Forms.CheckBox();
            chkShowAll = new System.Windows.Forms.CheckBox();
            cmbChartType = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            txtMaxRow = new System.Windows.Forms.TextBox();
            checkBox2 = new System.Windows.Forms.CheckBox();
            button1 = new System.Windows.Forms.Button();
            cmbDim = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chart1)).BeginInit();
            SuspendLayout();
            //
            // panel1
            //
            panel1.BackColor = System.Drawing.Color.White;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(label1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(887, 86);
            panel1.TabIndex = 0;
            //
            // panel2
            //
            panel2.Controls.Add(filterSeries);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(button2);
            panel2.Controls.Add(checkBox1);
            panel2.Controls.Add(chkShowAll);
            panel2.Controls.Add(cmbChartType);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(txtMaxRow);
            panel2.Controls.Add(checkBox2);
            panel2.Controls.Add(button1);
            panel2.Controls.Add(cmbDim);
            panel2.Location = new System.Drawing.Point(3, 18);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(790, 63);
            panel2.TabIndex = 12;
            //
            // filterSeries
            //
            filterSeries.AnchorSize = new System.Drawing.Size(148, 21);
            filterSeries.BackColor = System.Drawing.Color.White;
            filterSeries.DockSide = Reporting.MyControl.DropDownControl.eDockSide.Left;
            filterSeries.Location = new System.Drawing.Point(286, 6);
            filterSeries.Name = "filterSeries";
            filterSeries.Size = new System.Drawing.Size(148, 21);
            filterSeries.TabIndex = 12;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(11, 9);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(120, 13);
            label3.TabIndex = 2;
            label3.Text = "Select Row Dimension :";
            //
            // button2
            //
            button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button2.Location = new System.Drawing.Point(595, 5);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(42, 21);
            button2.TabIndex = 11;
            button2.Text = "GO";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            //
            // checkBox1
            //
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(287, 39);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(92, 17);
            checkBox1.TabIndex = 1;
            checkBox1.Text = "Display As 3D";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += new System.EventHandler(checkBox1_CheckedChanged);
            //
            // chkShowAll
            //
            chkShowAll.AutoSize = true;
            chkShowAll.Location = new System.Drawing.Point(524, 8);
            chkShowAll.Name = "chkShowAll";
            chkShowAll.Size = new System.Drawing.Size(67, 17);
            chkShowAll.TabIndex = 10;
            chkShowAll.Text = "Show All";
            chkShowAll.UseVisualStyleBackColor = true;
            chkShowAll.CheckedChanged += new System.EventHandler(chkShowAll_CheckedChanged);
            //
            // cmbChartType
            //
            cmbChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbChartType.FormattingEnabled = true;
            cmbChartType.Location = new System.Drawing.Point(134, 37);
            cmbChartType.Name = "cmbChartType";
            cmbChartType.Size = new System.Drawing.Size(139, 21);
            cmbChartType.TabIndex = 2;
            cmbChartType.SelectedIndexChanged += new System.EventHandler(cmbChartType_SelectedIndexChanged);
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(440, 8);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(26, 13);
            label4.TabIndex = 9;
            label4.Text = "Top";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(11, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(98, 13);
            label2.TabIndex = 3;
            label2.Text = "Select Chart Type :";
            //
            // txtMaxRow
            //
            txtMaxRow.AcceptsReturn = true;
            txtMaxRow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMaxRow.Location = new System.Drawing.Point(468, 6);
            txtMaxRow.Name = "txtMaxRow";
            txtMaxRow.Size = new System.Drawing.Size(50, 20);
            txtMaxRow.TabIndex = 8;
            txtMaxRow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtMaxRow_KeyPress);
            //
            // checkBox2
            //
            checkBox2.AutoSize = true;
            checkBox2.Checked = true;
            checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox2.Location = new System.Drawing.Point(385, 38);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(128, 17);
            checkBox2.TabIndex = 4;
            checkBox2.Text = "Enable Auto Zooming";
            checkBox2.UseVisualStyleBackColor = true;
            checkBox2.CheckedChanged += new System.EventHandler(checkBox2_CheckedChanged);
            //
            // button1
            //
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Location = new System.Drawing.Point(519, 33);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 6;
            button1.Text = "Zoom Out";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            //
            // cmbDim
            //
            cmbDim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDim.FormattingEnabled = true;
            cmbDim.Location = new System.Drawing.Point(134, 5);
            cmbDim.Name = "cmbDim";
            cmbDim.Size = new System.Drawing.Size(139, 21);
            cmbDim.TabIndex = 7;
            cmbDim.SelectedIndexChanged += new System.EventHandler(cmbDim_SelectedIndexChanged);
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(4, 4);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(10, 13);
            label1.TabIndex = 0;
            label1.Text = " ";
            //
            // chart1
            //
            chart1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            chart1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart1.BorderlineColor = System.Drawing.Color.Maroon;
            chart1.BorderlineWidth = 2;
            chart1.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Raised;
            chartArea1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(165)))), ((int)(((byte)(191)))), ((int)(((byte)(228)))));
            chartArea1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chartArea1.BackSecondaryColor = System.Drawing.Color.White;
            chartArea1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea1.Name = "ChartArea1";
            chart1.ChartAreas.Add(chartArea1);
            chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Font = new System.Drawing.Font("Arial", 8F);
            legend1.IsTextAutoFit = false;
            legend1.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Column;
            legend1.Name = "Legend1";
            legend1.TextWrapThreshold = 10;
            chart1.Legends.Add(legend1);
            chart1.Location = new System.Drawing.Point(0, 86);
            chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            chart1.Series.Add(series1);
            chart1.Size = new System.Drawing.Size(887, 486);
            chart1.TabIndex = 1;
            chart1.Text = "chart1";
            //
            // UscMDXDataChart
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(chart1);
            Controls.Add(panel1);
            Name = "UscMDXDataChart";
            Size = new System.Drawing.Size(887, 572);
            Load += new System.EventHandler(UscMDXDataChart_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(chart1)).EndInit();
            ResumeLayout(false);

        }

        /// <summary>
        /// Fills the chart-type list with every SeriesChartType name except four and selects
        /// DefaultChart. If data is present, it then builds the series checklist and selects the
        /// first dimension, which draws the chart.
        /// </summary>
        void UscMDXDataChart_Load(object sender, EventArgs e)
        {
            foreach (string str in Enum.GetNames(typeof(System.Windows.Forms.DataVisualization.Charting.SeriesChartType)))
            {
                if (((str != "Renko") && (str != "Kagi")) && ((str != "ThreeLineBreak") && (str != "PointAndFigure")))
                {
                    this.cmbChartType.Items.Add(str);
                }
            }
            this.cmbChartType.SelectedItem = this._DefaultChart;

            this.list_series = new System.Collections.Generic.List<string>();
            string text = "";
            this.filterSeries.Text = "Chart Series";

            if (this.data == null)
            {
                return;
            }

            // Adds one checklist entry per value column, in column order, so an entry's position
            // equals its column's offset from Ax1_hrcy; loadChart relies on this. The label is the
            // header row 0 text, plus the row 1 text when there are exactly two header rows,
            // giving labels such as "A: B".
            for (int i = this.Ax1_hrcy; i < this.data.Columns.Count; i++)
            {
                text = this.data.Rows[0][i].ToString().Trim().Split(new char[] { '^' })[0];
                if (this.Ax0_hrcy == 2)
                {
                    text = text + ": " + this.data.Rows[1][i].ToString().Trim().Split(new char[] { '^' })[0];
                }
                this.list_series.Add(text);
                // Only the first Max_series value columns start checked; for example, Ax1_hrcy=2
                // and Max_series=4 check columns 2 to 5.
                if (i < (this.Ax1_hrcy + this.Max_series))
                {
                    filterSeries.chkBox.Items.Add(text, true);
                }
                else
                {
                    filterSeries.chkBox.Items.Add(text, false);
                }
            }
            // When items exist, this moves the selection from none to 0, which fires
            // cmbDim_SelectedIndexChanged and so the first CreateData and loadChart.
            this.cmbDim.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds all series from the checklist, fills them from ValDT with one point per row,
        /// then titles and formats the axes. An error ends in a message box, leaving the chart
        /// partly drawn.
        /// </summary>
        private void loadChart()// Load Graph
        {
            this.chart1.Series.Clear();
            this.chart1.ResetAutoValues();
            try
            {
                ArrayList list = new ArrayList();
                string item = "";
                int num = 0;
                // list holds the checklist positions of the checked items. Series are added in the
                // same order, so the k-th checked position feeds chart series k.
                foreach (string seriesName in this.filterSeries.chkBox.Items)
                {
                    if (this.filterSeries.chkBox.CheckedItems.Contains(seriesName))
                    {
                        item = seriesName;
                        this.chart1.Series.Add(item);
                        this.chart1.Series[item].ChartType = (System.Windows.Forms.DataVisualization.Charting.SeriesChartType)Enum.Parse(typeof(System.Windows.Forms.DataVisualization.Charting.SeriesChartType), this.cmbChartType.SelectedItem.ToString());
                        this.chart1.Series[item].BorderWidth = 2;
                        this.chart1.Series[item].ToolTip = "#VAL";
                        list.Add(num);
                    }
                    num++;
                }
                for (int j = 0; j < this.ValDT.Rows.Count; j++)
                {
                    int columnIndex = 0;
                    int seriesIndex = 0;
                    for (int i = Ax1_hrcy; i < this.ValDT.Columns.Count; i++)
                    {
                        // columnIndex counts value columns and seriesIndex counts the series added so far. The
                        // n-th checked column feeds the n-th series, in insertion order.
                        if (list.Contains(columnIndex))
                        {
                            // The X value is the row's dimension text. A blank or DBNull value,
                            // such as the Others row when nothing overflowed, is plotted as 0.
                            string xValue = this.ValDT.Rows[j][this.curr_dim].ToString().Trim();
                            double value = 0.0;
                            if (this.ValDT.Rows[j][i].ToString().Trim() != "")
                            {
                                value = double.Parse(this.ValDT.Rows[j][i].ToString().Trim());
                            }
                            this.chart1.Series[seriesIndex].Points.AddXY(xValue, new object[] { value });
                            seriesIndex++;
                        }
                        columnIndex++;
                    }
                }
                // The axis title comes from MainDT's last header row in the dimension column, the
                // same row that supplied the cmbDim labels.
                this.chart1.ChartAreas["ChartArea1"].AxisX.Title = this.MainDT.Rows[this.Ax0_hrcy - 1][this.curr_dim].ToString().Trim();
                this.chart1.ChartAreas["ChartArea1"].AxisX.TitleFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
                this.chart1.ChartAreas["ChartArea1"].AxisX.TitleForeColor = Color.Maroon;
                this.chart1.ChartAreas["ChartArea1"].AxisY.TitleFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
                this.chart1.ChartAreas["ChartArea1"].AxisY.TitleForeColor = Color.Maroon;
                // With more than one header row, the dimension column's text in header row 0
                // becomes the legend title.
                if (this.Ax0_hrcy > 1)
                {
                    this.chart1.Legends[0].Title = this.MainDT.Rows[0][this.curr_dim].ToString().Trim();
                }
                this.chart1.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = true;
                this.chart1.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
                this.chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = 90;
                this.chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.IsStaggered = false;
                // An interval of 1, with auto-fit off and labels turned 90 degrees, shows the
                // label of every category.
                this.chart1.ChartAreas["ChartArea1"].AxisX.Interval = 1.0;
                this.chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Enabled = true;
                // Lets the user select an X range with the cursor, drawn in IndianRed; the
                // selection zooms when zooming is switched on.
                this.chart1.ChartAreas["ChartArea1"].CursorX.IsUserEnabled = true;
                this.chart1.ChartAreas["ChartArea1"].CursorX.IsUserSelectionEnabled = true;
                this.chart1.ChartAreas["ChartArea1"].CursorX.SelectionColor = Color.IndianRed;
            }
            catch (Exception)
            {
                MessageBox.Show("Error in Loading Chart. Please Varify the Data.", "BIS");
            }
        }

        /// <summary>
        /// Discards every key except digits and backspace, so GO normally parses a plain number.
        /// </summary>
        private void txtMaxRow_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cmbDim;
        /// <summary>
        /// Checklist of series labels built in Load; CreateData and loadChart use its item
        /// positions as value-column offsets.
        /// </summary>
        private Reporting.MyControl.FilterControl filterSeries;
        internal System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Public, so code outside the control can reach the chart directly.
        /// </summary>
        public System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.ComboBox cmbChartType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMaxRow;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkShowAll;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel2;
    }
}
