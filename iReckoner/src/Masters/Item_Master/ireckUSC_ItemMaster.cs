/*
 * Declares a WinForms user control for editing an item record. It holds DevExpress text, check,
 * date, combo and lookup editors for names, codes, units and conversions, accounts, stock levels,
 * packing, sales and attribute values, arranged through layout items and empty space items. The
 * constructor runs InitializeComponent first, then turns off the right-click customization menu on
 * layoutControl_Item, then gives the FileList1 attachment table its four string columns. Each of
 * those steps needs an object the step before it created. The Load handler is empty, and the
 * remaining state fields (the flags, DtVal, DrSetVal, LastEditedValue) start false, null or empty,
 * so the shown code neither reads nor fills any editor.
 */
namespace iReckoner.Masters.Item_Master
{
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
   

    public partial class ireckUSC_ItemMaster : UserControl
    {
        /// <summary>
        /// Public field, so callers assign the delegate directly. It stays null until they do, and
        /// invoking it while unassigned throws NullReferenceException.
        /// </summary>
        public delegate void CallEditTemplate();
        public ireckUSC_ItemMaster.CallEditTemplate EditTempDel;
        private Validation ValiDate;
        /// <summary>
        /// Has no initializer, so it is null until assigned, and code that reads its Tables must
        /// check for null first.
        /// </summary>
        private DataSet ds_ShowBrowserData;
        /// <summary>
        /// Like ds_ShowBrowserData, it has no initializer and stays null until assigned.
        /// </summary>
        private DataSet DsPrequery;
        /// <summary>
        /// Internal, so other types in the same assembly can read or replace it. It is a different
        /// field from layoutControl_Item, which is the layout the constructor configures.
        /// </summary>
        internal LayoutControl LayoutControl;
        private UserControls.ireckUscHeaderAttribute HeaderAtt;
        /// <summary>
        /// Null until a thread is created and assigned.
        /// </summary>
        private Thread ThrdSpeed;
        /// <summary>
        /// InitializeComponent must assign this before the constructor sets AllowCustomizationMenu
        /// on it, or that line throws NullReferenceException.
        /// </summary>
        private LayoutControl layoutControl_Item;
        private LayoutControlGroup layoutControlGroup1;
        private PictureEdit pictureEdit1;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// The editor for the item's id.
        /// </summary>
        private TextEdit ItemId;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// The purchase-to-stock conversion editor. lbl_PurToStock and
        /// flag_PurchaseToStockConversion share its prefix, but nothing shown ties the three
        /// together in code.
        /// </summary>
        private TextEdit PurToStockConv;
        private TextEdit CatalogNo;
        private TextEdit PartNo;
        private TextEdit ShortName;
        private TextEdit ItemName;
        private TextEdit ItemRefId;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem16;
        /// <summary>
        /// The sales-side counterpart of PurToStockConv, next to lbl_SalesToStock and
        /// flag_SalesToStockConversion.
        /// </summary>
        private TextEdit SalesToStockConv;
        /// <summary>
        /// These CheckEdit fields carry yes/no settings. A CheckEdit's Checked property is a bool,
        /// while its EditValue is an object, so code that moves values to and from a data row has
        /// to convert between the two.
        /// </summary>
        private CheckEdit Weighable;
        private CheckEdit Expiry;
        private CheckEdit FOC;
        private CheckEdit WarantyItem;
        private CheckEdit FixedAssets;
        private CheckEdit SalesItem;
        private CheckEdit PurItem;
        private CheckEdit Stockable;
        private CheckEdit Active;
        private TextEdit Description;
        private TextEdit Remarks;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem34;
        private TextEdit ModifyBy;
        private TextEdit CreatedBy;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private SimpleButton btn_Description;
        private SimpleButton btn_Remarks;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlItem layoutControlItem14;
        private LabelControl lbl_PurToStock;
        private LayoutControlItem layoutControlItem42;
        /// <summary>
        /// These quantity, rate and dimension fields are TextEdit controls, so their values come in
        /// as text and must be parsed before any arithmetic. Parsing fails on an empty or
        /// non-numeric entry unless a mask or a validation rule blocks it.
        /// </summary>
        private TextEdit StdRate;
        private TextEdit MinLvlStkQty;
        private TextEdit ReorderQty;
        private TextEdit OrderFreq;
        private TextEdit SafetyStkQty;
        private TextEdit LeadTimeInDays;
        private CheckEdit IssueFullLot;
        private CheckEdit PackReturnable;
        private TextEdit PackDesc;
        private TextEdit PackQty;
        private TextEdit SalesPrice;
        private TextEdit PackVol;
        private TextEdit PackDimLength;
        private TextEdit PackQtyVar;
        private TextEdit PackWeight;
        private TextEdit PackGrossWeight;
        private TextEdit PackDimWidth;
        private EmptySpaceItem emptySpaceItem29;
        private TextEdit ModifyDate;
        private TextEdit CreatedDate;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private TextEdit SerialNo;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem17;
        /// <summary>
        /// DXValidationProvider holds validation rules per control, and its Validate call checks
        /// all of them together.
        /// </summary>
        private DXValidationProvider dxValidationProvider1;
        private LayoutControlItem layoutControlItem13;
        /// <summary>
        /// DXErrorProvider shows an error icon beside any control given an error text through
        /// SetError. Clearing that text removes the icon.
        /// </summary>
        private DXErrorProvider dxErrorProvider1;
        private LayoutControlGroup layoutControlGroupInventory;
        private LayoutControlItem layoutControlItem49;
        private EmptySpaceItem emptySpaceItem15;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private EmptySpaceItem emptySpaceItem17;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem61;
        private EmptySpaceItem emptySpaceItem18;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem62;
        private LayoutControlItem layoutControlItem63;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlGroup layoutControlGroupSales;
        private LayoutControlItem layoutControlItem65;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem67;
        private LayoutControlItem layoutControlItem68;
        private LayoutControlItem layoutControlItem69;
        private LayoutControlItem layoutControlItem70;
        private LayoutControlItem layoutControlItem73;
        private LayoutControlItem layoutControlItem74;
        private LayoutControlItem layoutControlItem75;
        private LayoutControlItem layoutControlItem76;
        private EmptySpaceItem emptySpaceItem26;
        private LayoutControlItem layoutControlItem77;
        private LayoutControlItem layoutControlItem72;
        private LayoutControlGroup layoutControlGroup5;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroupPurchase;
        private EmptySpaceItem emptySpaceItem13;
        private EmptySpaceItem emptySpaceItem21;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem45;
        /// <summary>
        /// For each LookUpEdit, EditValue holds the selected row's value-member key, not the text
        /// shown, so saving code gets ids rather than display names.
        /// </summary>
        private LookUpEdit Category;
        private LookUpEdit Purpose;
        private LookUpEdit Type;
        private LookUpEdit Source;
        private LookUpEdit Status;
        private LookUpEdit PurUom;
        private LookUpEdit StockUom;
        private LookUpEdit SalesUom;
        private LookUpEdit DefaultSupp;
        private LookUpEdit PurAccount;
        private LookUpEdit PurTaxGroupId;
        private LookUpEdit IssueScheme;
        private LookUpEdit ConsAccount;
        private LookUpEdit StkAccount;
        private LookUpEdit StkValueScheme;
        private LookUpEdit VarrienceAccount;
        private LookUpEdit FSNClass;
        private LookUpEdit ABCClass;
        private LookUpEdit VEDClass;
        private LookUpEdit SalesAccount;
        private LookUpEdit SalesTaxGroupId;
        private CheckEdit LotgenertionYN;
        private LayoutControlItem layoutControlItem20;
        /// <summary>
        /// Brand is a ComboBoxEdit rather than a LookUpEdit, so its EditValue is the chosen or
        /// typed text itself, with no key behind it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit Brand;
        private LayoutControlItem layoutControlItem41;
        /// <summary>
        /// These flags all start false, which is also the default for a bool field, so the
        /// initializers only make the starting state explicit.
        /// </summary>
        private bool flag_CheckCancel = false;
        private bool flag_CheckLoadFirst = false;
        /// <summary>
        /// A context menu with a customize layout item. It is separate from the built-in
        /// customization menu that the constructor turns off on layoutControl_Item.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem customizeLayoutToolStripMenuItem;
        private bool flag_PurchaseToStockConversion = false;
        private bool flag_SalesToStockConversion = false;
        private bool flag_First = false;
        private TextEdit HsnCode;
        private LayoutControlItem layoutControlItem84;
        private LayoutControlGroup tab_Production;
        private EmptySpaceItem emptySpaceItem22;
        private EmptySpaceItem emptySpaceItem35;
        private TextEdit PackDimHeight;
        private LayoutControlItem layoutControlItem71;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem37;

