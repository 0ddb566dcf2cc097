using System;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using iReckoner;
using iReckoner.Properties;
using iReckoner.UserControls;
using Reckoner;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Threading;
using System.Management;
using DevExpress.XtraEditors;

namespace iReckoner.Masters.Item_Master
{
    partial class ireckUSC_ItemMaster
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LayoutControl = new LayoutControl();
            this.layoutControl_Item = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.pictureEdit1 = new PictureEdit();
            this.layoutControlItem1 = new LayoutControlItem();
            this.ItemId = new TextEdit();
            this.layoutControlItem2 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.PurToStockConv = new TextEdit();
            this.CatalogNo = new TextEdit();
            this.PartNo = new TextEdit();
            this.ShortName = new TextEdit();
            this.ItemName = new TextEdit();
            this.ItemRefId = new TextEdit();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.SalesToStockConv = new TextEdit();
            this.Weighable = new CheckEdit();
            this.Expiry = new CheckEdit();
            this.FOC = new CheckEdit();
            this.WarantyItem = new CheckEdit();
            this.FixedAssets = new CheckEdit();
            this.SalesItem = new CheckEdit();
            this.PurItem = new CheckEdit();
            this.Stockable = new CheckEdit();
            this.Active = new CheckEdit();
            this.Description = new TextEdit();
            this.Remarks = new TextEdit();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlItem19 = new LayoutControlItem();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem22 = new LayoutControlItem();
            this.layoutControlItem23 = new LayoutControlItem();
            this.layoutControlItem24 = new LayoutControlItem();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem26 = new LayoutControlItem();
            this.layoutControlItem27 = new LayoutControlItem();
            this.layoutControlItem28 = new LayoutControlItem();
            this.layoutControlItem29 = new LayoutControlItem();
            this.layoutControlItem30 = new LayoutControlItem();
            this.layoutControlItem31 = new LayoutControlItem();
            this.layoutControlItem32 = new LayoutControlItem();
            this.layoutControlItem34 = new LayoutControlItem();
            this.ModifyBy = new TextEdit();
            this.CreatedBy = new TextEdit();
            this.layoutControlItem35 = new LayoutControlItem();
            this.layoutControlItem36 = new LayoutControlItem();
            this.btn_Description = new SimpleButton();
            this.btn_Remarks = new SimpleButton();
            this.layoutControlItem39 = new LayoutControlItem();
            this.layoutControlItem40 = new LayoutControlItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.lbl_PurToStock = new LabelControl();
            this.layoutControlItem42 = new LayoutControlItem();
            this.StdRate = new TextEdit();
            this.MinLvlStkQty = new TextEdit();
            this.ReorderQty = new TextEdit();
            this.OrderFreq = new TextEdit();
            this.SafetyStkQty = new TextEdit();
            this.LeadTimeInDays = new TextEdit();
            this.IssueFullLot = new CheckEdit();
            this.PackReturnable = new CheckEdit();
            this.PackDesc = new TextEdit();
            this.PackQty = new TextEdit();
            this.SalesPrice = new TextEdit();
            this.PackVol = new TextEdit();
            this.PackDimLength = new TextEdit();
            this.PackQtyVar = new TextEdit();
            this.PackWeight = new TextEdit();
            this.PackGrossWeight = new TextEdit();
            this.PackDimWidth = new TextEdit();
            this.emptySpaceItem29 = new EmptySpaceItem();
            this.ModifyDate = new TextEdit();
            this.CreatedDate = new TextEdit();
            this.layoutControlItem37 = new LayoutControlItem();
            this.layoutControlItem38 = new LayoutControlItem();
            this.SerialNo = new TextEdit();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem33 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.dxValidationProvider1 = new DXValidationProvider();
            this.layoutControlItem13 = new LayoutControlItem();
            this.dxErrorProvider1 = new DXErrorProvider();
            this.layoutControlGroupInventory = new LayoutControlGroup();
            this.layoutControlItem49 = new LayoutControlItem();
            this.emptySpaceItem15 = new EmptySpaceItem();
            this.layoutControlItem52 = new LayoutControlItem();
            this.layoutControlItem53 = new LayoutControlItem();
            this.emptySpaceItem17 = new EmptySpaceItem();
            this.layoutControlItem54 = new LayoutControlItem();
            this.layoutControlItem56 = new LayoutControlItem();
            this.layoutControlItem61 = new LayoutControlItem();
            this.emptySpaceItem18 = new EmptySpaceItem();
            this.layoutControlItem59 = new LayoutControlItem();
            this.layoutControlItem60 = new LayoutControlItem();
            this.layoutControlItem57 = new LayoutControlItem();
            this.layoutControlItem58 = new LayoutControlItem();
            this.layoutControlItem62 = new LayoutControlItem();
            this.layoutControlItem63 = new LayoutControlItem();
            this.layoutControlItem64 = new LayoutControlItem();
            this.layoutControlItem55 = new LayoutControlItem();
            this.layoutControlGroupSales = new LayoutControlGroup();
            this.layoutControlItem65 = new LayoutControlItem();
            this.layoutControlItem66 = new LayoutControlItem();
            this.layoutControlItem67 = new LayoutControlItem();
            this.layoutControlItem68 = new LayoutControlItem();
            this.layoutControlItem69 = new LayoutControlItem();
            this.layoutControlItem70 = new LayoutControlItem();
            this.layoutControlItem73 = new LayoutControlItem();
            this.layoutControlItem74 = new LayoutControlItem();
            this.layoutControlItem75 = new LayoutControlItem();
            this.layoutControlItem76 = new LayoutControlItem();
            this.emptySpaceItem26 = new EmptySpaceItem();
            this.layoutControlItem77 = new LayoutControlItem();
            this.layoutControlItem72 = new LayoutControlItem();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.tabbedControlGroup1 = new TabbedControlGroup();
            this.layoutControlGroupPurchase = new LayoutControlGroup();
            this.emptySpaceItem13 = new EmptySpaceItem();
            this.emptySpaceItem21 = new EmptySpaceItem();
            this.layoutControlItem47 = new LayoutControlItem();
            this.layoutControlItem46 = new LayoutControlItem();
            this.layoutControlItem45 = new LayoutControlItem();
            this.Category = new LookUpEdit();
            this.Purpose = new LookUpEdit();
            this.Type = new LookUpEdit();
            this.Source = new LookUpEdit();
            this.Status = new LookUpEdit();
            this.PurUom = new LookUpEdit();
            this.StockUom = new LookUpEdit();
            this.SalesUom = new LookUpEdit();
            this.DefaultSupp = new LookUpEdit();
            this.PurAccount = new LookUpEdit();
            this.PurTaxGroupId = new LookUpEdit();
            this.IssueScheme = new LookUpEdit();
            this.ConsAccount = new LookUpEdit();
            this.StkAccount = new LookUpEdit();
            this.StkValueScheme = new LookUpEdit();
            this.VarrienceAccount = new LookUpEdit();
            this.FSNClass = new LookUpEdit();
            this.ABCClass = new LookUpEdit();
            this.VEDClass = new LookUpEdit();
            this.SalesAccount = new LookUpEdit();
            this.SalesTaxGroupId = new LookUpEdit();
            this.LotgenertionYN = new CheckEdit();
            this.layoutControlItem20 = new LayoutControlItem();
            this.Brand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem41 = new LayoutControlItem();
            this.contextMenuStrip1 = new ContextMenuStrip();
            this.customizeLayoutToolStripMenuItem = new ToolStripMenuItem();
            this.HsnCode = new TextEdit();
            this.layoutControlItem84 = new LayoutControlItem();
            this.tab_Production = new LayoutControlGroup();
            this.emptySpaceItem22 = new EmptySpaceItem();
            this.emptySpaceItem35 = new EmptySpaceItem();
            this.PackDimHeight = new TextEdit();
            this.layoutControlItem71 = new LayoutControlItem();
            this.emptySpaceItem9 = new EmptySpaceItem();
            this.emptySpaceItem37 = new EmptySpaceItem();
            this.emptySpaceItem38 = new EmptySpaceItem();
            this.SecondaryUOM = new LookUpEdit();
            this.layoutControlItem50 = new LayoutControlItem();
            this.layoutControlItem51 = new LayoutControlItem();
            this.emptySpaceItem36 = new EmptySpaceItem();
            this.ItemSalesBarCode = new TextEdit();
            this.layoutControlItem95 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.ProductLine2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ProductLine1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SubCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem97 = new LayoutControlItem();
            this.layoutControlItem98 = new LayoutControlItem();
            this.layoutControlItem99 = new LayoutControlItem();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.emptySpaceItem7 = new EmptySpaceItem();
            this.emptySpaceItem11 = new EmptySpaceItem();
            this.MaxLevel = new TextEdit();
            this.layoutControlItem8 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem12 = new EmptySpaceItem();
            this.Piece = new TextEdit();
            this.layoutControlItem43 = new LayoutControlItem();
            this.Gender = new TextEdit();
            this.Colour = new TextEdit();
            this.Design = new TextEdit();
            this.Size1 = new TextEdit();
            this.layoutControlItem44 = new LayoutControlItem();
            this.layoutControlItem78 = new LayoutControlItem();
            this.layoutControlItem90 = new LayoutControlItem();
            this.layoutControlItem91 = new LayoutControlItem();
            this.ManufactureCode = new TextEdit();
            this.ModelNo = new TextEdit();
            this.layoutControlItem92 = new LayoutControlItem();
            this.layoutControlItem93 = new LayoutControlItem();
            this.emptySpaceItem16 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.emptySpaceItem14 = new EmptySpaceItem();
            this.emptySpaceItem19 = new EmptySpaceItem();
            this.Delivery = new TextEdit();
            this.layoutControlItem94 = new LayoutControlItem();
            this.DiscontinuedDate = new DateEdit();
            this.LaunchDate = new DateEdit();
            this.layoutControlItem96 = new LayoutControlItem();
            this.layoutControlItem100 = new LayoutControlItem();
            this.emptySpaceItem20 = new EmptySpaceItem();
            this.textEdit1 = new TextEdit();
            this.Substitute = new TextEdit();
            this.layoutControlItem101 = new LayoutControlItem();
            this.layoutControlItem79 = new LayoutControlItem();
            this.emptySpaceItem23 = new EmptySpaceItem();
            this.emptySpaceItem24 = new EmptySpaceItem();
            this.emptySpaceItem27 = new EmptySpaceItem();
            this.layoutControlGroupAttribute = new LayoutControlGroup();
            this.ProdBaseQty = new TextEdit();
            this.RoutingName = new LookUpEdit();
            this.lookUpEdit2 = new LookUpEdit();
            this.layoutControlItem80 = new LayoutControlItem();
            this.layoutControlItem81 = new LayoutControlItem();
            this.layoutControlItem82 = new LayoutControlItem();
            this.emptySpaceItem28 = new EmptySpaceItem();
            this.emptySpaceItem30 = new EmptySpaceItem();
            this.Specification5 = new TextEdit();
            this.ItemAttrValue5 = new TextEdit();
            this.Specification4 = new TextEdit();
            this.ItemAttrValue4 = new TextEdit();
            this.Specification3 = new TextEdit();
            this.ItemAttrValue3 = new TextEdit();
            this.Specification2 = new TextEdit();
            this.ItemAttrValue2 = new TextEdit();
            this.Specifications = new TextEdit();
            this.ItemAttrValue1 = new TextEdit();
            this.layoutControlItem83 = new LayoutControlItem();
            this.layoutControlItem85 = new LayoutControlItem();
            this.layoutControlItem86 = new LayoutControlItem();
            this.layoutControlItem87 = new LayoutControlItem();
            this.layoutControlItem88 = new LayoutControlItem();
            this.layoutControlItem89 = new LayoutControlItem();
            this.layoutControlItem102 = new LayoutControlItem();
            this.layoutControlItem103 = new LayoutControlItem();
            this.layoutControlItem104 = new LayoutControlItem();
            this.layoutControlItem105 = new LayoutControlItem();
            this.emptySpaceItem10 = new EmptySpaceItem();
            this.emptySpaceItem31 = new EmptySpaceItem();
            this.lbl_SalesToStock = new LabelControl();
            this.layoutControlItem11 = new LayoutControlItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.emptySpaceItem32 = new EmptySpaceItem();
            this.emptySpaceItem8 = new EmptySpaceItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.emptySpaceItem33 = new EmptySpaceItem();
            this.ItemGroupId = new LookUpEdit();
            this.labelControl9 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.layoutControlItem48 = new LayoutControlItem();
            this.layoutControlItem106 = new LayoutControlItem();
            this.layoutControlItem107 = new LayoutControlItem();
            this.emptySpaceItem39 = new EmptySpaceItem();
            this.layoutControlItem109 = new LayoutControlItem();
            this.layoutControlItem110 = new LayoutControlItem();
            this.layoutControlItem111 = new LayoutControlItem();
            this.layoutControlItem112 = new LayoutControlItem();
            this.emptySpaceItem25 = new EmptySpaceItem();
            this.emptySpaceItem40 = new EmptySpaceItem();
            this.ConvFactor = new TextEdit();
            this.emptySpaceItem41 = new EmptySpaceItem();
            this.ConvesionFactor = new LayoutControlItem();
            this.ctrlEqual = new LabelControl();
            this.lblEqual = new LayoutControlItem();
            this.Attachments = new SimpleButton();
            this.txt_Attachments = new TextEdit();
            this.layoutControlItem108 = new LayoutControlItem();
            this.layoutControlItem113 = new LayoutControlItem();
            this.emptySpaceItem34 = new EmptySpaceItem();
            this.emptySpaceItem42 = new EmptySpaceItem();
            this.emptySpaceItem43 = new EmptySpaceItem();
            this.emptySpaceItem44 = new EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Item)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_Item
            // 
            this.layoutControl_Item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Item.Name = "layoutControl_Item";
            this.layoutControl_Item.Root = this.layoutControlGroup1;
            this.layoutControl_Item.Controls.Add(this.pictureEdit1);
            this.layoutControl_Item.Controls.Add(this.ItemId);
            this.layoutControl_Item.Controls.Add(this.PurToStockConv);
            this.layoutControl_Item.Controls.Add(this.CatalogNo);
            this.layoutControl_Item.Controls.Add(this.PartNo);
            this.layoutControl_Item.Controls.Add(this.ShortName);
            this.layoutControl_Item.Controls.Add(this.ItemName);
            this.layoutControl_Item.Controls.Add(this.ItemRefId);
            this.layoutControl_Item.Controls.Add(this.SalesToStockConv);
            this.layoutControl_Item.Controls.Add(this.Weighable);
            this.layoutControl_Item.Controls.Add(this.Expiry);
            this.layoutControl_Item.Controls.Add(this.FOC);
            this.layoutControl_Item.Controls.Add(this.WarantyItem);
            this.layoutControl_Item.Controls.Add(this.FixedAssets);
            this.layoutControl_Item.Controls.Add(this.SalesItem);
            this.layoutControl_Item.Controls.Add(this.PurItem);
            this.layoutControl_Item.Controls.Add(this.Stockable);
            this.layoutControl_Item.Controls.Add(this.Active);
            this.layoutControl_Item.Controls.Add(this.Description);
            this.layoutControl_Item.Controls.Add(this.Remarks);
            this.layoutControl_Item.Controls.Add(this.ModifyBy);
            this.layoutControl_Item.Controls.Add(this.CreatedBy);
            this.layoutControl_Item.Controls.Add(this.btn_Description);
            this.layoutControl_Item.Controls.Add(this.btn_Remarks);
            this.layoutControl_Item.Controls.Add(this.lbl_PurToStock);
            this.layoutControl_Item.Controls.Add(this.StdRate);
            this.layoutControl_Item.Controls.Add(this.MinLvlStkQty);
            this.layoutControl_Item.Controls.Add(this.ReorderQty);
            this.layoutControl_Item.Controls.Add(this.OrderFreq);
            this.layoutControl_Item.Controls.Add(this.SafetyStkQty);
            this.layoutControl_Item.Controls.Add(this.LeadTimeInDays);
            this.layoutControl_Item.Controls.Add(this.IssueFullLot);
            this.layoutControl_Item.Controls.Add(this.PackReturnable);
            this.layoutControl_Item.Controls.Add(this.PackDesc);
            this.layoutControl_Item.Controls.Add(this.PackQty);
            this.layoutControl_Item.Controls.Add(this.SalesPrice);
            this.layoutControl_Item.Controls.Add(this.PackVol);
            this.layoutControl_Item.Controls.Add(this.PackDimLength);
            this.layoutControl_Item.Controls.Add(this.PackQtyVar);
            this.layoutControl_Item.Controls.Add(this.PackWeight);
            this.layoutControl_Item.Controls.Add(this.PackGrossWeight);
            this.layoutControl_Item.Controls.Add(this.PackDimWidth);
            this.layoutControl_Item.Controls.Add(this.ModifyDate);
            this.layoutControl_Item.Controls.Add(this.CreatedDate);
            this.layoutControl_Item.Controls.Add(this.SerialNo);
            this.layoutControl_Item.Controls.Add(this.Category);
            this.layoutControl_Item.Controls.Add(this.Purpose);
            this.layoutControl_Item.Controls.Add(this.Type);
            this.layoutControl_Item.Controls.Add(this.Source);
            this.layoutControl_Item.Controls.Add(this.Status);
            this.layoutControl_Item.Controls.Add(this.PurUom);
            this.layoutControl_Item.Controls.Add(this.StockUom);
            this.layoutControl_Item.Controls.Add(this.SalesUom);
            this.layoutControl_Item.Controls.Add(this.DefaultSupp);
            this.layoutControl_Item.Controls.Add(this.PurAccount);
            this.layoutControl_Item.Controls.Add(this.PurTaxGroupId);
            this.layoutControl_Item.Controls.Add(this.IssueScheme);
            this.layoutControl_Item.Controls.Add(this.ConsAccount);
            this.layoutControl_Item.Controls.Add(this.StkAccount);
            this.layoutControl_Item.Controls.Add(this.StkValueScheme);
            this.layoutControl_Item.Controls.Add(this.VarrienceAccount);
            this.layoutControl_Item.Controls.Add(this.FSNClass);
            this.layoutControl_Item.Controls.Add(this.ABCClass);
            this.layoutControl_Item.Controls.Add(this.VEDClass);
            this.layoutControl_Item.Controls.Add(this.SalesAccount);
            this.layoutControl_Item.Controls.Add(this.SalesTaxGroupId);
            this.layoutControl_Item.Controls.Add(this.LotgenertionYN);
            this.layoutControl_Item.Controls.Add(this.Brand);
            this.layoutControl_Item.Controls.Add(this.HsnCode);
            this.layoutControl_Item.Controls.Add(this.PackDimHeight);
            this.layoutControl_Item.Controls.Add(this.SecondaryUOM);
            this.layoutControl_Item.Controls.Add(this.ItemSalesBarCode);
            this.layoutControl_Item.Controls.Add(this.ProductLine2);
            this.layoutControl_Item.Controls.Add(this.ProductLine1);
            this.layoutControl_Item.Controls.Add(this.SubCategory);
            this.layoutControl_Item.Controls.Add(this.MaxLevel);
            this.layoutControl_Item.Controls.Add(this.Piece);
            this.layoutControl_Item.Controls.Add(this.Gender);
            this.layoutControl_Item.Controls.Add(this.Colour);
            this.layoutControl_Item.Controls.Add(this.Design);
            this.layoutControl_Item.Controls.Add(this.Size1);
            this.layoutControl_Item.Controls.Add(this.ManufactureCode);
            this.layoutControl_Item.Controls.Add(this.ModelNo);
            this.layoutControl_Item.Controls.Add(this.Delivery);
            this.layoutControl_Item.Controls.Add(this.DiscontinuedDate);
            this.layoutControl_Item.Controls.Add(this.LaunchDate);
            this.layoutControl_Item.Controls.Add(this.textEdit1);
            this.layoutControl_Item.Controls.Add(this.Substitute);
            this.layoutControl_Item.Controls.Add(this.ProdBaseQty);
            this.layoutControl_Item.Controls.Add(this.RoutingName);
            this.layoutControl_Item.Controls.Add(this.lookUpEdit2);
            this.layoutControl_Item.Controls.Add(this.Specification5);
            this.layoutControl_Item.Controls.Add(this.ItemAttrValue5);
            this.layoutControl_Item.Controls.Add(this.Specification4);
            this.layoutControl_Item.Controls.Add(this.ItemAttrValue4);
            this.layoutControl_Item.Controls.Add(this.Specification3);
            this.layoutControl_Item.Controls.Add(this.ItemAttrValue3);
            this.layoutControl_Item.Controls.Add(this.Specification2);
            this.layoutControl_Item.Controls.Add(this.ItemAttrValue2);
            this.layoutControl_Item.Controls.Add(this.Specifications);
            this.layoutControl_Item.Controls.Add(this.ItemAttrValue1);
            this.layoutControl_Item.Controls.Add(this.lbl_SalesToStock);
            this.layoutControl_Item.Controls.Add(this.ItemGroupId);
            this.layoutControl_Item.Controls.Add(this.labelControl9);
            this.layoutControl_Item.Controls.Add(this.labelControl8);
            this.layoutControl_Item.Controls.Add(this.labelControl7);
            this.layoutControl_Item.Controls.Add(this.labelControl6);
            this.layoutControl_Item.Controls.Add(this.labelControl4);
            this.layoutControl_Item.Controls.Add(this.labelControl3);
            this.layoutControl_Item.Controls.Add(this.labelControl2);
            this.layoutControl_Item.Controls.Add(this.labelControl1);
            this.layoutControl_Item.Controls.Add(this.ConvFactor);
            this.layoutControl_Item.Controls.Add(this.ctrlEqual);
            this.layoutControl_Item.Controls.Add(this.Attachments);
            this.layoutControl_Item.Controls.Add(this.txt_Attachments);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.StyleController = this.layoutControl_Item;
            // 
            // ItemId
            // 
            this.ItemId.Name = "ItemId";
            this.ItemId.StyleController = this.layoutControl_Item;
            // 
            // PurToStockConv
            // 
            this.PurToStockConv.Name = "PurToStockConv";
            this.PurToStockConv.StyleController = this.layoutControl_Item;
            // 
            // CatalogNo
            // 
            this.CatalogNo.Name = "CatalogNo";
            this.CatalogNo.StyleController = this.layoutControl_Item;
            // 
            // PartNo
            // 
            this.PartNo.Name = "PartNo";
            this.PartNo.StyleController = this.layoutControl_Item;
            // 
            // ShortName
            // 
            this.ShortName.Name = "ShortName";
            this.ShortName.StyleController = this.layoutControl_Item;
            // 
            // ItemName
            // 
            this.ItemName.Name = "ItemName";
            this.ItemName.StyleController = this.layoutControl_Item;
            // 
            // ItemRefId
            // 
            this.ItemRefId.Name = "ItemRefId";
            this.ItemRefId.StyleController = this.layoutControl_Item;
            // 
            // SalesToStockConv
            // 
            this.SalesToStockConv.Name = "SalesToStockConv";
            this.SalesToStockConv.StyleController = this.layoutControl_Item;
            // 
            // Weighable
            // 
            this.Weighable.Name = "Weighable";
            this.Weighable.Text = "Weighable";
            this.Weighable.StyleController = this.layoutControl_Item;
            // 
            // Expiry
            // 
            this.Expiry.Name = "Expiry";
            this.Expiry.Text = "Expiry";
            this.Expiry.StyleController = this.layoutControl_Item;
            // 
            // FOC
            // 
            this.FOC.Name = "FOC";
            this.FOC.Text = "FOC";
            this.FOC.StyleController = this.layoutControl_Item;
            // 
            // WarantyItem
            // 
            this.WarantyItem.Name = "WarantyItem";
            this.WarantyItem.Text = "WarantyItem";
            this.WarantyItem.StyleController = this.layoutControl_Item;
            // 
            // FixedAssets
            // 
            this.FixedAssets.Name = "FixedAssets";
            this.FixedAssets.Text = "FixedAssets";
            this.FixedAssets.StyleController = this.layoutControl_Item;
            // 
            // SalesItem
            // 
            this.SalesItem.Name = "SalesItem";
            this.SalesItem.Text = "SalesItem";
            this.SalesItem.StyleController = this.layoutControl_Item;
            // 
            // PurItem
            // 
            this.PurItem.Name = "PurItem";
            this.PurItem.Text = "PurItem";
            this.PurItem.StyleController = this.layoutControl_Item;
            // 
            // Stockable
            // 
            this.Stockable.Name = "Stockable";
            this.Stockable.Text = "Stockable";
            this.Stockable.StyleController = this.layoutControl_Item;
            // 
            // Active
            // 
            this.Active.Name = "Active";
            this.Active.Text = "Active";
            this.Active.StyleController = this.layoutControl_Item;
            // 
            // Description
            // 
            this.Description.Name = "Description";
            this.Description.StyleController = this.layoutControl_Item;
            // 
            // Remarks
            // 
            this.Remarks.Name = "Remarks";
            this.Remarks.StyleController = this.layoutControl_Item;
            // 
            // ModifyBy
            // 
            this.ModifyBy.Name = "ModifyBy";
            this.ModifyBy.StyleController = this.layoutControl_Item;
            // 
            // CreatedBy
            // 
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.StyleController = this.layoutControl_Item;
            // 
            // btn_Description
            // 
            this.btn_Description.Name = "btn_Description";
            this.btn_Description.Text = "btn_Description";
            // 
            // btn_Remarks
            // 
            this.btn_Remarks.Name = "btn_Remarks";
            this.btn_Remarks.Text = "btn_Remarks";
            // 
            // lbl_PurToStock
            // 
            this.lbl_PurToStock.Name = "lbl_PurToStock";
            this.lbl_PurToStock.Text = "lbl_PurToStock";
            // 
            // StdRate
            // 
            this.StdRate.Name = "StdRate";
            this.StdRate.StyleController = this.layoutControl_Item;
            // 
            // MinLvlStkQty
            // 
            this.MinLvlStkQty.Name = "MinLvlStkQty";
            this.MinLvlStkQty.StyleController = this.layoutControl_Item;
            // 
            // ReorderQty
            // 
            this.ReorderQty.Name = "ReorderQty";
            this.ReorderQty.StyleController = this.layoutControl_Item;
            // 
            // OrderFreq
            // 
            this.OrderFreq.Name = "OrderFreq";
            this.OrderFreq.StyleController = this.layoutControl_Item;
            // 
            // SafetyStkQty
            // 
            this.SafetyStkQty.Name = "SafetyStkQty";
            this.SafetyStkQty.StyleController = this.layoutControl_Item;
            // 
            // LeadTimeInDays
            // 
            this.LeadTimeInDays.Name = "LeadTimeInDays";
            this.LeadTimeInDays.StyleController = this.layoutControl_Item;
            // 
            // IssueFullLot
            // 
            this.IssueFullLot.Name = "IssueFullLot";
            this.IssueFullLot.Text = "IssueFullLot";
            this.IssueFullLot.StyleController = this.layoutControl_Item;
            // 
            // PackReturnable
            // 
            this.PackReturnable.Name = "PackReturnable";
            this.PackReturnable.Text = "PackReturnable";
            this.PackReturnable.StyleController = this.layoutControl_Item;
            // 
            // PackDesc
            // 
            this.PackDesc.Name = "PackDesc";
            this.PackDesc.StyleController = this.layoutControl_Item;
            // 
            // PackQty
            // 
            this.PackQty.Name = "PackQty";
            this.PackQty.StyleController = this.layoutControl_Item;
            // 
            // SalesPrice
            // 
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.StyleController = this.layoutControl_Item;
            // 
            // PackVol
            // 
            this.PackVol.Name = "PackVol";
            this.PackVol.StyleController = this.layoutControl_Item;
            // 
            // PackDimLength
            // 
            this.PackDimLength.Name = "PackDimLength";
            this.PackDimLength.StyleController = this.layoutControl_Item;
            // 
            // PackQtyVar
            // 
            this.PackQtyVar.Name = "PackQtyVar";
            this.PackQtyVar.StyleController = this.layoutControl_Item;
            // 
            // PackWeight
            // 
            this.PackWeight.Name = "PackWeight";
            this.PackWeight.StyleController = this.layoutControl_Item;
            // 
            // PackGrossWeight
            // 
            this.PackGrossWeight.Name = "PackGrossWeight";
            this.PackGrossWeight.StyleController = this.layoutControl_Item;
            // 
            // PackDimWidth
            // 
            this.PackDimWidth.Name = "PackDimWidth";
            this.PackDimWidth.StyleController = this.layoutControl_Item;
            // 
            // ModifyDate
            // 
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.StyleController = this.layoutControl_Item;
            // 
            // CreatedDate
            // 
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.StyleController = this.layoutControl_Item;
            // 
            // SerialNo
            // 
            this.SerialNo.Name = "SerialNo";
            this.SerialNo.StyleController = this.layoutControl_Item;
            // 
            // Category
            // 
            this.Category.Name = "Category";
            this.Category.StyleController = this.layoutControl_Item;
            // 
            // Purpose
            // 
            this.Purpose.Name = "Purpose";
            this.Purpose.StyleController = this.layoutControl_Item;
            // 
            // Type
            // 
            this.Type.Name = "Type";
            this.Type.StyleController = this.layoutControl_Item;
            // 
            // Source
            // 
            this.Source.Name = "Source";
            this.Source.StyleController = this.layoutControl_Item;
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.StyleController = this.layoutControl_Item;
            // 
            // PurUom
            // 
            this.PurUom.Name = "PurUom";
            this.PurUom.StyleController = this.layoutControl_Item;
            // 
            // StockUom
            // 
            this.StockUom.Name = "StockUom";
            this.StockUom.StyleController = this.layoutControl_Item;
            // 
            // SalesUom
            // 
            this.SalesUom.Name = "SalesUom";
            this.SalesUom.StyleController = this.layoutControl_Item;
            // 
            // DefaultSupp
            // 
            this.DefaultSupp.Name = "DefaultSupp";
            this.DefaultSupp.StyleController = this.layoutControl_Item;
            // 
            // PurAccount
            // 
            this.PurAccount.Name = "PurAccount";
            this.PurAccount.StyleController = this.layoutControl_Item;
            // 
            // PurTaxGroupId
            // 
            this.PurTaxGroupId.Name = "PurTaxGroupId";
            this.PurTaxGroupId.StyleController = this.layoutControl_Item;
            // 
            // IssueScheme
            // 
            this.IssueScheme.Name = "IssueScheme";
            this.IssueScheme.StyleController = this.layoutControl_Item;
            // 
            // ConsAccount
            // 
            this.ConsAccount.Name = "ConsAccount";
            this.ConsAccount.StyleController = this.layoutControl_Item;
            // 
            // StkAccount
            // 
            this.StkAccount.Name = "StkAccount";
            this.StkAccount.StyleController = this.layoutControl_Item;
            // 
            // StkValueScheme
            // 
            this.StkValueScheme.Name = "StkValueScheme";
            this.StkValueScheme.StyleController = this.layoutControl_Item;
            // 
            // VarrienceAccount
            // 
            this.VarrienceAccount.Name = "VarrienceAccount";
            this.VarrienceAccount.StyleController = this.layoutControl_Item;
            // 
            // FSNClass
            // 
            this.FSNClass.Name = "FSNClass";
            this.FSNClass.StyleController = this.layoutControl_Item;
            // 
            // ABCClass
            // 
            this.ABCClass.Name = "ABCClass";
            this.ABCClass.StyleController = this.layoutControl_Item;
            // 
            // VEDClass
            // 
            this.VEDClass.Name = "VEDClass";
            this.VEDClass.StyleController = this.layoutControl_Item;
            // 
            // SalesAccount
            // 
            this.SalesAccount.Name = "SalesAccount";
            this.SalesAccount.StyleController = this.layoutControl_Item;
            // 
            // SalesTaxGroupId
            // 
            this.SalesTaxGroupId.Name = "SalesTaxGroupId";
            this.SalesTaxGroupId.StyleController = this.layoutControl_Item;
            // 
            // LotgenertionYN
            // 
            this.LotgenertionYN.Name = "LotgenertionYN";
            this.LotgenertionYN.Text = "LotgenertionYN";
            this.LotgenertionYN.StyleController = this.layoutControl_Item;
            // 
            // Brand
            // 
            this.Brand.Name = "Brand";
            this.Brand.StyleController = this.layoutControl_Item;
            // 
            // HsnCode
            // 
            this.HsnCode.Name = "HsnCode";
            this.HsnCode.StyleController = this.layoutControl_Item;
            // 
            // PackDimHeight
            // 
            this.PackDimHeight.Name = "PackDimHeight";
            this.PackDimHeight.StyleController = this.layoutControl_Item;
            // 
            // SecondaryUOM
            // 
            this.SecondaryUOM.Name = "SecondaryUOM";
            this.SecondaryUOM.StyleController = this.layoutControl_Item;
            // 
            // ItemSalesBarCode
            // 
            this.ItemSalesBarCode.Name = "ItemSalesBarCode";
            this.ItemSalesBarCode.StyleController = this.layoutControl_Item;
            // 
            // ProductLine2
            // 
            this.ProductLine2.Name = "ProductLine2";
            this.ProductLine2.StyleController = this.layoutControl_Item;
            // 
            // ProductLine1
            // 
            this.ProductLine1.Name = "ProductLine1";
            this.ProductLine1.StyleController = this.layoutControl_Item;
            // 
            // SubCategory
            // 
            this.SubCategory.Name = "SubCategory";
            this.SubCategory.StyleController = this.layoutControl_Item;
            // 
            // MaxLevel
            // 
            this.MaxLevel.Name = "MaxLevel";
            this.MaxLevel.StyleController = this.layoutControl_Item;
            // 
            // Piece
            // 
            this.Piece.Name = "Piece";
            this.Piece.StyleController = this.layoutControl_Item;
            // 
            // Gender
            // 
            this.Gender.Name = "Gender";
            this.Gender.StyleController = this.layoutControl_Item;
            // 
            // Colour
            // 
            this.Colour.Name = "Colour";
            this.Colour.StyleController = this.layoutControl_Item;
            // 
            // Design
            // 
            this.Design.Name = "Design";
            this.Design.StyleController = this.layoutControl_Item;
            // 
            // Size1
            // 
            this.Size1.Name = "Size1";
            this.Size1.StyleController = this.layoutControl_Item;
            // 
            // ManufactureCode
            // 
            this.ManufactureCode.Name = "ManufactureCode";
            this.ManufactureCode.StyleController = this.layoutControl_Item;
            // 
            // ModelNo
            // 
            this.ModelNo.Name = "ModelNo";
            this.ModelNo.StyleController = this.layoutControl_Item;
            // 
            // Delivery
            // 
            this.Delivery.Name = "Delivery";
            this.Delivery.StyleController = this.layoutControl_Item;
            // 
            // DiscontinuedDate
            // 
            this.DiscontinuedDate.Name = "DiscontinuedDate";
            this.DiscontinuedDate.StyleController = this.layoutControl_Item;
            // 
            // LaunchDate
            // 
            this.LaunchDate.Name = "LaunchDate";
            this.LaunchDate.StyleController = this.layoutControl_Item;
            // 
            // textEdit1
            // 
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.layoutControl_Item;
            // 
            // Substitute
            // 
            this.Substitute.Name = "Substitute";
            this.Substitute.StyleController = this.layoutControl_Item;
            // 
            // ProdBaseQty
            // 
            this.ProdBaseQty.Name = "ProdBaseQty";
            this.ProdBaseQty.StyleController = this.layoutControl_Item;
            // 
            // RoutingName
            // 
            this.RoutingName.Name = "RoutingName";
            this.RoutingName.StyleController = this.layoutControl_Item;
            // 
            // lookUpEdit2
            // 
            // The test plan lookup: named after the item's column, whose list (Item_all's "TestPlan") it finds by that name.
            this.lookUpEdit2.Name = "TestPlan";
            this.lookUpEdit2.StyleController = this.layoutControl_Item;
            // 
            // Specification5
            // 
            this.Specification5.Name = "Specification5";
            this.Specification5.StyleController = this.layoutControl_Item;
            // 
            // ItemAttrValue5
            // 
            this.ItemAttrValue5.Name = "ItemAttrValue5";
            this.ItemAttrValue5.StyleController = this.layoutControl_Item;
            // 
            // Specification4
            // 
            this.Specification4.Name = "Specification4";
            this.Specification4.StyleController = this.layoutControl_Item;
            // 
            // ItemAttrValue4
            // 
            this.ItemAttrValue4.Name = "ItemAttrValue4";
            this.ItemAttrValue4.StyleController = this.layoutControl_Item;
            // 
            // Specification3
            // 
            this.Specification3.Name = "Specification3";
            this.Specification3.StyleController = this.layoutControl_Item;
            // 
            // ItemAttrValue3
            // 
            this.ItemAttrValue3.Name = "ItemAttrValue3";
            this.ItemAttrValue3.StyleController = this.layoutControl_Item;
            // 
            // Specification2
            // 
            this.Specification2.Name = "Specification2";
            this.Specification2.StyleController = this.layoutControl_Item;
            // 
            // ItemAttrValue2
            // 
            this.ItemAttrValue2.Name = "ItemAttrValue2";
            this.ItemAttrValue2.StyleController = this.layoutControl_Item;
            // 
            // Specifications
            // 
            this.Specifications.Name = "Specifications";
            this.Specifications.StyleController = this.layoutControl_Item;
            // 
            // ItemAttrValue1
            // 
            this.ItemAttrValue1.Name = "ItemAttrValue1";
            this.ItemAttrValue1.StyleController = this.layoutControl_Item;
            // 
            // lbl_SalesToStock
            // 
            this.lbl_SalesToStock.Name = "lbl_SalesToStock";
            this.lbl_SalesToStock.Text = "lbl_SalesToStock";
            // 
            // ItemGroupId
            // 
            this.ItemGroupId.Name = "ItemGroupId";
            this.ItemGroupId.StyleController = this.layoutControl_Item;
            // 
            // labelControl9
            // 
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "labelControl9";
            // 
            // labelControl8
            // 
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "labelControl8";
            // 
            // labelControl7
            // 
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "labelControl7";
            // 
            // labelControl6
            // 
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "labelControl6";
            // 
            // labelControl4
            // 
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "labelControl4";
            // 
            // labelControl3
            // 
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "labelControl3";
            // 
            // labelControl2
            // 
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "labelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "labelControl1";
            // 
            // ConvFactor
            // 
            this.ConvFactor.Name = "ConvFactor";
            this.ConvFactor.StyleController = this.layoutControl_Item;
            // 
            // ctrlEqual
            // 
            this.ctrlEqual.Name = "ctrlEqual";
            this.ctrlEqual.Text = "ctrlEqual";
            // 
            // Attachments
            // 
            this.Attachments.Name = "Attachments";
            this.Attachments.Text = "Attachments";
            // 
            // txt_Attachments
            // 
            this.txt_Attachments.Name = "txt_Attachments";
            this.txt_Attachments.StyleController = this.layoutControl_Item;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.pictureEdit1;
            this.layoutControlItem1.Text = "pictureEdit1";
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlItem2.Control = this.ItemId;
            this.layoutControlItem2.Text = "ItemId";
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlGroup1.AddItem(this.layoutControlItem2);
            this.layoutControlItem3.Control = this.PurToStockConv;
            this.layoutControlItem3.Text = "PurToStockConv";
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlGroup1.AddItem(this.layoutControlItem3);
            this.layoutControlItem4.Control = this.CatalogNo;
            this.layoutControlItem4.Text = "CatalogNo";
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlGroup1.AddItem(this.layoutControlItem4);
            this.layoutControlItem5.Control = this.PartNo;
            this.layoutControlItem5.Text = "PartNo";
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlGroup1.AddItem(this.layoutControlItem5);
            this.layoutControlItem9.Control = this.ShortName;
            this.layoutControlItem9.Text = "ShortName";
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlGroup1.AddItem(this.layoutControlItem9);
            this.layoutControlItem10.Control = this.ItemName;
            this.layoutControlItem10.Text = "ItemName";
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlGroup1.AddItem(this.layoutControlItem10);
            this.layoutControlItem12.Control = this.ItemRefId;
            this.layoutControlItem12.Text = "ItemRefId";
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlGroup1.AddItem(this.layoutControlItem12);
            this.layoutControlItem16.Control = this.SalesToStockConv;
            this.layoutControlItem16.Text = "SalesToStockConv";
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlGroup1.AddItem(this.layoutControlItem16);
            this.layoutControlItem18.Control = this.Weighable;
            this.layoutControlItem18.Text = "Weighable";
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlGroup1.AddItem(this.layoutControlItem18);
            this.layoutControlItem19.Control = this.Expiry;
            this.layoutControlItem19.Text = "Expiry";
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlGroup1.AddItem(this.layoutControlItem19);
            this.layoutControlItem21.Control = this.FOC;
            this.layoutControlItem21.Text = "FOC";
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlGroup1.AddItem(this.layoutControlItem21);
            this.layoutControlItem22.Control = this.WarantyItem;
            this.layoutControlItem22.Text = "WarantyItem";
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlGroup1.AddItem(this.layoutControlItem22);
            this.layoutControlItem23.Control = this.FixedAssets;
            this.layoutControlItem23.Text = "FixedAssets";
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlGroup1.AddItem(this.layoutControlItem23);
            this.layoutControlItem24.Control = this.SalesItem;
            this.layoutControlItem24.Text = "SalesItem";
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlGroup1.AddItem(this.layoutControlItem24);
            this.layoutControlItem25.Control = this.PurItem;
            this.layoutControlItem25.Text = "PurItem";
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlGroup1.AddItem(this.layoutControlItem25);
            this.layoutControlItem26.Control = this.Stockable;
            this.layoutControlItem26.Text = "Stockable";
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlGroup1.AddItem(this.layoutControlItem26);
            this.layoutControlItem27.Control = this.Active;
            this.layoutControlItem27.Text = "Active";
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlGroup1.AddItem(this.layoutControlItem27);
            this.layoutControlItem28.Control = this.Description;
            this.layoutControlItem28.Text = "Description";
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlGroup1.AddItem(this.layoutControlItem28);
            this.layoutControlItem29.Control = this.Remarks;
            this.layoutControlItem29.Text = "Remarks";
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlGroup1.AddItem(this.layoutControlItem29);
            this.layoutControlItem30.Control = this.ModifyBy;
            this.layoutControlItem30.Text = "ModifyBy";
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlGroup1.AddItem(this.layoutControlItem30);
            this.layoutControlItem31.Control = this.CreatedBy;
            this.layoutControlItem31.Text = "CreatedBy";
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlGroup1.AddItem(this.layoutControlItem31);
            this.layoutControlItem32.Control = this.btn_Description;
            this.layoutControlItem32.Text = "btn_Description";
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlGroup1.AddItem(this.layoutControlItem32);
            this.layoutControlItem34.Control = this.btn_Remarks;
            this.layoutControlItem34.Text = "btn_Remarks";
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlGroup1.AddItem(this.layoutControlItem34);
            this.layoutControlItem35.Control = this.lbl_PurToStock;
            this.layoutControlItem35.Text = "lbl_PurToStock";
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlGroup1.AddItem(this.layoutControlItem35);
            this.layoutControlItem36.Control = this.StdRate;
            this.layoutControlItem36.Text = "StdRate";
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlGroup1.AddItem(this.layoutControlItem36);
            this.layoutControlItem39.Control = this.MinLvlStkQty;
            this.layoutControlItem39.Text = "MinLvlStkQty";
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlGroup1.AddItem(this.layoutControlItem39);
            this.layoutControlItem40.Control = this.ReorderQty;
            this.layoutControlItem40.Text = "ReorderQty";
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlGroup1.AddItem(this.layoutControlItem40);
            this.layoutControlItem14.Control = this.OrderFreq;
            this.layoutControlItem14.Text = "OrderFreq";
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlGroup1.AddItem(this.layoutControlItem14);
            this.layoutControlItem42.Control = this.SafetyStkQty;
            this.layoutControlItem42.Text = "SafetyStkQty";
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlGroup1.AddItem(this.layoutControlItem42);
            this.layoutControlItem37.Control = this.LeadTimeInDays;
            this.layoutControlItem37.Text = "LeadTimeInDays";
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlGroup1.AddItem(this.layoutControlItem37);
            this.layoutControlItem38.Control = this.IssueFullLot;
            this.layoutControlItem38.Text = "IssueFullLot";
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlGroup1.AddItem(this.layoutControlItem38);
            this.layoutControlItem7.Control = this.PackReturnable;
            this.layoutControlItem7.Text = "PackReturnable";
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlGroup1.AddItem(this.layoutControlItem7);
            this.layoutControlItem33.Control = this.PackDesc;
            this.layoutControlItem33.Text = "PackDesc";
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlGroup1.AddItem(this.layoutControlItem33);
            this.layoutControlItem15.Control = this.PackQty;
            this.layoutControlItem15.Text = "PackQty";
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlGroup1.AddItem(this.layoutControlItem15);
            this.layoutControlItem17.Control = this.SalesPrice;
            this.layoutControlItem17.Text = "SalesPrice";
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlGroup1.AddItem(this.layoutControlItem17);
            this.layoutControlItem13.Control = this.PackVol;
            this.layoutControlItem13.Text = "PackVol";
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlGroup1.AddItem(this.layoutControlItem13);
            this.layoutControlItem49.Control = this.PackDimLength;
            this.layoutControlItem49.Text = "PackDimLength";
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlGroup1.AddItem(this.layoutControlItem49);
            this.layoutControlItem52.Control = this.PackQtyVar;
            this.layoutControlItem52.Text = "PackQtyVar";
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlGroup1.AddItem(this.layoutControlItem52);
            this.layoutControlItem53.Control = this.PackWeight;
            this.layoutControlItem53.Text = "PackWeight";
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlGroup1.AddItem(this.layoutControlItem53);
            this.layoutControlItem54.Control = this.PackGrossWeight;
            this.layoutControlItem54.Text = "PackGrossWeight";
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlGroup1.AddItem(this.layoutControlItem54);
            this.layoutControlItem56.Control = this.PackDimWidth;
            this.layoutControlItem56.Text = "PackDimWidth";
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlGroup1.AddItem(this.layoutControlItem56);
            this.layoutControlItem61.Control = this.ModifyDate;
            this.layoutControlItem61.Text = "ModifyDate";
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlGroup1.AddItem(this.layoutControlItem61);
            this.layoutControlItem59.Control = this.CreatedDate;
            this.layoutControlItem59.Text = "CreatedDate";
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlGroup1.AddItem(this.layoutControlItem59);
            this.layoutControlItem60.Control = this.SerialNo;
            this.layoutControlItem60.Text = "SerialNo";
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlGroup1.AddItem(this.layoutControlItem60);
            this.layoutControlItem57.Control = this.Category;
            this.layoutControlItem57.Text = "Category";
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlGroup1.AddItem(this.layoutControlItem57);
            this.layoutControlItem58.Control = this.Purpose;
            this.layoutControlItem58.Text = "Purpose";
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlGroup1.AddItem(this.layoutControlItem58);
            this.layoutControlItem62.Control = this.Type;
            this.layoutControlItem62.Text = "Type";
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlGroup1.AddItem(this.layoutControlItem62);
            this.layoutControlItem63.Control = this.Source;
            this.layoutControlItem63.Text = "Source";
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlGroup1.AddItem(this.layoutControlItem63);
            this.layoutControlItem64.Control = this.Status;
            this.layoutControlItem64.Text = "Status";
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlGroup1.AddItem(this.layoutControlItem64);
            this.layoutControlItem55.Control = this.PurUom;
            this.layoutControlItem55.Text = "PurUom";
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlGroup1.AddItem(this.layoutControlItem55);
            this.layoutControlItem65.Control = this.StockUom;
            this.layoutControlItem65.Text = "StockUom";
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlGroup1.AddItem(this.layoutControlItem65);
            this.layoutControlItem66.Control = this.SalesUom;
            this.layoutControlItem66.Text = "SalesUom";
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlGroup1.AddItem(this.layoutControlItem66);
            this.layoutControlItem67.Control = this.DefaultSupp;
            this.layoutControlItem67.Text = "DefaultSupp";
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlGroup1.AddItem(this.layoutControlItem67);
            this.layoutControlItem68.Control = this.PurAccount;
            this.layoutControlItem68.Text = "PurAccount";
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlGroup1.AddItem(this.layoutControlItem68);
            this.layoutControlItem69.Control = this.PurTaxGroupId;
            this.layoutControlItem69.Text = "PurTaxGroupId";
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlGroup1.AddItem(this.layoutControlItem69);
            this.layoutControlItem70.Control = this.IssueScheme;
            this.layoutControlItem70.Text = "IssueScheme";
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlGroup1.AddItem(this.layoutControlItem70);
            this.layoutControlItem73.Control = this.ConsAccount;
            this.layoutControlItem73.Text = "ConsAccount";
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlGroup1.AddItem(this.layoutControlItem73);
            this.layoutControlItem74.Control = this.StkAccount;
            this.layoutControlItem74.Text = "StkAccount";
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlGroup1.AddItem(this.layoutControlItem74);
            this.layoutControlItem75.Control = this.StkValueScheme;
            this.layoutControlItem75.Text = "StkValueScheme";
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlGroup1.AddItem(this.layoutControlItem75);
            this.layoutControlItem76.Control = this.VarrienceAccount;
            this.layoutControlItem76.Text = "VarrienceAccount";
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlGroup1.AddItem(this.layoutControlItem76);
            this.layoutControlItem77.Control = this.FSNClass;
            this.layoutControlItem77.Text = "FSNClass";
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlGroup1.AddItem(this.layoutControlItem77);
            this.layoutControlItem72.Control = this.ABCClass;
            this.layoutControlItem72.Text = "ABCClass";
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlGroup1.AddItem(this.layoutControlItem72);
            this.layoutControlItem47.Control = this.VEDClass;
            this.layoutControlItem47.Text = "VEDClass";
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlGroup1.AddItem(this.layoutControlItem47);
            this.layoutControlItem46.Control = this.SalesAccount;
            this.layoutControlItem46.Text = "SalesAccount";
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlGroup1.AddItem(this.layoutControlItem46);
            this.layoutControlItem45.Control = this.SalesTaxGroupId;
            this.layoutControlItem45.Text = "SalesTaxGroupId";
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlGroup1.AddItem(this.layoutControlItem45);
            this.layoutControlItem20.Control = this.LotgenertionYN;
            this.layoutControlItem20.Text = "LotgenertionYN";
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlGroup1.AddItem(this.layoutControlItem20);
            this.layoutControlItem41.Control = this.Brand;
            this.layoutControlItem41.Text = "Brand";
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlGroup1.AddItem(this.layoutControlItem41);
            this.layoutControlItem84.Control = this.HsnCode;
            this.layoutControlItem84.Text = "HsnCode";
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlGroup1.AddItem(this.layoutControlItem84);
            this.layoutControlItem71.Control = this.PackDimHeight;
            this.layoutControlItem71.Text = "PackDimHeight";
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlGroup1.AddItem(this.layoutControlItem71);
            this.layoutControlItem50.Control = this.SecondaryUOM;
            this.layoutControlItem50.Text = "SecondaryUOM";
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlGroup1.AddItem(this.layoutControlItem50);
            this.layoutControlItem51.Control = this.ItemSalesBarCode;
            this.layoutControlItem51.Text = "ItemSalesBarCode";
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlGroup1.AddItem(this.layoutControlItem51);
            this.layoutControlItem95.Control = this.ProductLine2;
            this.layoutControlItem95.Text = "ProductLine2";
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlGroup1.AddItem(this.layoutControlItem95);
            this.layoutControlItem6.Control = this.ProductLine1;
            this.layoutControlItem6.Text = "ProductLine1";
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlGroup1.AddItem(this.layoutControlItem6);
            this.layoutControlItem97.Control = this.SubCategory;
            this.layoutControlItem97.Text = "SubCategory";
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlGroup1.AddItem(this.layoutControlItem97);
            this.layoutControlItem98.Control = this.MaxLevel;
            this.layoutControlItem98.Text = "MaxLevel";
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlGroup1.AddItem(this.layoutControlItem98);
            this.layoutControlItem99.Control = this.Piece;
            this.layoutControlItem99.Text = "Piece";
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlGroup1.AddItem(this.layoutControlItem99);
            this.layoutControlItem8.Control = this.Gender;
            this.layoutControlItem8.Text = "Gender";
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlGroup1.AddItem(this.layoutControlItem8);
            this.layoutControlItem43.Control = this.Colour;
            this.layoutControlItem43.Text = "Colour";
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlGroup1.AddItem(this.layoutControlItem43);
            this.layoutControlItem44.Control = this.Design;
            this.layoutControlItem44.Text = "Design";
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlGroup1.AddItem(this.layoutControlItem44);
            this.layoutControlItem78.Control = this.Size1;
            this.layoutControlItem78.Text = "Size1";
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlGroup1.AddItem(this.layoutControlItem78);
            this.layoutControlItem90.Control = this.ManufactureCode;
            this.layoutControlItem90.Text = "ManufactureCode";
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlGroup1.AddItem(this.layoutControlItem90);
            this.layoutControlItem91.Control = this.ModelNo;
            this.layoutControlItem91.Text = "ModelNo";
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlGroup1.AddItem(this.layoutControlItem91);
            this.layoutControlItem92.Control = this.Delivery;
            this.layoutControlItem92.Text = "Delivery";
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlGroup1.AddItem(this.layoutControlItem92);
            this.layoutControlItem93.Control = this.DiscontinuedDate;
            this.layoutControlItem93.Text = "DiscontinuedDate";
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlGroup1.AddItem(this.layoutControlItem93);
            this.layoutControlItem94.Control = this.LaunchDate;
            this.layoutControlItem94.Text = "LaunchDate";
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlGroup1.AddItem(this.layoutControlItem94);
            this.layoutControlItem96.Control = this.textEdit1;
            this.layoutControlItem96.Text = "textEdit1";
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlGroup1.AddItem(this.layoutControlItem96);
            this.layoutControlItem100.Control = this.Substitute;
            this.layoutControlItem100.Text = "Substitute";
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlGroup1.AddItem(this.layoutControlItem100);
            this.layoutControlItem101.Control = this.ProdBaseQty;
            this.layoutControlItem101.Text = "ProdBaseQty";
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlGroup1.AddItem(this.layoutControlItem101);
            this.layoutControlItem79.Control = this.RoutingName;
            this.layoutControlItem79.Text = "RoutingName";
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlGroup1.AddItem(this.layoutControlItem79);
            this.layoutControlItem80.Control = this.lookUpEdit2;
            this.layoutControlItem80.Text = "TestPlan";
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlGroup1.AddItem(this.layoutControlItem80);
            this.layoutControlItem81.Control = this.Specification5;
            this.layoutControlItem81.Text = "Specification5";
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlGroup1.AddItem(this.layoutControlItem81);
            this.layoutControlItem82.Control = this.ItemAttrValue5;
            this.layoutControlItem82.Text = "ItemAttrValue5";
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlGroup1.AddItem(this.layoutControlItem82);
            this.layoutControlItem83.Control = this.Specification4;
            this.layoutControlItem83.Text = "Specification4";
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlGroup1.AddItem(this.layoutControlItem83);
            this.layoutControlItem85.Control = this.ItemAttrValue4;
            this.layoutControlItem85.Text = "ItemAttrValue4";
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlGroup1.AddItem(this.layoutControlItem85);
            this.layoutControlItem86.Control = this.Specification3;
            this.layoutControlItem86.Text = "Specification3";
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlGroup1.AddItem(this.layoutControlItem86);
            this.layoutControlItem87.Control = this.ItemAttrValue3;
            this.layoutControlItem87.Text = "ItemAttrValue3";
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlGroup1.AddItem(this.layoutControlItem87);
            this.layoutControlItem88.Control = this.Specification2;
            this.layoutControlItem88.Text = "Specification2";
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlGroup1.AddItem(this.layoutControlItem88);
            this.layoutControlItem89.Control = this.ItemAttrValue2;
            this.layoutControlItem89.Text = "ItemAttrValue2";
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlGroup1.AddItem(this.layoutControlItem89);
            this.layoutControlItem102.Control = this.Specifications;
            this.layoutControlItem102.Text = "Specifications";
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlGroup1.AddItem(this.layoutControlItem102);
            this.layoutControlItem103.Control = this.ItemAttrValue1;
            this.layoutControlItem103.Text = "ItemAttrValue1";
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlGroup1.AddItem(this.layoutControlItem103);
            this.layoutControlItem104.Control = this.lbl_SalesToStock;
            this.layoutControlItem104.Text = "lbl_SalesToStock";
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlGroup1.AddItem(this.layoutControlItem104);
            this.layoutControlItem105.Control = this.ItemGroupId;
            this.layoutControlItem105.Text = "ItemGroupId";
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlGroup1.AddItem(this.layoutControlItem105);
            this.layoutControlItem11.Control = this.labelControl9;
            this.layoutControlItem11.Text = "labelControl9";
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlGroup1.AddItem(this.layoutControlItem11);
            this.layoutControlItem48.Control = this.labelControl8;
            this.layoutControlItem48.Text = "labelControl8";
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlGroup1.AddItem(this.layoutControlItem48);
            this.layoutControlItem106.Control = this.labelControl7;
            this.layoutControlItem106.Text = "labelControl7";
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlGroup1.AddItem(this.layoutControlItem106);
            this.layoutControlItem107.Control = this.labelControl6;
            this.layoutControlItem107.Text = "labelControl6";
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlGroup1.AddItem(this.layoutControlItem107);
            this.layoutControlItem109.Control = this.labelControl4;
            this.layoutControlItem109.Text = "labelControl4";
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlGroup1.AddItem(this.layoutControlItem109);
            this.layoutControlItem110.Control = this.labelControl3;
            this.layoutControlItem110.Text = "labelControl3";
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlGroup1.AddItem(this.layoutControlItem110);
            this.layoutControlItem111.Control = this.labelControl2;
            this.layoutControlItem111.Text = "labelControl2";
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlGroup1.AddItem(this.layoutControlItem111);
            this.layoutControlItem112.Control = this.labelControl1;
            this.layoutControlItem112.Text = "labelControl1";
            this.layoutControlItem112.Name = "layoutControlItem112";
            this.layoutControlGroup1.AddItem(this.layoutControlItem112);
            this.ConvesionFactor.Control = this.ConvFactor;
            this.ConvesionFactor.Text = "ConvFactor";
            this.ConvesionFactor.Name = "ConvesionFactor";
            this.layoutControlGroup1.AddItem(this.ConvesionFactor);
            this.lblEqual.Control = this.ctrlEqual;
            this.lblEqual.Text = "ctrlEqual";
            this.lblEqual.Name = "lblEqual";
            this.layoutControlGroup1.AddItem(this.lblEqual);
            this.layoutControlItem108.Control = this.Attachments;
            this.layoutControlItem108.Text = "Attachments";
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlGroup1.AddItem(this.layoutControlItem108);
            this.layoutControlItem113.Control = this.txt_Attachments;
            this.layoutControlItem113.Text = "txt_Attachments";
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlGroup1.AddItem(this.layoutControlItem113);
            this.Load += this.ireckUSC_ItemMaster_Load;
            this.btn_Remarks.Click += this.btn_Remarks_Click;
            this.ItemName.LostFocus += this.ItemName_LostFocus;
            this.PurToStockConv.EditValueChanging += this.PurToStockConv_EditValueChanging;
            this.PurToStockConv.Enter += this.PurToStockConv_Enter;
            this.SalesToStockConv.Enter += this.SalesToStockConv_Enter;
            this.SalesToStockConv.EditValueChanging += this.SalesToStockConv_EditValueChanging;
            this.PurToStockConv.EditValueChanged += this.PurToStockConv_EditValueChanged;
            this.SalesToStockConv.EditValueChanged += this.SalesToStockConv_EditValueChanged;
            this.contextMenuStrip1.Opening += this.contextMenuStrip1_Opening;
            this.customizeLayoutToolStripMenuItem.Click += this.customizeLayoutToolStripMenuItem_Click;
            this.customizeLayoutToolStripMenuItem.Click += this.customizeLayoutToolStripMenuItem_Click_1;
            this.pictureEdit1.DoubleClick += this.pictureEdit1_DoubleClick;
            this.pictureEdit1.DoubleClick += this.pictureEdit1_DoubleClick_1;
            this.PackDimHeight.EditValueChanged += this.PackDimHeight_EditValueChanged;
            this.ConvFactor.EditValueChanged += this.ConvFactor_EditValueChanged;
            this.StockUom.EditValueChanged += this.StockUom_EditValueChanged;
            this.Attachments.Click += this.Attachments_Click;
            // 
            // ireckUSC_ItemMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Item);
            this.Name = "ireckUSC_ItemMaster";
            this.Size = new System.Drawing.Size(950, 721);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Item)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
