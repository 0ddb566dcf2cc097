// Stand-in for the program's data server, the files side the payroll screens (DocEntry's Payroll) use
// and DataServer.cs doesn't answer: XML files the client keeps on the server, held in the table
// t_srv_xml_file (Type = folder, FileName, Content) of the profile's database (db/35_payroll.sql).
// common/getAllFiles lists the file names of a folder ("Document" also lists the "Common" layouts
// saved by DocumentNature.Common), common/getXmlLayout and common/getGenericFile give a file's text
// ("" when none), common/saveXmlLayout stores one; common/saveTemplateXml and getLayoutTemplate keep a
// document's grid layout templates in the "Document" folder. All SQL takes parameters.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MySqlConnector;

namespace iReckoner.Server
{
    public class PayrollServer
    {
        readonly Dictionary<string, Func<Req, Task<Reply>>> Routes = new Dictionary<string, Func<Req, Task<Reply>>>(StringComparer.OrdinalIgnoreCase);

        public PayrollServer()
        {
            Routes["common/getallfiles"] = GetAllFiles;
            Routes["common/getxmllayout"] = GetXmlLayout;
            Routes["common/getgenericfile"] = Q => GetFile(Q, "Generic", Q.Get("FileName"));
            Routes["common/savexmllayout"] = SaveXmlLayout;
            Routes["common/savetemplatexml"] = SaveTemplateXml;
            Routes["common/getlayouttemplate"] = Q => GetFile(Q, "Document", TemplateFileName(Q));
        }

        public async Task<Reply> Handle(Req Q)
        {
            if (!Routes.TryGetValue(Q.Path, out var Handler)) return null;
            return await Handler(Q);
        }

        static string Profile(Req Q) => Q.Get("ProfileId", "pProfileId");

        /// <summary>One table: FileName (the client reads the first column), Type.</summary>
        async Task<Reply> GetAllFiles(Req Q)
        {
            string Dir = Q.Get("Dir");
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                return Reply.Json(await Db.QueryTable(Conn, "select FileName, Type from t_srv_xml_file where Type = @d or (@d = 'Document' and Type = 'Common') order by FileName",
                    null, "@d", Dir));
        }

        async Task<Reply> GetFile(Req Q, string Type, string FileName)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                return Reply.Raw(Db.Text(await Db.Scalar(Conn, "select Content from t_srv_xml_file where Type = @t and FileName = @f", null, "@t", Type, "@f", FileName)));
        }

        /// <summary>A "Temporary" layout named R3_Company_Unit_DocId_DocType_Type.xml (salary revision's
        /// name for the templates salary processing saves) is that document's template DocId_Type.xml.</summary>
        async Task<Reply> GetXmlLayout(Req Q)
        {
            Reply R = await GetFile(Q, Q.Get("Type"), Q.Get("FileName"));
            System.Text.RegularExpressions.Match M = System.Text.RegularExpressions.Regex.Match(Q.Get("FileName"), @"^R3_[^_]+_[^_]+_([^_]+)_[^_]+_(.+\.xml)$");
            if (R.Body.Length > 0 || Q.Get("Type") != "Temporary" || !M.Success) return R;
            return await GetFile(Q, "Document", M.Groups[1].Value + "_" + M.Groups[2].Value);
        }

        /// <summary>A document's layout template as getAllFiles("Document") lists it: DocumentId_Type.xml
        /// (salary processing reads "..._SalaryProcessing1_3.xml" as template SalaryProcessing1, revision 3).</summary>
        static string TemplateFileName(Req Q) => Q.Get("DocumentId") + "_" + Q.Get("Type") + ".xml";

        async Task<Reply> SaveTemplateXml(Req Q)
        {
            string Content = Q.Get("LayoutXml");
            if (Q.Get("DocumentId") == "" || Q.Get("Type") == "" || Content == "") throw new ClientError(400, "No document, type or layout in the request");
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                await Db.Execute(Conn, @"insert into t_srv_xml_file (Type, FileName, Content, ModifyDate) values ('Document', @f, @c, now())
                                         on duplicate key update Content = @c, ModifyDate = now()", null, "@f", TemplateFileName(Q), "@c", Content);
            return Reply.Bool(true);
        }

        async Task<Reply> SaveXmlLayout(Req Q)
        {
            string Content = Q.Get("LayoutXml", "content");
            if (Q.Get("FileName") == "" || Content == "") throw new ClientError(400, "No file name or layout in the request");
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                await Db.Execute(Conn, @"insert into t_srv_xml_file (Type, FileName, Content, ModifyDate) values (@t, @f, @c, now())
                                         on duplicate key update Content = @c, ModifyDate = now()", null, "@t", Q.Get("Type"), "@f", Q.Get("FileName"), "@c", Content);
            return Reply.Bool(true);
        }
    }
}