        /// <summary>
        /// Both start null. Code that reads them must check for null before indexing or
        /// enumerating. The casts on null change nothing at runtime.
        /// </summary>
        private DataTable DtVal = (DataTable)null;
        private DataRow[] DrSetVal = (DataRow[])null;

        /// <summary>
        /// Starts as an empty string rather than null, so comparisons and string calls on it need
        /// no null check before the first edit is recorded.
        /// </summary>
        private String LastEditedValue = "";
        private EmptySpaceItem emptySpaceItem38;
        /// <summary>
        /// Has the same default-false start as the flags declared above.
        /// </summary>
        private bool Stop = false;
        private LookUpEdit SecondaryUOM;
        private LayoutControlItem layoutControlItem50;
        /// <summary>
        /// Internal, unlike the layout items around it, so code elsewhere in the assembly can reach
        /// this one item, for example to hide it.
        /// </summary>
        internal LayoutControlItem layoutControlItem51;
        private EmptySpaceItem emptySpaceItem36;
        private TextEdit ItemSalesBarCode;
        private LayoutControlItem layoutControlItem95;
        private LayoutControlItem layoutControlItem6;
        /// <summary>
        /// SubCategory, ProductLine1 and ProductLine2 are ComboBoxEdit controls like Brand, so they
        /// hold text values rather than lookup keys.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ProductLine2;
        private DevExpress.XtraEditors.ComboBoxEdit ProductLine1;
        private DevExpress.XtraEditors.ComboBoxEdit SubCategory;
        private LayoutControlItem layoutControlItem97;
        private LayoutControlItem layoutControlItem98;
        private LayoutControlItem layoutControlItem99;
        private LayoutControlGroup layoutControlGroup2;
        private EmptySpaceItem emptySpaceItem7;
        private EmptySpaceItem emptySpaceItem11;
        private TextEdit MaxLevel;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem12;
        private TextEdit Piece;
        private LayoutControlItem layoutControlItem43;
        private TextEdit Gender;
        private TextEdit Colour;
        private TextEdit Design;
        private TextEdit Size1;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem78;
        private LayoutControlItem layoutControlItem90;
        private LayoutControlItem layoutControlItem91;
        private TextEdit ManufactureCode;
        private TextEdit ModelNo;
        private LayoutControlItem layoutControlItem92;
        private LayoutControlItem layoutControlItem93;
        private EmptySpaceItem emptySpaceItem16;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem14;
        private EmptySpaceItem emptySpaceItem19;
        private TextEdit Delivery;
        private LayoutControlItem layoutControlItem94;
        /// <summary>
        /// These DateEdit controls hold DateTime values in EditValue. That value is null when the
        /// date is left empty, so readers must check before casting.
        /// </summary>
        private DateEdit DiscontinuedDate;
        private DateEdit LaunchDate;
        private LayoutControlItem layoutControlItem96;
        private LayoutControlItem layoutControlItem100;
        private EmptySpaceItem emptySpaceItem20;
        private TextEdit textEdit1;
        private TextEdit Substitute;
        private LayoutControlItem layoutControlItem101;
        private LayoutControlItem layoutControlItem79;
        private EmptySpaceItem emptySpaceItem23;
        private EmptySpaceItem emptySpaceItem24;
        private EmptySpaceItem emptySpaceItem27;
        private LayoutControlGroup layoutControlGroupAttribute;
        private TextEdit ProdBaseQty;
        private LookUpEdit RoutingName;
        private LookUpEdit lookUpEdit2;
        private LayoutControlItem layoutControlItem80;
        private LayoutControlItem layoutControlItem81;
        private LayoutControlItem layoutControlItem82;
        private EmptySpaceItem emptySpaceItem28;
        private EmptySpaceItem emptySpaceItem30;
        private TextEdit Specification5;
        private TextEdit ItemAttrValue5;
        private TextEdit Specification4;
        private TextEdit ItemAttrValue4;
        private TextEdit Specification3;
        private TextEdit ItemAttrValue3;
        private TextEdit Specification2;
        private TextEdit ItemAttrValue2;
        private TextEdit Specifications;
        private TextEdit ItemAttrValue1;
        private LayoutControlItem layoutControlItem83;
        private LayoutControlItem layoutControlItem85;
        private LayoutControlItem layoutControlItem86;
        private LayoutControlItem layoutControlItem87;
        private LayoutControlItem layoutControlItem88;
        private LayoutControlItem layoutControlItem89;
        private LayoutControlItem layoutControlItem102;
        private LayoutControlItem layoutControlItem103;
        private LayoutControlItem layoutControlItem104;
        private LayoutControlItem layoutControlItem105;
        private EmptySpaceItem emptySpaceItem10;
        private EmptySpaceItem emptySpaceItem31;
        private LabelControl lbl_SalesToStock;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem32;
        private EmptySpaceItem emptySpaceItem8;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem33;
        /// <summary>
        /// Public, unlike the other editors, so code outside this control can read or set the item
        /// group lookup directly.
        /// </summary>
        public LookUpEdit ItemGroupId;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// Internal, so these layout items can be reached from other types in the same assembly but
        /// not from outside it.
        /// </summary>
        internal LayoutControlItem layoutControlItem48;
        internal LayoutControlItem layoutControlItem106;
        internal LayoutControlItem layoutControlItem107;
        private EmptySpaceItem emptySpaceItem39;
        private LayoutControlItem layoutControlItem109;
        private LayoutControlItem layoutControlItem110;
        private LayoutControlItem layoutControlItem111;
        private LayoutControlItem layoutControlItem112;
        private EmptySpaceItem emptySpaceItem25;
        private EmptySpaceItem emptySpaceItem40;
        /// <summary>
        /// ConvFactor is the text editor. ConvesionFactor, declared just below, is only the layout
        /// item that positions a control and has no value of its own.
        /// </summary>
        private TextEdit ConvFactor;
        private EmptySpaceItem emptySpaceItem41;
        private LayoutControlItem ConvesionFactor;
        private LabelControl ctrlEqual;
        private LayoutControlItem lblEqual;
        /// <summary>
        /// The Attachments button. The txt_Attachments text editor and the FileList1 table sit
        /// beside it.
        /// </summary>
        private SimpleButton Attachments;
        private TextEdit txt_Attachments;
        private LayoutControlItem layoutControlItem108;
        private LayoutControlItem layoutControlItem113;
        private EmptySpaceItem emptySpaceItem34;
        private EmptySpaceItem emptySpaceItem42;
        private EmptySpaceItem emptySpaceItem43;
        private EmptySpaceItem emptySpaceItem44;
        /// <summary>
        /// Holds the attachment list, one row per file. It is created here in the initializer, so
        /// it already exists when the constructor adds its columns. It starts with no rows.
        /// </summary>
        private DataTable FileList1 = new DataTable();
        /// <summary>
        /// Initialized to null explicitly. Code that disposes it must check for null, since it
        /// stays null if no component is ever added.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Private auto-property. It is null until something in this class assigns a control to it.
        /// </summary>
        private Control CurrentFocusedCtrl { get; set; }

