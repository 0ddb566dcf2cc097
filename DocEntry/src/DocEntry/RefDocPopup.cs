/*
 * Lets the user pick a reference document kind from a lookup and list the matching documents in a
 * grid. The constructor stores the calling document's context; on Load, a pre-query keyed by DocId
 * and DocType fills the lookup, and Refresh builds a SELECT from the stored context plus the
 * chosen lookup value and binds the result to the grid. DsRefDocData is shared: Load fills it with
 * lookup rows and Refresh overwrites it with grid rows.
 */
using System;

namespace DocEntry
{
    public partial class RefDocPopup : DevExpress.XtraEditors.XtraForm
    {
        string ProfileId = "";
        string UnitId = "";
        string DocId = "";
        string DocType = "";
        string DocNo = "";
        string PartyId = "";
        string SelectedDoc = "";
        string StrSql = "";
        string CurrId = "";

        /// <summary>
        /// Load queries the lookup source only while this is still null.
        /// </summary>
        System.Data.DataSet DsRefDocData = null;

        /// <summary>
        /// Leaves all context empty, so Refresh filters on blank unit, type and currency and skips
        /// the party filter.
        /// </summary>
        public RefDocPopup()
        {
            InitializeComponent();
        }

        public RefDocPopup(string pProfileId, string pUnitId, string pDocId, string pDocType, string pDocNo, string pPartyId, string pCurrencyId, string pSelectedDoc)
        {
            InitializeComponent();

            ProfileId = pProfileId;
            UnitId = pUnitId;
            DocId = pDocId;
            DocType = pDocType;
            DocNo = pDocNo;
            PartyId = pPartyId;
            SelectedDoc = pSelectedDoc;
            CurrId = pCurrencyId;


        }


        private void RefDocPopup_Load(object sender, EventArgs e)
        {

            if (DsRefDocData == null)
            {
                String _Query = Reckoner.References.Current.GetPreQuery("RefrenceDocNo", DocId, DocType, Reckoner.References.Current.TYPE.SelectedRow);
                DsRefDocData = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, _Query);
                // The pre-query's first table must have ID and Name columns, since the lookup
                // binds to them.
                ctrl_RefDoc.Properties.DataSource = DsRefDocData.Tables[0];
                ctrl_RefDoc.Properties.ValueMember = "ID";
                ctrl_RefDoc.Properties.DisplayMember = "Name";
                // A single option is preselected; with zero or several rows the lookup stays blank
                // until the user picks.
                if (DsRefDocData.Tables[0].Rows.Count == 1)
                    ctrl_RefDoc.EditValue = DsRefDocData.Tables[0].Rows[0]["ID"];
            }



        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            BtnRefresh();
        }

        private static string SqlText(string value)
        {
            // Doubling single quotes keeps the value inside its quoted literal, so "O'Neil"
            // becomes "O''Neil"; null stays null and formats as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        private void BtnRefresh()
        {
            try
            {
                // With no selection nothing is queried and the grid keeps its previous rows.
                if (ctrl_RefDoc.EditValue == null)
                    return;
                if (PartyId.Trim() != "")
                {
                    StrSql = @" Select DocNo,DocDate,DocSlNo,(Select PartyName from t_party_master where t_party_master.PartyId=t_doc_header.PartyId)As Party,UnitId,DocId,DocType from t_doc_header where UnitId='{0}' and DocId='{1}' and DocType='{2}' and Status = 1 and PartyId='{3}' and CurrencyId='{4}'";
                    // The lookup's value, not the form's DocId, supplies the DocId filter here.
                    StrSql = string.Format(StrSql, SqlText(UnitId), SqlText(ctrl_RefDoc.EditValue.ToString()), SqlText(DocType), SqlText(PartyId), SqlText(CurrId));
                }
                else
                {
                    StrSql = @" Select DocNo,DocDate,DocSlNo,(Select PartyName from t_party_master where t_party_master.PartyId=t_doc_header.PartyId)As Party,UnitId,DocId,DocType from t_doc_header where UnitId='{0}' and DocId='{1}' and DocType='{2}' and Status = 1 and CurrencyId='{3}'";
                    StrSql = string.Format(StrSql, SqlText(UnitId), SqlText(ctrl_RefDoc.EditValue.ToString()), SqlText(DocType), SqlText(CurrId));
                }

                DsRefDocData = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, StrSql);
                gcRefDocNo.DataSource = DsRefDocData.Tables[0].DefaultView;
            }
            catch (Exception Ex)
            {
                // Only the message is carried on; the original exception type and stack trace are
                // dropped.
                throw new Exception(Ex.Message);
            }
        }
    }
}
