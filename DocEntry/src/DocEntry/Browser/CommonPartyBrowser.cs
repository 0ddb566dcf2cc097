/*
 * Shows the parties from the client's local party file in the top grid and the documents of one
 * party in the bottom grid. The party rows come from FrmEntity.ReadJsonFile. A double click on a
 * party fetches that party's documents from the node service. A double click on a document opens
 * it read-only in an ireckView inside the main MDI window. Both grids are read-only, and errors
 * while loading are shown in a message box rather than thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Reckoner.References;

namespace DocEntry.Browser
{
    /// <summary>
    /// Party browser: the parties of the client's local party list, and the documents of the
    /// focused party (document/getBrowserData filtered by the party); a double click opens one.
    /// </summary>
    public class CommonPartyBrowser : ParentReferenceXtraFrom
    {
        GridControl gcParty, gcDocs;
        GridView gvParty, gvDocs;

        public CommonPartyBrowser()
        {
            InitializeComponent();
            // Points the base form's close delegate at Close, so the shared close action closes
            // this browser.
            close_del = new Close_Del(Close);
        }

        void CommonPartyBrowser_Load(object sender, EventArgs e)
        {
            try
            {
                // ReadJsonFile downloads and unpacks the party file first if it is missing on this
                // client.
                gcParty.DataSource = new FrmEntity().ReadJsonFile("entity_Party.json");
                gvParty.PopulateColumns();
                gvParty.BestFitColumns();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }

        void gvParty_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = gvParty.GetFocusedDataRow();
                if (dr == null) return;
                // Documents load only on a double click on a party, not when the focus moves. The
                // party's PartyId column is passed as the last argument, and each call replaces
                // the previous party's list.
                gcDocs.DataSource = Current.NodeService.GetBrowserData(Current.Profileid, Current.CompId, Current.UnitId, "", "0000", Convert.ToString(dr["PartyId"]));
                gvDocs.PopulateColumns();
                gvDocs.BestFitColumns();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }

        void gvDocs_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = gvDocs.GetFocusedDataRow();
            if (dr == null) return;
            // The caption is the document's header name plus its DocSlNo. The row must carry
            // UnitId, DocId, DocType, DocNo and DocSlNo columns, or the indexer throws.
            new View.ireckView(Current.CompId, Convert.ToString(dr["UnitId"]), Convert.ToString(dr["DocId"]), Convert.ToString(dr["DocType"]), Convert.ToString(dr["DocNo"]))
            { Text = Common.DocName.SetHeader(Convert.ToString(dr["DocId"])) + " View [ " + Convert.ToString(dr["DocSlNo"]) + " ]", MdiParent = Current.AppMDI }.Show();
        }

        /// <summary>
        /// gcDocs (Fill) is added before gcParty (Top), so the fill grid takes only the space left
        /// below the 260-pixel party grid.
        /// </summary>
        void InitializeComponent()
        {
            gcParty = new GridControl(); gvParty = new GridView();
            gcDocs = new GridControl(); gvDocs = new GridView();
            gcParty.MainView = gvParty; gvParty.GridControl = gcParty;
            gcDocs.MainView = gvDocs; gvDocs.GridControl = gcDocs;
            gvParty.OptionsBehavior.Editable = gvDocs.OptionsBehavior.Editable = false;
            gvParty.DoubleClick += gvParty_DoubleClick;
            gvDocs.DoubleClick += gvDocs_DoubleClick;
            gcParty.Dock = DockStyle.Top;
            gcParty.Height = 260;
            gcDocs.Dock = DockStyle.Fill;
            Controls.Add(gcDocs);
            Controls.Add(gcParty);
            ClientSize = new System.Drawing.Size(1000, 560);
            Name = "CommonPartyBrowser";
            Text = "Party Browser";
            Load += CommonPartyBrowser_Load;
        }
    }
}
