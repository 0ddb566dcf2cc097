// Stand-in for the program's data server, 002 common side: the two endpoints with which the client
// keeps its rule files and master layouts that PayrollServer.cs (which holds the client's XML files
// in t_srv_xml_file) doesn't answer. common/saveGenericFile stores a rule file (Val.xml, Cond.xml ...,
// 002 Current.SaveGenericFile) as Type 'Generic', which common/getGenericFile gives back;
// common/saveMasterTemplateXml stores a master's layout (Current.SaveMasterLayoutToXml) as Type 'Master'
// under the file name the client restores it by (Current.GetMasterRestoreLayoutFilePath). All SQL takes parameters.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MySqlConnector;

namespace iReckoner.Server
{
    public class CommonServer
    {
        readonly Dictionary<string, Func<Req, Task<Reply>>> Routes = new Dictionary<string, Func<Req, Task<Reply>>>(StringComparer.OrdinalIgnoreCase);

        public CommonServer()
        {
            Routes["common/savegenericfile"] = Q => Save(Q, "Generic", Q.Get("FileName"));
            Routes["common/savemastertemplatexml"] = Q => Save(Q, "Master", string.Format(
                string.Equals(Q.Get("LayoutType"), "Normal", StringComparison.OrdinalIgnoreCase) ? "iR_{0}_{1}_{2}.xml" : "iR_{0}_{1}_{2}_{3}.xml",
                Q.Get("Document"), Q.Get("CompanyId"), Q.Get("LayoutName"), Q.Get("LayoutType")));
        }

        public async Task<Reply> Handle(Req Q)
        {
            if (!Routes.TryGetValue(Q.Path, out var Handler)) return null;
            return await Handler(Q);
        }

        async Task<Reply> Save(Req Q, string Type, string FileName)
        {
            string Content = Q.Get("LayoutXml");
            if (FileName == "" || Content == "") throw new ClientError(400, "No file name or layout in the request");
            using (MySqlConnection Conn = await Db.Open(Q.Get("ProfileId", "pProfileId")))
                await Db.Execute(Conn, @"insert into t_srv_xml_file (Type, FileName, Content, ModifyDate) values (@t, @f, @c, now())
                                         on duplicate key update Content = @c, ModifyDate = now()", null, "@t", Type, "@f", FileName, "@c", Content);
            return Reply.Bool(true);
        }
    }
}
