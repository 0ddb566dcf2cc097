/*
 * Shows one item master record read-only. The constructor stores the item id, and the Load handler
 * sends one request that holds two SQL statements: the first joins the item to its group, code,
 * account, tax, user and test-plan lookups, and the second reads up to 21 change-history rows.
 * Columns of the first result are copied into label and check controls that have the same names,
 * so the control names act as the data binding. The filled category and id labels then choose the
 * picture and the attachment list, and the second result feeds the history grid. Double-clicking
 * the load-more link reruns the history query without a row limit and passes the result to the
 * same grid.
 */
using DevExpress.XtraEditors;
using iReckoner.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace iReckoner.EntityView
{
    public partial class ItemView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Copy of the first result table from Load. Only its first row is read, and it is treated
        /// as the single item record.
        /// </summary>
        DataTable ItemData;
        DataTable History;
        /// <summary>
        /// Holds the item query built in Load. That query is sent in the same call as the history
        /// query, and its result becomes table 0.
        /// </summary>
        string StrSql = "";
        /// <summary>
        /// Id passed to the ItemView(string) constructor. The parameterless constructor leaves it
        /// null, which SqlText turns into an empty string, so both queries then search for an id of
        /// ''.
        /// </summary>
        string ItemId_;
        /// <summary>
        /// Designer-created layout and editor controls. The names of the label and check edit
        /// fields matter: Load looks them up by the column names of the item query, so renaming a
        /// control or a column silently stops that field from being filled.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl StdRate;
        private DevExpress.XtraEditors.LabelControl PartNo;
        private DevExpress.XtraEditors.LabelControl SerialNo;
        private DevExpress.XtraEditors.LabelControl CatalogNo;
        private DevExpress.XtraEditors.LabelControl PurposeName;
        private DevExpress.XtraEditors.LabelControl Brand;
        private DevExpress.XtraEditors.LabelControl CategoryName;
        /// <summary>
        /// Filled from the CategoryName column by Load. Its text then names the icon file, so the
        /// picture step has to run after the column loop.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl StatusName;
        private DevExpress.XtraEditors.LabelControl StockUom;
        private DevExpress.XtraEditors.LabelControl SourceName;
        private DevExpress.XtraEditors.LabelControl TypeName;
        private DevExpress.XtraEditors.LabelControl ItemGroupName;
        private DevExpress.XtraEditors.LabelControl HsnCode;
        private DevExpress.XtraEditors.LabelControl ShortName;
        private DevExpress.XtraEditors.LabelControl ItemName;
        private DevExpress.XtraEditors.LabelControl ItemRefId;
        /// <summary>
        /// Filled from the ItemId column of the query result. Load builds the Item_ key for images
        /// and documents from this label's text, not from ItemId_.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl ItemId;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage Sales;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.LabelControl SalesTaxGroupName;
        private DevExpress.XtraEditors.LabelControl SalesAccountName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        /// <summary>
        /// Check edits whose names match flag columns. Load makes each one read-only and ticks it
        /// only when the column value is exactly Y.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit FixedAssets;
        private DevExpress.XtraEditors.CheckEdit WarantyItem;
        private DevExpress.XtraEditors.CheckEdit SalesItem;
        private DevExpress.XtraEditors.CheckEdit FOC;
        private DevExpress.XtraEditors.CheckEdit Weighable;
        private DevExpress.XtraEditors.CheckEdit PackReturnable;
        private DevExpress.XtraEditors.CheckEdit Expiry;
        private DevExpress.XtraEditors.CheckEdit PurItem;
        private DevExpress.XtraEditors.CheckEdit Stockable;
        private DevExpress.XtraEditors.CheckEdit Active;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraEditors.LabelControl Description;
        private DevExpress.XtraEditors.LabelControl Remarks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.LabelControl PurUom;
        private DevExpress.XtraEditors.LabelControl PurToStockConv;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.LabelControl SalesToStockConv;
        private DevExpress.XtraEditors.LabelControl SalesUom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.LabelControl SalesPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.LabelControl ProductLine2;
        private DevExpress.XtraEditors.LabelControl ProductLine1;
        private DevExpress.XtraEditors.LabelControl SubCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.LabelControl PurAccountName;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.LabelControl ConsAccountName;
        private DevExpress.XtraEditors.LabelControl StkAccountname;
        private DevExpress.XtraEditors.LabelControl VarrienceAccountName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraEditors.LabelControl LeadTimeInDays;
        private DevExpress.XtraEditors.LabelControl ReorderQty;
        private DevExpress.XtraEditors.LabelControl OrderFreq;
        private DevExpress.XtraEditors.LabelControl SafetyStkQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.LabelControl StkValueScheme;
        private DevExpress.XtraEditors.LabelControl IssueScheme;
        private DevExpress.XtraEditors.CheckEdit IssueFullLot;
        private DevExpress.XtraEditors.LabelControl MinLvlStkQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.LabelControl PackWeight;
        private DevExpress.XtraEditors.LabelControl PackVol;
        private DevExpress.XtraEditors.LabelControl Piece;
        private DevExpress.XtraEditors.LabelControl PackDimWidth;
        private DevExpress.XtraEditors.LabelControl PackQty;
        private DevExpress.XtraEditors.LabelControl PackDimHeight;
        private DevExpress.XtraEditors.LabelControl PackDesc;
        private DevExpress.XtraEditors.LabelControl PackDimLength;
        private DevExpress.XtraEditors.LabelControl PackGrossWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.LabelControl Gender;
        private DevExpress.XtraEditors.LabelControl Colour;
        private DevExpress.XtraEditors.LabelControl ManufactureCode;
        private DevExpress.XtraEditors.LabelControl Design;
        private DevExpress.XtraEditors.LabelControl ModelNo;
        private DevExpress.XtraEditors.LabelControl Size1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        /// <summary>
        /// Like every label whose name contains "Date", this one shows at most the first ten
        /// characters of its value.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl LaunchDate;
        private DevExpress.XtraEditors.LabelControl VEDClass;
        private DevExpress.XtraEditors.LabelControl FSNClass;
        private DevExpress.XtraEditors.LabelControl ABCClass;
        private DevExpress.XtraEditors.LabelControl ShelfLife;
        private DevExpress.XtraEditors.LabelControl Delivery;
        private DevExpress.XtraEditors.LabelControl Substitute;
        private DevExpress.XtraEditors.LabelControl DiscontinuedDate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraEditors.LabelControl ProdBaseQty;
        private DevExpress.XtraEditors.LabelControl RoutingName;
        private DevExpress.XtraEditors.LabelControl TestPlanName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraEditors.LabelControl Specifications3;
        private DevExpress.XtraEditors.LabelControl ItemAttrValue4;
        private DevExpress.XtraEditors.LabelControl Specifications2;
        private DevExpress.XtraEditors.LabelControl ItemAttrValue3;
        private DevExpress.XtraEditors.LabelControl Specifications1;
        private DevExpress.XtraEditors.LabelControl ItemAttrValue2;
        private DevExpress.XtraEditors.LabelControl Specifications;
        private DevExpress.XtraEditors.LabelControl ItemAttrValue1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem34;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem35;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem37;
        /// <summary>
        /// History grid shared by Load and loadmore_DoubleClick. Each passes its result table to
        /// LoadGrid with the same "Grid" argument, so the column sets of the two history queries
        /// are what reach the grid.
        /// </summary>
        private iReckoner.Common.History history1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        /// <summary>
        /// Load clears this link's text when fewer than 20 history rows come back. Double-clicking
        /// it loads the whole history.
        /// </summary>
        private DevExpress.XtraEditors.HyperlinkLabelControl loadmore;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LabelControl CtrlEqual;
        private DevExpress.XtraEditors.LabelControl ConvFactor;
        private DevExpress.XtraEditors.LabelControl SecondaryUOM;
        /// <summary>
        /// Shows the item's document paths from the Docs link list, joined with ", ". If the list
        /// is empty, the designed text is left as it is.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl attachment;
        private DevExpress.XtraLayout.LayoutControlItem lblSecUOM;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ConvFactor;
        private DevExpress.XtraLayout.LayoutControlItem lblEqual;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the controls without an item id. Load then runs its queries with an empty id, and
        /// Rows[0] fails unless some item really has an empty id.
        /// </summary>
        public ItemView()
        {
            InitializeComponent();
        }
        public ItemView(string ItemId)
        {
            InitializeComponent();
            // The id is only stored here. The queries run when the Load event fires, so the id has
            // to be set before the control is first shown.
            this.ItemId_ = ItemId;

        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal. It doubles backslashes first and
        /// single quotes second, and returns an empty string for null. For example, a\b'c becomes
        /// a\\b''c. Both queries in this class pass ItemId_ through it before splicing it in.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void ItemView_Load(object sender, EventArgs e)
        {
            try
            {
                // Item query with left joins, so a missing group, code, account, tax group, user
                // or test plan leaves that name column null instead of dropping the item. Each
                // code lookup uses t_code_master filtered by its own CodeId. I.Size is also
                // returned as size1, a column whose name matches the Size1 label apart from case.
                // This statement must come first in the request, because Load reads it as table 0.
                StrSql = String.Format(@" select I.Size size1,I.*,IG.ItemGroupName ,IT.CodeName TypeName,IC.CodeName CategoryName,ISO.CodeName SourceName
                        ,IPO.CodeName   PurposeName,ISta.CodeName StatusName,
                        PartyName DefaultSuppName,ISA.AccountName SalesAccountName,SalesTex.TaxGroupName SalesTaxGroupName,SalesTex.TaxRate SalesTaxGroupTaxRate
                        ,IPA.AccountName PurAccountName,PurTex.TaxGroupName PurTaxGroupName,PurTex.TaxRate PurTaxGroupTaxRate,IA.AccountName  StkAccountname
                          ,IVA.AccountName VarrienceAccountName,ICAC.AccountName ConsAccountName,CU.UserName CreatedName,
                          MU.UserName ModifyName
                          ,TP.PlanName TestPlanName
                          from t_item_master I
                        left join
                        t_item_group_defn  IG
                        on IG.ItemGroupId =I.ItemGroupId

                        left join 
	                        t_code_master IT on
	                        IT.CodeId ='Item_Type'
	                        and IT.Codevalue=I.Type
                        left join
	                        t_code_master IC on
	                        IC.CodeId ='Item_Category'
	                        and IC.Codevalue=I.Category
                            left join
	                        t_code_master ISO on
	                        ISO.CodeId ='item_source'
	                        and ISO.Codevalue=I.Source
    
                                left join
	                        t_code_master IPO on
	                        IPO.CodeId ='item_purpose'
	                        and IPO.Codevalue=I.Purpose
    
                                left join
	                        t_code_master ISta on
	                        ISta.CodeId ='status'
	                        and ISta.Codevalue=I.Status
    
                            left join
                            t_party_master IDS on
                            IDS.PartyId=I.DefaultSupp
    
                            left join t_account_master ISA
                            on
                            ISA.AccountId =I.SalesAccount
                            left join t_tax_group_header SalesTex on
                            SalesTex.TaxGroupId =I.SalesTaxGroupId
    
                              left join t_account_master IPA
                            on
                            IPA.AccountId =I.PurAccount
                            left join t_tax_group_header PurTex on
                            PurTex.TaxGroupId =I.PurTaxGroupId
                            left join t_account_master IA
                            on
                            IA.AccountId =I.StkAccount
                         left join t_account_master IVA
                            on
                            IVA.AccountId =I.VarrienceAccount
                             left join t_account_master ICAC
                            on
                            ICAC.AccountId =I.ConsAccount
                        left join
                        t_user_master CU On
                        CU.UserId =I.CreatedBy
                        left join
                        t_user_master MU On
                        MU.UserId =I.ModifyBy
                        left join t_TestPlan TP on
                        TP.TestId =I.TestPlan
                        where ItemId= '{0}'
                                ;", SqlText(ItemId_));

                // History query for the item, in MySQL syntax (curdate, DATEDIFF, CONCAT_WS,
                // limit). Icon checks the authorisation cases first, then Attachment, then whether
                // both old and new values are non-empty (update), then an empty or null old value
                // (create). For example, Property Rate, OldValue A and Value B give Icon update
                // and HistoryDetail "Rate  Change  From A  To B", joined with double spaces.
                // Header reads "Update By  <user> Today" when DATEDIFF is 0, and "N  Day ago"
                // otherwise. The limit is 21 rows.
                string History = @"
                    select 
                    case when 
                    Property='Authorisation' and Value='Authorised' then'authorize'  
                     when 
                    Property='Authorisation' and Value='Rejected' then'reject'
					when Property='Attachment'  then'attach'
                    
                    when 
					OldValue is not null and OldValue!=''
                    and Value is not null and Value!=''  then 'update'
					when 
					OldValue is  null or OldValue=''  then 'create'
					when   OldValue is null  then 'create'
                     when OldValue='' then 'create'
                    else  
					'default' end  Icon
                    ,Value Attachment ,H.CreatedDate Date,
                    case when  DATEDIFF(curdate(),H.CreatedDate)=0 then 'Today' else 
                    CONCAT_WS(' ',DATEDIFF(curdate(),H.CreatedDate),' Day ago') end
                     HeaderDate,UserName User,
                     CONCAT_WS(' ',Case when   OldValue is null  then 'Created By '
                     when OldValue='' then 'Created By ' else 'Update By ' End ,UserName,
                     case when  DATEDIFF(curdate(),H.CreatedDate)=0 then 'Today' else 
                     CONCAT_WS(' ',DATEDIFF(curdate(),H.CreatedDate),' Day ago') end ) Header
                    ,
                    CONCAT_WS('  ', case when Property='Authorisation' then' ' else  Property end, 
                    case 
                    when Property='Authorisation' or PropKey='New' then ' '
                    when Property='Attachment'  then ' File '
                    when  OldValue is not null and OldValue!=''
                    and Value is not null and Value!='' then 'Change' 
                    when OldValue is  null or OldValue=''  then ' Insert '
                    when OldValue is not null and Value is  null  then ' Delete '
                     End , 
                     case when  OldValue is not  null  and OldValue!='' and Value!=''  
                     then CONCAT_WS(' ', 'From' , OldValue)
                      when  OldValue is not  null  and OldValue!=''  
                      then CONCAT_WS(' ', ' Value ' , OldValue)
                     
                     else ''  end ,
                      case 
                      when Property='Authorisation' then CONCAT_WS(' ', PropKey , Value)
                      when  OldValue is not  null  and OldValue!='' and Value!='' 
                      then CONCAT_WS(' ', 'To' , Value)  
                     else Value
                      end) HistoryDetail,Notes Remarks
                     from
                       t_history_detail D
                                      join
                                     t_history H
                                     on
                                     H.id=D.HistoryId
                                     left join
                                     t_user_master U
                                     on
                                     H.UserId=U.UserId
                                     where JournalType='Enity'  and JournalId='Item' 
                 
                   and JournalNo='" + SqlText(ItemId_) + @"'  limit 21;";

                // Both statements go in one call. The result set order follows the statement
                // order, so the item row is table 0 and the history is table 1.
                var dsData = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql + History);

                // Copies the item table so that ItemData keeps its own table, separate from the
                // returned DataSet.
                ItemData = dsData.Tables[0].Copy();
                // Each result column is matched to a control by name, and a column with no
                // matching control is skipped. The same column name can appear twice because I.*
                // is followed by aliased columns. A duplicate would already make the DataTable
                // rename one of them, so only the surviving names can match.
                foreach (DataColumn column in ItemData.Columns)
                {
                    // The true argument also searches nested controls, so a label held by a child
                    // container of layoutControl1 is found too. Only the first match is used.
                    var activeControl = layoutControl1.Controls.Find(column.ColumnName, true);
                    if (activeControl.Length > 0)
                    {
                        // Compares the exact runtime type name, so subclasses of LabelControl and
                        // CheckEdit are not filled by this loop.
                        if (activeControl[0].GetType().ToString() == "DevExpress.XtraEditors.LabelControl")
                        {
                            LabelControl abc = (LabelControl)activeControl[0];

                            // Indexes the row by the control's Name, not by column.ColumnName. A
                            // DBNull value shows as an empty string. If the query returned no row,
                            // Rows[0] throws and the catch shows the message instead.
                            abc.Text = ItemData.Rows[0][abc.Name].ToString();
                            // The check is case-sensitive, so only names containing "Date" with a
                            // capital D are trimmed. A value of 19 characters keeps characters 0
                            // to 9, and a value of 10 characters or fewer passes through
                            // unchanged.
                            if (abc.Name.ToString().Contains("Date"))
                                abc.Text = ItemData.Rows[0][abc.Name].ToString().Length > 10 ? ItemData.Rows[0][abc.Name].ToString().Substring(0, 10) : ItemData.Rows[0][abc.Name].ToString();
                        }
                        if (activeControl[0].GetType().ToString() == "DevExpress.XtraEditors.CheckEdit")
                        {
                            CheckEdit abc = (CheckEdit)activeControl[0];
                            abc.ReadOnly = true;
                            // Convert.ToString turns DBNull into an empty string, so a null flag,
                            // a lowercase y or any value other than Y leaves the box unticked.
                            if (Convert.ToString(ItemData.Rows[0][abc.Name]) == "Y")
                                abc.Checked = true;
                            else
                                abc.Checked = false;
                        }

                    }
                }
                // Uses the category icon file when one exists for the displayed category text.
                // CategoryName must already have been filled by the loop above.
                if (System.IO.File.Exists(Current.CommonIconPath("Item\\\\128\\\\", CategoryName.Text)))
                {
                  
                    pictureEdit1.Image = System.Drawing.Image.FromFile(Current.CommonIconPath("Item\\\\128\\\\", CategoryName.Text));
                }

                 // Otherwise loads the "default" icon from the same folder. If that file is also
                 // missing, FromFile throws and the catch reports it, and the history grid is then
                 // never loaded.
                 if (!System.IO.File.Exists(Current.CommonIconPath("Item\\\\128\\\\", CategoryName.Text)))
                 {
                
                     pictureEdit1.Image = System.Drawing.Image.FromFile(Current.CommonIconPath("Item\\\\128\\\\", "default"));
                 }

                // An item-specific image overrides the category icon. With more than one path the
                // second entry (index 1) is used, otherwise the first. For example, three linked
                // images show the second one. FIleLinkPath is called again for each use, so its
                // list has to be the same on each call.
                if (!string.IsNullOrEmpty(ItemId.Text) && Current.FIleLinkPath("Images", "Item_" + ItemId.Text).Count > 0)
                    pictureEdit1.Image = System.Drawing.Image.FromFile(Current.FIleLinkPath("Images", "Item_" + ItemId.Text).Count>1?Current.FIleLinkPath("Images", "Item_" + ItemId.Text)[1]: Current.FIleLinkPath("Images", "Item_" + ItemId.Text)[0]);
                // Stretch fills the picture box whatever the image's own size.
                pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;

                // Hands the limited history set (table 1, with Icon, Attachment, Date, User,
                // Remarks and the header columns) to the grid.
                history1.LoadGrid(dsData.Tables[1], "Grid");
                List<string> filestr = new List<string>();
                // The Docs list uses the same Item_ key as the image lookup, built from the ItemId
                // label's text.
                filestr = Current.FIleLinkPath("Docs", "Item_" + ItemId.Text);
                if (filestr.Count > 0)
                {
                    attachment.Text = string.Join(", ", filestr);

                }

                // The query fetches at most 21 rows but the link hides below 20. For example, 15
                // rows clear the link text, while 20 or 21 rows leave it visible for a full load.
                if (dsData.Tables[1].Rows.Count < 20)
                    loadmore.Text = "";
            }
            catch (Exception ex)
            {
                // Any failure in the steps above, including a missing row, a query error or a
                // missing icon file, ends up here as a message box. Controls filled before the
                // failure keep their values.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }



        }

        private void labelControl55_Click(object sender, EventArgs e)
        {

        }

        private void loadmore_Click(object sender, EventArgs e)
        {
           
       
        }

        /// <summary>
        /// Reloads the item's complete history without the row limit. The link text is cleared when
        /// fewer than 20 rows were shown, which leaves nothing visible to double-click in that
        /// case.
        /// </summary>
        private void loadmore_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                #region "string History"
                // Same filter and Header and HistoryDetail wording as the Load query, but with no
                // limit and fewer columns. HeaderDate here is the raw CreatedDate, not Today or an
                // age. There are no Icon, Attachment, Date, User or Remarks columns, and
                // Authorisation and Attachment rows get no special wording.
                string History = @"select 
 H.CreatedDate HeaderDate,
 CONCAT_WS(' ',Case when   OldValue is null  then 'Created By ' when OldValue='' then 'Created By ' else 'Update By ' End ,UserName,case when  DATEDIFF(curdate(),H.CreatedDate)=0 then 'Today' else  CONCAT_WS(' ',DATEDIFF(curdate(),H.CreatedDate),' Day ago') end ) Header
,
CONCAT_WS(' ',Property, case when  OldValue is not null and OldValue!='' and Value is not null and Value!='' then 'Change' 
when OldValue is  null or OldValue=''  then ' Insert '
when OldValue is not null and Value is  null  then ' Delete '
 End , 
 case when  OldValue is not  null  and OldValue!='' and Value!=''  then CONCAT_WS(' ', 'From' , OldValue)
  when  OldValue is not  null  and OldValue!=''  then CONCAT_WS(' ', ' Value ' , OldValue)
 
 else ''  end ,
  case when  OldValue is not  null  and OldValue!='' and Value!=''  then CONCAT_WS(' ', 'To' , Value)  
 else Value
  end) HistoryDetail
 from
   t_history_detail D
                  join
                 t_history H
                 on
                 H.id=D.HistoryId
                 left join
                 t_user_master U
                 on
                 H.UserId=U.UserId
                 where JournalType='Enity'  and JournalId='Item'  and JournalNo='"+ SqlText(ItemId_)+@"';";
                #endregion
                // Only one statement is sent, so its result is table 0 here rather than table 1.
                var dsData = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, History);

                // Passes the full result to the same grid and key that Load used, so it takes the
                // place of the limited list that Load loaded.
                history1.LoadGrid(dsData.Tables[0], "Grid");
            }
            catch (Exception ex)
            {
                // A query or grid failure is shown as a message, and the grid keeps whatever
                // LoadGrid last gave it.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

        }
    }
}
