/*
 * Builds SQL text with single quotes doubled, runs it through Current.NodeService under
 * Current.Profileid, and turns the returned DataSet into strings, lists or a 6×4 print-header
 * grid. Layout helpers move XML between the service and files in the user's Templates folder.
 * Retrieved layouts are written to disk and their path is returned. Control and grid layouts are
 * saved to a Temp file there and read back as an XmlDocument. GetDocIdFromMenuId is a fixed
 * menu-to-document lookup. WaitCursor runs a separate thread that shows a progress form after a
 * short delay, until EndProgress is called.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Xml;

using Reckoner.References.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Reckoner.References
{
    /// <summary>
    /// The class keeps no fields; every query reads Current.Profileid and Current.NodeService at
    /// call time.
    /// </summary>
    public class Reckoner2xCurrent
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside the quoted literals built below. For
        /// example, it's becomes it''s. Null passes through, and string concatenation then treats
        /// it as empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        #region GetNonAccessibleEntity(string user_id, string entity, string action)
        /// <summary>
        /// <para>Modified for :: function to get non accessible entity(s) for a specific user.</para>
        /// </summary>
        /// 
        public string GetNonAccessibleEntity(string user_id, string entity, string action)
        {
            // The result starts as '' and each row appends ,'value'. Two rows A and B give
            // '','A','B', a quoted comma list; with zero rows it stays ''.
            string NonAccessibleEntity = "''";
            string stmt = "";
            DataSet ds = null;

            // Only for this entity does the query also accept the action AccessInDocument
            // alongside the passed action; every other entity must match the action exactly.
            if (entity == "00000039")
            {
                stmt = "select distinct sgr_type  from t_sa_grant where sgr_class='2'  and t_sa_grant.sgr_usr_id ='" + EscapeSql(user_id) + "' and sgr_fun_nam='" + EscapeSql(entity) + "' and sgr_perm='R' and t_sa_grant.sgr_action in('AccessInDocument', '" + EscapeSql(action) + "') ";
            }
            else
            {
                stmt = "select distinct sgr_type  from t_sa_grant where sgr_class='2'  and t_sa_grant.sgr_usr_id ='" + EscapeSql(user_id) + "' and sgr_fun_nam='" + EscapeSql(entity) + "' and sgr_perm='R' and t_sa_grant.sgr_action = '" + EscapeSql(action) + "'";
            }

            ds = Current.NodeService.ExecuteSelectStatement(Current.Profileid, stmt);
            // A null DataSet or one without tables returns an empty string, not '', so callers can
            // receive either empty form.
            if (ds == null || ds.Tables.Count == 0)
                return "";
            else
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                    NonAccessibleEntity = NonAccessibleEntity + ",'" + dr["sgr_type"].ToString() + "'";
                return NonAccessibleEntity;
            }
        }
        #endregion
        #region GetXmlLayout(String FileName, DocumentNature Nature)
         /// <summary>
        /// <para>Modified on  :: 27/10/2010.</para> 
        /// <para>Modified for :: To get Layout data from table.(File_LayoutName changed to File_RestoreCaption as per mail CR from client.)</para>
        /// </summary>
        public string GetXmlLayout(string FileName, DocumentNature Nature)
        {
            string xmlpath = "";
            try
            {
                // Nature is sent by its enum name. A returned node is written to
                // Templates\FileName and that path is returned; a null node leaves the result as
                // an empty string.
                XmlNode layoutxml = Current.NodeService.GetXmlLayout(FileName, Nature.ToString(), Current.Profileid);
                if (layoutxml != null)
                    xmlpath = SaveLauOutfile(layoutxml, FileName);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying only the message text, so
                // callers see that type rather than the original one.
                throw new Exception(ex.Message);
            }
            return xmlpath;
        }
        #endregion
        #region SaveLayoutXml(XmlDocument XmlDoc, string FileName, DocumentNature Type)/////Save Layout to table
        /// <summary>
        /// <para>Modified on  :: 27/10/2010.</para> 
        /// <para>Modified for :: To Save Layout data to table.(File_LayoutName changed to File_RestoreCaption as per mail CR from client.)</para>
        /// </summary>
        public bool SaveLayoutXml(XmlDocument XmlDoc, string FileName, DocumentNature Type)
        {
            try
            {
                return Current.NodeService.SaveXmlLayout(Current.Profileid, XmlDoc, FileName, Type.ToString());
            }
            catch (Exception ex)
            {
                // A service error whose message contains both fragments is replaced with a
                // folder-permission message; every other error is rethrown with its own message.
                if (ex.Message.Contains("Access to the path") && ex.Message.Contains("is denied"))
                    throw new Exception("User don't have permission for the webservice folders.Please contact your system administrator.");
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region GetRestoreLayoutFilePath(...)
        /// <summary>
        /// <para>Created on   :: 10/11/2010.</para>
        /// <para>Created for :: To get restored(i.e user defined) Layout data from table.(File_LayoutName changed to File_RestoreCaption as per mail CR from client.)</para>
        /// </summary>
        public static string GetRestoreLayoutFilePath(string CompanyId, string UnitId, string DocumentId, string DocType, string Type, string Document, LayoutType LayoutTyp)
        {
            string xmlpath = "";
            try
            {
                // Passing an empty name to SaveLauOutfile sends the layout to the shared
                // Templates\temp file, so each restore overwrites the previous one.
                XmlNode layoutxml = Current.NodeService.GetLayoutTemplate(CompanyId, UnitId, DocumentId, DocType, Type, Document, LayoutTyp.ToString());
                // If no template is stored, "" is returned and no file is written.
                if (layoutxml != null)
                    xmlpath = SaveLauOutfile(layoutxml, "");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return xmlpath;

        }

        private string GetFileName(string InitialName, string CompanyId, string UnitId, string DocId, string DocType, LayoutType LayoutTyp)
        {

            // Joins the six parts with underscores, with LayoutTyp written by its enum name; for
            // example, L, 01, 02, D, T and a layout type X give L_01_02_D_T_X.
            string FileName = string.Format("{0}_{1}_{2}_{3}_{4}_{5}", InitialName, CompanyId, UnitId, DocId, DocType, LayoutTyp);
            return FileName;
        }


        /// <summary>
        /// FileName must not be null, because Trim is called on it.
        /// </summary>
        private static string SaveLauOutfile(XmlNode XmlNode, string FileName)
        {
            string Path = "";
            try
            {
                // The node is reparsed from its OuterXml into a fresh document. Setting
                // XmlResolver to null keeps external resources from being resolved during that
                // load.
                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.XmlResolver = null;
                XmlDoc.LoadXml(XmlNode.OuterXml);
                // A name that is blank after trimming, such as a single space, also goes to the
                // temp file rather than to a file named by spaces.
                if (FileName.Trim() == "")
                    Path = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\temp";
                else
                    Path = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\" + FileName;
                XmlDoc.Save(Path);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return Path;
        }
        #endregion

        #region Functions to Load and Save the Grid and Layout from and to Xml
        /// <summary>
        /// <para>Modified for :: to save Layout to Xml </para>
        /// </summary>
        /// 
        /// 

        public XmlDocument SaveLayoutToXml(LayoutControl LayoutCtrl)
        {
            XmlDocument XmlDoc = null;
            try
            {
                // The control writes its layout to this file and the file is read straight back.
                // The GridView overload and GetRestoreLayoutFilePath use the same folder and a
                // temp name differing only in case, so on a case-insensitive file system they
                // share one file.
                string fname = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Temp";
                XmlDoc = new XmlDocument();
                LayoutCtrl.SaveLayoutToXml(fname);
                XmlDoc.Load(fname);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return XmlDoc;
        }
        
            public XmlDocument SaveLayoutToXml(GridView GridView)
        {
            XmlDocument XmlDoc = null;
            try
            {
                string fname = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Temp";
                XmlDoc = new XmlDocument();
                // FullLayout asks the grid to store all of its layout options, not only the
                // default subset.
                GridView.SaveLayoutToXml(fname, OptionsLayoutBase.FullLayout);
                XmlDoc.Load(fname);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return XmlDoc;
        }

        public string[,] GetHeaderPrintData(string comp_id, string unit_id, out Image img)
        {
            // Every cell starts as a single space, so cells the data never fills stay blank rather
            // than null. Row 0 is never written below.
            string[,] result = new string[6, 4];
            int i = 0;
            for (; i < 6; i++)
            {
                int ii = 0;
                for (; ii < 4; ii++)
                    result[i, ii] = " ";
            }
            string stmt = "";
            DataSet ds = null;

            // Only rows stored for the company and unit with the wildcard document id and type are
            // read; they hold the generic header entries.
            stmt = "select * from t_sa_doc_print_info where print_info_comp_id='" + EscapeSql(comp_id) + "' and print_info_unit_id='" + EscapeSql(unit_id) + "' and print_info_doc_id = '*' and print_info_doc_typ = '*'";
            ds = Current.NodeService.ExecuteSelectStatement(Current.Profileid, stmt);
            // img is set to null on every path here, before either return.
            img = null;

            if (ds == null || ds.Tables.Count == 0)
                return null;
            else
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Type 1 rows fill row 1 with their values. Type 3 rows fill rows 2 and 3 with
                    // name and value, and type 2 rows fill rows 4 and 5. Each type is capped at
                    // four entries by the i == 4 break. For example, three type 1 rows fill
                    // result[1,0] to result[1,2] and leave result[1,3] as a space.
                    DataRow[] drcom = ds.Tables[0].Select("print_info_info_typ='1'");
                    i = 0;
                    foreach (DataRow dr in drcom)
                    {
                        if (i == 4)
                        {
                            break;
                        }
                        result[1, i] = dr["print_info_info_value"].ToString();

                        i++;
                    }
                    drcom = null;
                    drcom = ds.Tables[0].Select("print_info_info_typ='3'");
                    i = 0;
                    foreach (DataRow dr in drcom)
                    {
                        if (i == 4)
                        {
                            break;
                        }
                        result[2, i] = dr["print_info_info_name"].ToString() + "  ";
                        result[3, i] = "  " + dr["print_info_info_value"].ToString();
                        i++;
                    }
                    drcom = null;
                    drcom = ds.Tables[0].Select("print_info_info_typ='2'");
                    i = 0;
                    foreach (DataRow dr in drcom)
                    {
                        if (i == 4)
                        {
                            break;
                        }
                        result[4, i] = " " + dr["print_info_info_name"].ToString() + " ";
                        result[5, i] = "  " + dr["print_info_info_value"].ToString();
                        i++;
                    }
                }
                else
                {
                    // Fallback when no header rows exist: the first four selected columns (name,
                    // two address lines and state with country) fill row 1, and the email column
                    // lands in row 3 under the E-Mail label in row 2. At least one company row is
                    // expected, since Rows[0] is read without a check. ISNULL turns a missing
                    // email into an empty string.
                    stmt = "select sco_co_nam,sco_add1,sco_add2,sco_state+' ('+sco_country+')' add3,sco_logo,sco_logo_img,ISNULL(sco_email,'') sco_email from t_sa_company";
                    ds = Current.NodeService.ExecuteSelectStatement(Current.Profileid, stmt);
                    i = 0;
                    for (; i < 4; i++)
                    {
                        result[1, i] = ds.Tables[0].Rows[0][i].ToString();
                    }
                    result[2, 0] = "E-Mail";
                    result[3, 0] = ds.Tables[0].Rows[0]["sco_email"].ToString();
                }
                return result;
            }
        }

        public string GetDocIdFromMenuId(string _MenuId)
        {
            // Menu ids are matched one by one, and most matches return at once; several menu ids
            // share one document id, and an unmatched id returns an empty string.
            string DocId = "";

            #region Code For Sales

            if (_MenuId == "00000918")
            {
                DocId = "00000000";//sales Enquiry
                return DocId;
            }

            if (_MenuId == "00000914")
            {
                DocId = "00000000";//Quotation
                return DocId;
            }

            if (_MenuId == "00000888")
            {
                DocId = "00000011";//sales Order
                return DocId;
            }

            if (_MenuId == "00000891")
            {
                DocId = "00000011";//sales Order
                return DocId;
            }


            if (_MenuId == "00000694")
            {
                DocId = "00000008";//Delivery Challanen
                return DocId;
            }

            if (_MenuId == "00000693")
            {
                DocId = "00000008";//Delivery Challanen
                return DocId;
            }

            if (_MenuId == "00000847")
            {
                DocId = "00000074";//Credit memo
                return DocId;
            }

            if (_MenuId == "00000848")
            {
                DocId = "00000074";//Credit memo
                return DocId;
            }


            if (_MenuId == "00000703")
            {
                DocId = "00000009";//Tax Invoice
                return DocId;
            }

            if (_MenuId == "00000701")
            {
                DocId = "00000009";//Tax Invoice
                return DocId;
            }

            if (_MenuId == "00000784")
            {
                DocId = "00000005";//Delivery In
                return DocId;
            }

            if (_MenuId == "00000783")
            {
                DocId = "00000005";//Delivery In
                return DocId;
            }

            if (_MenuId == "00000767")
            {
                DocId = "00000003";//Stock In
                return DocId;
            }

            if (_MenuId == "00000766")
            {
                DocId = "00000003";//Stock In
                return DocId;
            }

            if (_MenuId == "00000905")
            {
                DocId = "00000048";//Returnable Challan
                return DocId;
            }

            if (_MenuId == "00000900")
            {
                DocId = "00000048";//Returnable Challan
                return DocId;
            }

            #endregion

            #region Code For Purchase

            if (_MenuId == "00000684")
            {
                DocId = "00000007";//PurchaseRequisition
                return DocId;
            }

            if (_MenuId == "00000683")
            {
                DocId = "00000007";//PurchaseRequisition
                return DocId;
            }

            if (_MenuId == "00000689")
            {
                DocId = "00000014";//PurchaseOrder
                return DocId;
            }

            if (_MenuId == "00000688")
            {
                DocId = "00000014";//PurchaseOrder
                return DocId;
            }

            if (_MenuId == "00000881")
            {
                DocId = "00000010";//PMemo
                return DocId;
            }

            if (_MenuId == "00000880")
            {
                DocId = "00000010";//PMemo
                return DocId;
            }

            if (_MenuId == "00000677")
            {
                DocId = "00000006";//PChallan
                return DocId;
            }

            if (_MenuId == "00000676")
            {
                DocId = "00000006";//PChallan
                return DocId;
            }

            if (_MenuId == "00000562")
            {
                DocId = "00000002";//purchaseinvoice
                return DocId;
            }

            if (_MenuId == "00000563")
            {
                DocId = "00000002";//purchaseinvoice
                return DocId;
            }

            if (_MenuId == "00000774")
            {
                DocId = "00000004";//Stock Out
                return DocId;
            }

            if (_MenuId == "00000775")
            {
                DocId = "00000004";//Stock Out
                return DocId;
            }

            #endregion

            #region Code For Production

            if (_MenuId == "00001296")//BomApproval
            {
                DocId = "00000077";
                return DocId;
            }

            if (_MenuId == "00001295")//LabourReuirment
            {
                DocId = "00000077";
                return DocId;
            }

            // No return follows here, but none of the later checks can match this id, so 00000005
            // still comes back from the final return.
            if (_MenuId == "00001286")//PickingList
            {
                DocId = "00000005";
            }

            if (_MenuId == "00000946")//CompoundProduction
            {
                DocId = "00000050";
                return DocId;
            }

            if (_MenuId == "00000950")//CompoundProductionClosing
            {
                DocId = "00000050";
                return DocId;
            }

            if (_MenuId == "00001002")
            {
                DocId = "00000034";
                return DocId;
            }


            #endregion

            return DocId;
        }

        public bool DeleteLayoutXml(string FileName, DocumentNature Type)
        {
            return true;
        }
        #endregion

        public System.Collections.ArrayList GetNonAccMenu_R3(string userid)
        {
            string stmt = "";
            // Collects the distinct function ids granted to the user with the function type Menu.
            // Each id is trimmed. A null DataSet or one without tables gives an empty list rather
            // than null.
            stmt = "select distinct functionid from t_user_grant where userid='" + EscapeSql(userid) + "' and functiontype='Menu' ";
            DataSet ds = Current.NodeService.ExecuteSelectStatement(Current.Profileid, stmt);

            System.Collections.ArrayList actionlist = new System.Collections.ArrayList();
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                    actionlist.Add(dr[0].ToString().Trim());
            }
            return actionlist;
        }
    }

    public class WaitCursor
    {
        private System.Threading.Thread Thread;
        private bool Stop;
        private System.Windows.Forms.Form ParentForm;

        public WaitCursor(System.Windows.Forms.Form _ParentForm)
        {
            // Construction starts the thread at once, so the delay below is counted from the
            // moment the object is created.
            Thread = new System.Threading.Thread(new System.Threading.ThreadStart(StartProgress));
            Thread.Start();
            Stop = false;
            ParentForm = _ParentForm;
        }

        private void StartProgress()
        {
            try
            {
                // The 400 ms wait means work that calls EndProgress sooner never shows the
                // progress form.
                System.Threading.Thread.Sleep(400);
                if (Stop) return;
                // The form is created and shown on this worker thread, so only this thread's loop
                // keeps it responsive.
                ProgressForm Pf = new ProgressForm(ParentForm);
                Pf.Show();

                try
                {
                    while (!Stop)
                    {
                        // DoEvents pumps this thread's messages so the form paints, and Stop is
                        // polled every 100 ms until EndProgress sets it.
                        System.Windows.Forms.Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                }
                catch
                {
                }
                // The form is disposed on the same thread that created it, once the loop ends.
                Pf.Dispose();
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }

        public void EndProgress()
        {
            Stop = true;
        }
    }
}
