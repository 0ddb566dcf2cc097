/*
 * Shows a document search form whose date range defaults, on load, to the twelve whole months
 * ending with the current month. Clicking Search builds a SQL select over document headers and
 * their related party, item, shipping and transporter rows, sends it through
 * References.Current.NodeService with the current profile id, and binds the first returned table
 * to the grid. Party, brand, state and city boxes narrow the query only when they hold non-blank
 * text. Query errors reach the user as a message box from the click handler.
 */
using DevExpress.XtraEditors;
using Reckoner;
using References = Reckoner.References;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DocEntry.Browser
{
    public class FrmSearch : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private TextEdit ctrl_State;
        private TextEdit ctrl_Brand;
        private TextEdit ctrl_Party;
        private DateEdit To;
        private DateEdit From;
        private DevExpress.XtraLayout.LayoutControlItem lbl_FromDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ToDate;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Party;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Brand;
        private DevExpress.XtraLayout.LayoutControlItem lbl_State;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private TextEdit ctrl_City;
        private DevExpress.XtraLayout.LayoutControlItem lbl_City;
        private SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControlItem lbl_BtnSearch;
        private DevExpress.XtraGrid.GridControl gcSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSearch;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Grid;
        private System.ComponentModel.IContainer components = null;

        public FrmSearch()
        {
            InitializeComponent();
        }

        private void FrmSearch_Load(object sender, EventArgs e)
        {

            try
            {
                DateTime _start;
                // To becomes the last day of the current month: for any day in March, the first of
                // March plus one month minus one day gives 31 March.
                To.DateTime = _start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1);
                // Going back twelve months and forward one day from To gives the first day of the
                // same month a year earlier, so March yields 1 April of the previous year.
                From.DateTime = _start.AddMonths(-12).AddDays(1);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// SearchClick rethrows any failure, so this catch is where the error text is finally
        /// shown.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SearchClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Doubling single quotes keeps a value such as it's inside its SQL string literal. A null
        /// value returns null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        private void SearchClick()
        {
            try
            {
                DataSet _result = null;
                // From is taken from the start of its day and To up to 23:59:59, so both end days
                // are included. The detail join keeps only the row with ItemSeqNo 1. The item
                // master join is an inner join, so documents whose first item has no item master
                // row are dropped. Documents with no party or shipping row still appear, with
                // nulls in those columns.
                string sql = $@"Select
	                                PM.PartyName , DocDate , H.DocNo, H.DocSlNo,
                                    PM.CurrentState State, IM.Brand, Headattr40 DocValue,  
                                    (select NetRate * ItemQty from t_doc_detail Freight where Freight.UnitId = H.UnitId and Freight.DocId = H.DocId and 
			                                Freight.DocType = H.DocType and Freight.DocNo = H.DocNo and ItemId = '6974') Freight,
                                    TN.PartyName Transporter,
                                    TP.LRNo , TP.RouteStartDate LR_Date,TP.RouteEnd Station,
                                    TP.info1 WayBillNo    
                                from
	                                t_doc_header H
                                join
	                                t_doc_detail D
                                on
	                                H.DocId = D.DocId
                                    and H.DocType = D.DocType
                                    and H.DocNo = D.DocNo
                                    and D.ItemSeqNo = 1
                                left join
	                                t_party_master PM
                                on
	                                PM.CompanyId = '00000001'
	                                and H.PartyId = PM.PartyId
                                join
	                                t_item_master IM
                                on
	                                IM.CompanyId = '00000001'
                                    and D.ItemId = IM.ItemId
                                    /*and (IM.ItemName = 'Freight')*/
                                left join
	                                t_shipping_cost_detail TP
                                on
	                                H.DocId = TP.DocId
                                    and H.DocType = TP.DocType
                                    and H.DocNo = TP.DocNo
                                    and TP.SeqNo = 1
                                left join
	                                t_party_master TN
                                on
	                                TN.CompanyId = '00000001'
	                                and TP.PartyId = TN.PartyId
                                where
	                                H.DocDate between '{From.DateTime.ToString("yyyy-MM-dd 00:00:00")}' and '{To.DateTime.ToString("yyyy-MM-dd 23:59:59")}'";
                // Each filter is added only when its trimmed text is non-blank, and filters
                // combine with AND. The untrimmed text goes into the pattern, so leading or
                // trailing spaces must also match.
                if (ctrl_Party.Text.Trim() != "")
                    sql += " and PM.PartyName like '%" + EscapeSql(ctrl_Party.Text) + "%'";
                if (ctrl_Brand.Text.Trim() != "")
                    sql += " and Brand like '%" + EscapeSql(ctrl_Brand.Text) + "%'";
                if (ctrl_State.Text.Trim() != "")
                    sql += " and PM.CurrentState like '%" + EscapeSql(ctrl_State.Text) + "%'";
                if (ctrl_City.Text.Trim() != "")
                    sql += " and PM.CurrentCity like '%" + EscapeSql(ctrl_City.Text) + "%'";
                sql += ";";
                // When the call returns null, the method returns early and the grid keeps its
                // previous rows.
                _result = References.Current.NodeService.ExecuteSelectStatement(References.Current.Profileid, sql);
                if (_result == null)
                    return;
                // Only the first table is bound, and it replaces whatever the grid showed before.
                gcSearch.DataSource = _result.Tables[0];
            }
            catch (Exception ex)
            {
                // Only the message is carried forward to btnSearch_Click.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Frees the designer container's components before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every BeginInit and SuspendLayout call is matched by an EndInit or Resume call at the
        /// end, so layout runs once after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSearch));
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ctrl_City = new DevExpress.XtraEditors.TextEdit();
            this.ctrl_State = new DevExpress.XtraEditors.TextEdit();
            this.ctrl_Brand = new DevExpress.XtraEditors.TextEdit();
            this.ctrl_Party = new DevExpress.XtraEditors.TextEdit();
            this.To = new DevExpress.XtraEditors.DateEdit();
            this.From = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_FromDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_ToDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Party = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Brand = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_State = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_City = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_BtnSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.gcSearch = new DevExpress.XtraGrid.GridControl();
            this.gvSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lbl_Grid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_City.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_State.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Party.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.To.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.From.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_FromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Party)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Brand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_City)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_BtnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.gcSearch);
            this.layoutControlMain.Controls.Add(this.btnSearch);
            this.layoutControlMain.Controls.Add(this.ctrl_City);
            this.layoutControlMain.Controls.Add(this.ctrl_State);
            this.layoutControlMain.Controls.Add(this.ctrl_Brand);
            this.layoutControlMain.Controls.Add(this.ctrl_Party);
            this.layoutControlMain.Controls.Add(this.To);
            this.layoutControlMain.Controls.Add(this.From);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(54, 152, 250, 350);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1114, 644);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(1029, 36);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(73, 22);
            this.btnSearch.StyleController = this.layoutControlMain;
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ctrl_City
            // 
            this.ctrl_City.Location = new System.Drawing.Point(629, 36);
            this.ctrl_City.Name = "ctrl_City";
            this.ctrl_City.Size = new System.Drawing.Size(104, 20);
            this.ctrl_City.StyleController = this.layoutControlMain;
            this.ctrl_City.TabIndex = 10;
            // 
            // ctrl_State
            // 
            this.ctrl_State.Location = new System.Drawing.Point(453, 36);
            this.ctrl_State.Name = "ctrl_State";
            this.ctrl_State.Size = new System.Drawing.Size(115, 20);
            this.ctrl_State.StyleController = this.layoutControlMain;
            this.ctrl_State.TabIndex = 9;
            // 
            // ctrl_Brand
            // 
            this.ctrl_Brand.Location = new System.Drawing.Point(264, 36);
            this.ctrl_Brand.Name = "ctrl_Brand";
            this.ctrl_Brand.Size = new System.Drawing.Size(128, 20);
            this.ctrl_Brand.StyleController = this.layoutControlMain;
            this.ctrl_Brand.TabIndex = 8;
            // 
            // ctrl_Party
            // 
            this.ctrl_Party.Location = new System.Drawing.Point(69, 36);
            this.ctrl_Party.Name = "ctrl_Party";
            this.ctrl_Party.Size = new System.Drawing.Size(134, 20);
            this.ctrl_Party.StyleController = this.layoutControlMain;
            this.ctrl_Party.TabIndex = 7;
            // 
            // To
            // 
            this.To.EditValue = null;
            this.To.Location = new System.Drawing.Point(264, 12);
            this.To.Name = "To";
            this.To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.To.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.To.Size = new System.Drawing.Size(128, 20);
            this.To.StyleController = this.layoutControlMain;
            this.To.TabIndex = 5;
            // 
            // From
            // 
            this.From.EditValue = null;
            this.From.Location = new System.Drawing.Point(69, 12);
            this.From.Name = "From";
            this.From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.From.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.From.Size = new System.Drawing.Size(134, 20);
            this.From.StyleController = this.layoutControlMain;
            this.From.TabIndex = 4;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_FromDate,
            this.emptySpaceItem1,
            this.lbl_ToDate,
            this.lbl_Party,
            this.lbl_Brand,
            this.lbl_State,
            this.emptySpaceItem2,
            this.lbl_City,
            this.lbl_BtnSearch,
            this.lbl_Grid});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1114, 644);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // lbl_FromDate
            // 
            this.lbl_FromDate.Control = this.From;
            this.lbl_FromDate.Location = new System.Drawing.Point(0, 0);
            this.lbl_FromDate.Name = "lbl_FromDate";
            this.lbl_FromDate.Size = new System.Drawing.Size(195, 24);
            this.lbl_FromDate.Text = "From Date:";
            this.lbl_FromDate.TextSize = new System.Drawing.Size(54, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(384, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(710, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_ToDate
            // 
            this.lbl_ToDate.Control = this.To;
            this.lbl_ToDate.Location = new System.Drawing.Point(195, 0);
            this.lbl_ToDate.Name = "lbl_ToDate";
            this.lbl_ToDate.Size = new System.Drawing.Size(189, 24);
            this.lbl_ToDate.Text = "To Date:";
            this.lbl_ToDate.TextSize = new System.Drawing.Size(54, 13);
            // 
            // lbl_Party
            // 
            this.lbl_Party.Control = this.ctrl_Party;
            this.lbl_Party.Location = new System.Drawing.Point(0, 24);
            this.lbl_Party.Name = "lbl_Party";
            this.lbl_Party.Size = new System.Drawing.Size(195, 26);
            this.lbl_Party.Text = "Party";
            this.lbl_Party.TextSize = new System.Drawing.Size(54, 13);
            // 
            // lbl_Brand
            // 
            this.lbl_Brand.Control = this.ctrl_Brand;
            this.lbl_Brand.Location = new System.Drawing.Point(195, 24);
            this.lbl_Brand.Name = "lbl_Brand";
            this.lbl_Brand.Size = new System.Drawing.Size(189, 26);
            this.lbl_Brand.Text = "Brand";
            this.lbl_Brand.TextSize = new System.Drawing.Size(54, 13);
            // 
            // lbl_State
            // 
            this.lbl_State.Control = this.ctrl_State;
            this.lbl_State.Location = new System.Drawing.Point(384, 24);
            this.lbl_State.Name = "lbl_State";
            this.lbl_State.Size = new System.Drawing.Size(176, 26);
            this.lbl_State.Text = "State";
            this.lbl_State.TextSize = new System.Drawing.Size(54, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(725, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(292, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_City
            // 
            this.lbl_City.Control = this.ctrl_City;
            this.lbl_City.Location = new System.Drawing.Point(560, 24);
            this.lbl_City.Name = "lbl_City";
            this.lbl_City.Size = new System.Drawing.Size(165, 26);
            this.lbl_City.Text = "City";
            this.lbl_City.TextSize = new System.Drawing.Size(54, 13);
            // 
            // lbl_BtnSearch
            // 
            this.lbl_BtnSearch.Control = this.btnSearch;
            this.lbl_BtnSearch.Location = new System.Drawing.Point(1017, 24);
            this.lbl_BtnSearch.Name = "lbl_BtnSearch";
            this.lbl_BtnSearch.Size = new System.Drawing.Size(77, 26);
            this.lbl_BtnSearch.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_BtnSearch.TextVisible = false;
            // 
            // gcSearch
            // 
            this.gcSearch.Location = new System.Drawing.Point(12, 62);
            this.gcSearch.MainView = this.gvSearch;
            this.gcSearch.Name = "gcSearch";
            this.gcSearch.Size = new System.Drawing.Size(1090, 570);
            this.gcSearch.TabIndex = 12;
            this.gcSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSearch});
            // 
            // gvSearch
            // 
            this.gvSearch.GridControl = this.gcSearch;
            this.gvSearch.Name = "gvSearch";
            this.gvSearch.OptionsView.ColumnAutoWidth = false;
            this.gvSearch.OptionsView.ShowGroupPanel = false;
            // 
            // lbl_Grid
            // 
            this.lbl_Grid.Control = this.gcSearch;
            this.lbl_Grid.Location = new System.Drawing.Point(0, 50);
            this.lbl_Grid.Name = "lbl_Grid";
            this.lbl_Grid.Size = new System.Drawing.Size(1094, 574);
            this.lbl_Grid.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_Grid.TextVisible = false;
            // 
            // FrmSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 644);
            this.Controls.Add(this.layoutControlMain);
            this.Name = "FrmSearch";
            this.Text = "Search Document";
            this.Load += new System.EventHandler(this.FrmSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_City.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_State.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Party.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.To.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.From.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_FromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Party)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Brand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_City)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_BtnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Grid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
