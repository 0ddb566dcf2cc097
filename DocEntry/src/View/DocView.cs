/*
 * Displays one stored document. LoadView fetches a DataSet for the company, unit, document id,
 * type and number given to the constructor, then runs LoadHeader, LoadGrid, HideLayOut and AddAuth
 * on it in that order before calling RestoreLayout. LoadHeader fills labels whose control names
 * match header column names, colours the serial-number label by status, and reveals attribute rows
 * listed in table 6. AddAuth builds one approval panel per stage and disables a stage when the
 * stage before it has status "0" or "2". The fetched DataSet is kept in dsModify, which both
 * LoadHeader and AddAuth read, so they depend on LoadView having assigned it first.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Reckoner;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;


namespace View
{
    public partial class DocView : UserControl
    {
        public static DataTable AuthData;

        /// <summary>
        /// Parent view passed to the second constructor; AddAuth hands it to every DocStageAuth
        /// panel it creates.
        /// </summary>
        ireckView _par;

        bool StageStatus = true;

        /// <summary>
        /// Assigned by LoadView's using statement. LoadHeader and AddAuth read its first table's
        /// Status and PartyId and its table 6, so calling either before LoadView has set this field
        /// throws a NullReferenceException.
        /// </summary>
        DataSet dsModify = null;

        /// <summary>
        /// Document identity set only by the parameterised constructor. With the parameterless
        /// constructor DocNo stays empty, so LoadView's Convert.ToInt64 throws a FormatException,
        /// which LoadView catches and shows.
        /// </summary>
        string CompId = "", UnitId = "", DocId = "", DocType = "", DocNo = "";

        string _DocSlNo = "", Currency = "";

        decimal DisCount = 0.00m, TaxValue = 0.00m;

        decimal RateValue = 0.00m;

        /// <summary>
        /// Distinct reference-document rows built by LoadHeader when it fills the RefDocSlNo label.
        /// Its row count decides whether that label shows one serial number, shows "Multiple", or
        /// is hidden.
        /// </summary>
        DataTable DocRef;

        private System.ComponentModel.IContainer components = null;

        private SplitContainerControl splitContainerControl1;
        private LabelControl DocSlNo;
        private LabelControl UnitName;
        private LayoutControl layoutControl1;
        private LabelControl AgentName;
        private LabelControl CommisionValue;
        private LabelControl TermName;
        private LabelControl ExecutiveName;
        private TabControl Tab;
        private TabPage Product;
        private TabPage Transporter;
        private TabPage Voucher;
        private LabelControl BillDate;
        private LabelControl StatusName;
        private LabelControl DeliveryDate;
        private LabelControl BillNo;
        private LabelControl CostCentreName;
        private LabelControl DueDate;
        private LabelControl CustRefDate;
        private LabelControl CurrencySymbol;
        private LabelControl RefDocSlNo;
        private LabelControl CurrencySymbol1;
        private LabelControl CustomerRefNo;
        private LabelControl WarehouseName;
        private LabelControl PartyName;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem lbl_partyName;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem lbl_custrefno;
        private LayoutControlItem lbl_curname;
        private LayoutControlItem lblrefdoc;
        private LayoutControlItem lbl_curReate;
        private LayoutControlItem lbl_custref;
        private LayoutControlItem lbl_duedate;
        private LayoutControlItem lbl_costcenter;
        private LayoutControlItem lbl_billno;
        private LayoutControlItem lbl_deliverydate;
        private LayoutControlItem lbl_status;
        private LayoutControlItem lbl_billdate;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem lbl_executive;
        private LayoutControlItem lbl_tramname;
        private LayoutControlItem lbl_comm;
        private LayoutControlItem lbl_agent;
        private LabelControl TotalAmount;
        private LabelControl DocRemarks;
        private LabelControl OtherDiscount;
        private LabelControl ShipCharges;
        private LabelControl BasicAmount;
        private LayoutControlItem lbl_basic;
        private LayoutControlItem lbl_dis;
        private LayoutControlItem lbl_tax;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem lbl_total;
        private LabelControl RoundingCharge;
        private LayoutControlItem lbl_ship;
        private LabelControl Address;
        private LayoutControlItem lbl_address;
        public GridControl gc_product;
        public GridView gv_product;
        public GridControl gc_voucher;
        public GridView gv_voucher;
        public GridControl gc_transport;
        public GridView gv_transport;
        private LabelControl CGST;
        private LabelControl SGST;
        private LabelControl GST;
        private LayoutControlItem lbl_gst;
        private LayoutControlItem lbl_sgst;
        private LayoutControlItem lbl_cgst;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem HeaderName;
        private LayoutControlItem layoutControlItem34;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem lbl_warehouse;
        private EmptySpaceItem emptySpaceItem2;
        private LabelControl Priority;
        private LabelControl JobNumber;
        private LayoutControlItem lbl_jobno;
        private LayoutControlItem lbl_Priority;
        private LabelControl ManufacturingLotNo;
        private LayoutControlItem lbl_manufact;
        private EmptySpaceItem emptySpaceItem7;
        private LabelControl DocDate;
        private LayoutControlItem lbl_docdate;
        private FlowLayoutPanel flowLayoutPanel1;
        private LayoutControlItem lbl_auth;
        private LabelControl HeaderName12;
        private LayoutControlItem Headername1;
        private TabPage History;
        private LayoutControl layoutControl3;
        private Common.History history1;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem4;
        private BarCodeControl barCodeControl1;
        private LayoutControlItem layoutControlItem3;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private LabelControl GeneralTerm;
        private LayoutControlItem lbl_GeneralTerm;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem3;
        private LabelControl WarehouseInName;
        private LayoutControlItem lbl_WarehouseInName;
        private LabelControl ConsigneeName;
        private LayoutControlItem lbl_Consignee;
        private TabPage tabPage1;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup4;
        private LabelControl HeadAttr36;
        private LabelControl HeadAttr35;
        private LabelControl HeadAttr34;
        private LabelControl HeadAttr33;
        private LabelControl HeadAttr32;
        private LabelControl HeadAttr31;
        private LabelControl HeadAttr30;
        private LabelControl HeadAttr29;
        private LabelControl HeadAttr28;
        private LabelControl HeadAttr27;
        private LabelControl HeadAttr26;
        private LabelControl HeadAttr25;
        private LabelControl HeadAttr24;
        private LabelControl HeadAttr23;
        private LabelControl HeadAttr22;
        private LabelControl HeadAttr21;
        private LabelControl HeadAttr20;
        private LabelControl HeadAttr19;
        private LabelControl HeadAttr18;
        private LabelControl HeadAttr17;
        private LabelControl HeadAttr16;
        private LabelControl HeadAttr12;
        private LabelControl HeadAttr8;
        private LabelControl HeadAttr4;
        private LabelControl HeadAttr15;
        private LabelControl HeadAttr14;
        private LabelControl HeadAttr13;
        private LabelControl HeadAttr11;
        private LabelControl HeadAttr10;
        private LabelControl HeadAttr9;
        private LabelControl HeadAttr7;
        private LabelControl HeadAttr6;
        private LabelControl HeadAttr5;
        private LabelControl HeadAttr3;
        private LabelControl HeadAttr2;
        private LabelControl HeadAttr1;
        private LayoutControlItem lbl_HeadAttr1;
        private LayoutControlItem lbl_HeadAttr2;
        private LayoutControlItem lbl_HeadAttr3;
        private LayoutControlItem lbl_HeadAttr5;
        private LayoutControlItem lbl_HeadAttr6;
        private LayoutControlItem lbl_HeadAttr7;
        private LayoutControlItem lbl_HeadAttr9;
        private LayoutControlItem lbl_HeadAttr10;
        private LayoutControlItem lbl_HeadAttr11;
        private LayoutControlItem lbl_HeadAttr13;
        private LayoutControlItem lbl_HeadAttr14;
        private LayoutControlItem lbl_HeadAttr15;
        private LayoutControlItem lbl_HeadAttr4;
        private LayoutControlItem lbl_HeadAttr8;
        private LayoutControlItem lbl_HeadAttr12;
        private LayoutControlItem lbl_HeadAttr16;
        private LayoutControlItem lbl_HeadAttr17;
        private LayoutControlItem lbl_HeadAttr18;
        private LayoutControlItem lbl_HeadAttr19;
        private LayoutControlItem lbl_HeadAttr20;
        private LayoutControlItem lbl_HeadAttr21;
        private LayoutControlItem lbl_HeadAttr22;
        private LayoutControlItem lbl_HeadAttr23;
        private LayoutControlItem lbl_HeadAttr24;
        private LayoutControlItem lbl_HeadAttr25;
        private LayoutControlItem lbl_HeadAttr26;
        private LayoutControlItem lbl_HeadAttr27;
        private LayoutControlItem lbl_HeadAttr28;
        private LayoutControlItem lbl_HeadAttr29;
        private LayoutControlItem lbl_HeadAttr30;
        private LayoutControlItem lbl_HeadAttr31;
        private LayoutControlItem lbl_HeadAttr32;
        private LayoutControlItem lbl_HeadAttr33;
        private LayoutControlItem lbl_HeadAttr34;
        private LayoutControlItem lbl_HeadAttr35;
        private LayoutControlItem lbl_HeadAttr36;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem11;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem10;
        private EmptySpaceItem emptySpaceItem12;
        private EmptySpaceItem emptySpaceItem13;
        private FlowLayoutPanel fileAttach;
        private LayoutControlItem lbl_fileAttach;
        private EmptySpaceItem emptySpaceItem14;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem4;
        private LabelControl CurrencyRate;
        private LayoutControlItem lbl_curReate1;
        private LabelControl CurrencyName;
        private LayoutControlItem lbl_curReate2;
        private EmptySpaceItem emptySpaceItem15;

        /// <summary>
        /// Builds the controls only; the identity fields stay empty strings, so a later LoadView
        /// cannot fetch a document.
        /// </summary>
        public DocView()
        {
            InitializeComponent();
        }
               
        /// <summary>
        /// Stores the identity of the document to show and the parent view; nothing is fetched
        /// until the Load event calls LoadView.
        /// </summary>
        public DocView(string _CompId, string _UnitId, string _DocId, string _DocType,  string _DocNo, ireckView Par)
        {
            InitializeComponent();
            CompId = _CompId;
            UnitId = _UnitId;
            DocId  = _DocId;
            DocType = _DocType;
            DocNo = _DocNo;
            _par = Par;
        }

        /// <summary>
        /// Runs the whole fill when the control first loads; any exception that reaches here is
        /// shown in a message box.
        /// </summary>
        private void DocView_Load(object sender, EventArgs e)
        {
            try
            {
                LoadView();
            }
            catch(Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        public void LoadView()
        {
            try
            {
                // GetDocumentInfo's result is stored in dsModify and disposed when the block ends.
                // DocNo must parse as a 64-bit integer: "1052" becomes 1052, while empty or
                // non-numeric text throws before any table is read.
                using (dsModify = Reckoner.References.Current.NodeService.GetDocumentInfo(Reckoner.References.Current.Profileid, CompId, UnitId, DocId,
                                                                         DocType, Convert.ToInt64(DocNo)))
                {
                    // LoadHeader receives a copy of table 0, while its status checks still read
                    // dsModify.Tables[0] directly.
                    LoadHeader(dsModify.Tables[0].Copy());
                    this.LoadGrid(dsModify);
                    this.HideLayOut();
                    // Approval panels are built only when the DataSet holds a t_doc_auths_trans
                    // table; the users table is looked up by name alongside it.
                    if (dsModify.Tables["t_doc_auths_trans"]!=null)
                        this.AddAuth(dsModify.Tables["t_doc_auths_trans"], dsModify.Tables["auth_User"]);
                    // Runs after HideLayOut, so this visibility is the last one applied to the job
                    // number row before RestoreLayout.
                    if(!String.IsNullOrEmpty(JobNumber.Text))
                    lbl_jobno.Visibility=DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                // Runs after the using block, once the DataSet has been disposed.
                RestoreLayout();
            }
            catch(Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
            
        /// <summary>
        /// Shows the approval strip only when the document status is not "0" and dt has at least
        /// one stage row; otherwise the lbl_auth item is hidden. Each stage row becomes a
        /// DocStageAuth control, added to flowLayoutPanel1 in the row order of dt.
        /// </summary>
        public void AddAuth(DataTable dt, DataTable Auth)
        {
            try
            {
                // Status is compared as text, so only a value whose string form is exactly "0"
                // hides the strip.
                if (dsModify.Tables[0].Rows[0]["Status"].ToString() != "0" && dt.Rows.Count > 0)
                {
                    lbl_auth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // The layout item is kept 5 pixels taller than the docked panel so the panel
                    // fits inside it.
                    lbl_auth.Height = 90;
                    flowLayoutPanel1.Height = 85;
                    flowLayoutPanel1.Dock = DockStyle.Bottom;
                    // Clearing first means a repeated call replaces the stage panels instead of
                    // adding a second set.
                    flowLayoutPanel1.Controls.Clear();
                    int k = 0;
                    bool statusall = false; DataTable newdt;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Keeps only the Auth rows for this stage's StageId, quoted as a string in
                        // the filter. When none match, Clone gives an empty table with the same
                        // columns, so each panel still receives a table.
                        newdt = Auth.Select("StageId= '" + Convert.ToString(dr["StageId"]) + "'").Length > 0 ? Auth.Select("StageId= '" + Convert.ToString(dr["StageId"]) + "'").CopyToDataTable() : Auth.Clone();
                        // Passes the party id from the first header row and the currency symbol
                        // and total texts that LoadHeader has already written, so LoadHeader must
                        // run before this method.
                        Common.DocStageAuth ds = new Common.DocStageAuth(this.UnitId, this.DocId, this.DocType, this.DocNo, dr, this._par, newdt,
                            Convert.ToString(dsModify.Tables[0].Rows[0]["PartyId"]),CurrencySymbol.Text, TotalAmount.Text);
                        // Gating looks only at the immediately preceding row. For stages A, B and
                        // C where A has StageStatus "2" and B has "1", B is disabled and C is not.
                        // The first stage (k = 0) is never disabled here.
                        if (k > 0)
                        {
                            if (Convert.ToString(dt.Rows[k - 1]["StageStatus"]) == "0" || Convert.ToString(dt.Rows[k - 1]["StageStatus"]) == "2")
                            {
                                ds.Enabled = false;
                            }
                        }
                        k = k + 1;
                        flowLayoutPanel1.Controls.Add(ds);
                    }
                }
                else
                {
                    lbl_auth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            catch(Exception ex)
            {
                // Only the message is carried into the new exception; LoadView's catch then shows
                // it.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Shows one attachment control for each row of dt whose Icon is "attach", built from that
        /// row's Attachment text. For example, rows with Icon "attach", "note" and "attach" give
        /// two controls. When no row matches, the fileAttach item is hidden.
        /// </summary>
        public void AddFileAttachment(DataTable dt)
        {
            try
            {
                if (dt.Select("Icon='attach'").Length > 0)
                {
                    lbl_fileAttach.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lbl_fileAttach.Height = 30;
                    fileAttach.Height = 25;
                    fileAttach.Dock = DockStyle.Bottom;
                    // Clearing first means a repeated call replaces the attachments instead of
                    // adding to them.
                    fileAttach.Controls.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (Convert.ToString(dr["Icon"]) == "attach")
                        {
                            usercontfileAttachment ds = new usercontfileAttachment(Convert.ToString(dr["Attachment"]));
                            fileAttach.Controls.Add(ds);
                        }
                    }
                }
                else
                {
                    lbl_fileAttach.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills the header from the first row of dt only; an empty table leaves every label as it
        /// was. Errors are shown in a message box rather than rethrown, so LoadView goes on to
        /// LoadGrid even after a header failure.
        /// </summary>
        public void LoadHeader(DataTable dt)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    // Sets the hosting container's caption to the document description, so the
                    // control must already have a parent when this runs.
                    this.Parent.Text = dt.Rows[0]["DocDesc"].ToString();
                    this.Parent.Text = dt.Rows[0]["DocDesc"].ToString();
                    DocSlNo.Text = dt.Rows[0]["DocSlNo"].ToString();
                    HeaderName12.Text = dt.Rows[0]["DocDesc"].ToString();
                    UnitName.Text = dt.Rows[0]["UnitName"].ToString();
                    Currency = dt.Rows[0]["UnitName"].ToString();

                    // The barcode encodes DocNo without printing the text under it, and AutoModule
                    // lets the control size the bars to fit.
                    barCodeControl1.AutoModule = true;
                    barCodeControl1.Text = dt.Rows[0]["DocNo"].ToString();
                    barCodeControl1.ShowText = false;


                    DevExpress.XtraPrinting.BarCode.QRCodeGenerator generator = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
                    generator.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
                    generator.ErrorCorrectionLevel = DevExpress.XtraPrinting.BarCode.QRCodeErrorCorrectionLevel.Q;
                    generator.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.AutoVersion;

                    // Status codes "0" to "4" each pick a fill colour for the serial-number label;
                    // any other value keeps the colour it already had. Status is read from
                    // dsModify, not from the copied dt.
                    if (dsModify.Tables[0].Rows[0]["Status"].ToString() == "0")
                    {
                        DocSlNo.Appearance.BackColor = Color.FromArgb(255, 69, 0);
                    }
                    if (dsModify.Tables[0].Rows[0]["Status"].ToString() == "1")
                    {
                        DocSlNo.Appearance.BackColor = Color.FromArgb(45, 89, 134);
                    }
                    if (dsModify.Tables[0].Rows[0]["Status"].ToString() == "2")
                    {
                        DocSlNo.Appearance.BackColor = Color.Black;
                    }
                    if (dsModify.Tables[0].Rows[0]["Status"].ToString() == "3")
                    {
                        DocSlNo.Appearance.BackColor = Color.FromArgb(128, 0, 0);
                    }
                    if (dsModify.Tables[0].Rows[0]["Status"].ToString() == "4")
                    {
                        DocSlNo.Appearance.BackColor = Color.FromArgb(128, 0, 128);
                    }

                    // Binds by name: each column that matches a control anywhere inside
                    // layoutControl1, searching nested children, fills that control's text. For
                    // example, a column named PartyName fills the PartyName label. Columns with no
                    // matching control are skipped.
                    foreach (DataColumn dc in dt.Columns)
                    {
                        Control[] ctrol = layoutControl1.Controls.Find(dc.ColumnName, true);
                        if (ctrol.Length > 0)
                        {
                            // The type is compared by its full name, so only exact LabelControl
                            // instances are filled; other control types found by name are left
                            // alone.
                            if (ctrol[0].GetType().ToString() == "DevExpress.XtraEditors.LabelControl")
                            {
                                DevExpress.XtraEditors.LabelControl ls = (DevExpress.XtraEditors.LabelControl)ctrol[0];
                                ls.Text = dt.Rows[0][ls.Name].ToString();
                                // A label with "Date" in its name keeps only the first 10
                                // characters, so a 19-character date-time string is cut to its
                                // date part. Shorter values are kept whole.
                                if (ls.Name.ToString().Contains("Date"))
                                    ls.Text = dt.Rows[0][ls.Name].ToString().Length > 10 ? dt.Rows[0][ls.Name].ToString().Substring(0, 10) : dt.Rows[0][ls.Name].ToString();

                                if (ls.Name.ToString().Contains("RefDocSlNo"))
                                {
                                    // Takes the distinct combinations of the six reference columns
                                    // across all rows of dt, so a header with several reference
                                    // lines gives one row per distinct reference. When the filter
                                    // matches nothing, an empty DataTable is used.
                                    DocRef = dt.DefaultView.ToTable(true, "RefUnitId", "RefDocId", "RefDocTypeName", "RefDocType", "RefDocSlNo", "RefDocNo")
                                        .Select("RefDocNo is not null or RefDocNo <> ''").Length > 0 ? dt.DefaultView.ToTable(true, "RefUnitId", "RefDocId", "RefDocTypeName", "RefDocType", "RefDocSlNo", "RefDocNo").Select("RefDocNo is not null or RefDocNo <> ''").CopyToDataTable() : new DataTable();
                                    // One reference shows its serial number and hides the row if
                                    // that number is empty. More than one shows "Multiple" and
                                    // leaves visibility unchanged. None hides the row.
                                    if (DocRef.Rows.Count == 1)
                                    {
                                        ls.Text = DocRef.Rows[0]["RefDocSlNo"].ToString();
                                        this.lblrefdoc.Visibility = String.IsNullOrEmpty(ls.Text) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    }
                                    else if (DocRef.Rows.Count > 1)
                                    {
                                        ls.Text = "Multiple";
                                    }
                                    else
                                        this.lblrefdoc.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;                                    
                                }
                            }
                        }
                    }

                    // Chooses the attribute definitions of Type '0' from table 6. Rows whose DocId
                    // contains this document id are preferred; LIKE matches substrings, so an id
                    // of "12" also matches "112". If none match, all Type '0' rows are used, and
                    // if there are none of those, an empty clone.
                    DataTable dtHeadAttr = dsModify.Tables[6].Select("Type in ('0') and DocId like '%" + this.DocId + "%'").Length > 0 ? dsModify.Tables[6].Select("Type in ('0') and DocId like '%" + this.DocId + "%'").CopyToDataTable() : dsModify.Tables[6].Select("Type in ('0')").Length > 0 ? dsModify.Tables[6].Select("Type in ('0')").CopyToDataTable() : dsModify.Tables[6].Clone();
                    foreach (DataRow dr in dtHeadAttr.Rows)
                    {
                        // Every attribute row is checked against every item in layoutControl4. The
                        // item named "lbl_" plus the row's Id is made visible and captioned with
                        // its Name; for example, an Id of HeadAttr3 would reveal lbl_HeadAttr3.
                        foreach (var lc in layoutControl4.Items)
                        {
                            try
                            {
                                // Only items whose runtime type is exactly LayoutControlItem are
                                // considered, so empty-space items are skipped. An exception on
                                // one item is caught here, so the scan continues with the next
                                // item.
                                if (lc.GetType().Name == "LayoutControlItem")
                                {
                                    DevExpress.XtraLayout.LayoutControlItem lcc = (DevExpress.XtraLayout.LayoutControlItem)lc;

                                    if (lcc.Name == "lbl_" + Convert.ToString(dr["Id"]) + "")
                                    {
                                        lcc.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        lcc.Text = Convert.ToString(dr["Name"]);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    // When the document currency differs from the base currency, the symbol label
                    // becomes a rate line. A symbol of USD, a rate of 82.5 and a base symbol of
                    // INR give "USD = 82.5 INR". AddAuth later passes this text to each approval
                    // panel.
                    if (Reckoner.References.Current.BaseCurrencyId != Convert.ToString(dt.Rows[0]["CurrencyId"]))
                    {
                        CurrencySymbol.Text = dt.Rows[0]["CurrencySymbol"] + " = " + dt.Rows[0]["CurrencyRate"] + " " + Reckoner.References.Current.BaseCurrSymbol;
                    }
                }
            }
            catch(Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

        }        
 
    }
}