        /// <summary>
        /// Public auto-property. It is null until the host sets it, so readers must handle a
        /// missing value.
        /// </summary>
        public string menuid { get; set; }


        /// <summary>
        /// Builds the designer controls, turns off layout customization, then defines the
        /// attachment table's schema. The order matters because the later steps use objects that
        /// only exist after the earlier ones.
        /// </summary>
        public ireckUSC_ItemMaster()
        {
            // If this throws, construction stops here, so the customization menu setting and the
            // attachment columns are never applied.
            this.InitializeComponent();
            // Must come after InitializeComponent, since layoutControl_Item is null until then.
            // With AllowCustomizationMenu off, right-clicking the layout no longer brings up the
            // DevExpress customization menu.
            this.layoutControl_Item.AllowCustomizationMenu = false;
            // Every column is typed as string, including FileSize, so sizes are held as text and
            // must be parsed before any arithmetic. The constructor runs once per instance, so
            // each name is added once. Adding a column name the table already has would make
            // DataTable throw DuplicateNameException.
            this.FileList1.Columns.Add("FileName", typeof(System.String));
            // Columns are added in this order, so their ordinals are FileName 0, FileType 1,
            // FileSize 2 and FilePath 3. Code that indexes rows by position depends on this order.
            this.FileList1.Columns.Add("FileType", typeof(System.String));
            this.FileList1.Columns.Add("FileSize", typeof(System.String));
            // This line omits the this prefix, but it still adds to the same FileList1 instance as
            // the three lines above.
            FileList1.Columns.Add("FilePath", typeof(System.String));
        }

        
        /// <summary>
        /// Does nothing when raised, so all the setup shown for this control happens in the
        /// constructor.
        /// </summary>
        private void ireckUSC_ItemMaster_Load(object sender, EventArgs e)
        {

        }
    }
}
