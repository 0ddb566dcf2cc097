// Stand-in for the program's sign-in (auth) server, the one ReckonerReferences' AuthService and
// iReckoner's Test_iReckoner call. It answers from the server's own database: t_client (clients, their
// profile and licence), t_client_module, t_app_users (users of a client, app_user_pwd is what
// the program's own SQL compares passwords with) and t_app_user_log. A known user with the
// right password signs in (and gets a session row in the client's database, t_sa_user_sessions);
// anything else is refused with a message. No mail is ever sent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Threading.Tasks;
using MySqlConnector;
using Newtonsoft.Json.Linq;

namespace iReckoner.Server
{
    public class AuthServer
    {
        readonly Dictionary<string, Func<Req, Task<Reply>>> Routes = new Dictionary<string, Func<Req, Task<Reply>>>(StringComparer.OrdinalIgnoreCase);

        public AuthServer()
        {
            Routes["authlogin"] = AuthLogin;
            Routes["getuserlist"] = GetUserList;
            Routes["getclientmodule"] = GetClientModule;
            Routes["sendotp"] = SendOtp;
            Routes["usermacidchange"] = MacIdChange;
            Routes["userpasswordchange"] = PasswordChange;
            Routes["getauthfile"] = GetAuthFile;
        }

        public async Task<Reply> Handle(Req Q)
        {
            if (!Routes.TryGetValue(Q.Path, out var Handler)) return null;
            return await Handler(Q);
        }

        /// <summary>The client row for a ClientId as the user types it (e.g. 92000001) or as the
        /// sign-in server knows it (AuthClientId, e.g. 00000001). Refused when unknown or inactive.</summary>
        static async Task<Dictionary<string, object>> Client(MySqlConnection Conn, string ClientId)
        {
            var Rows = await Db.Rows(Conn, "select * from t_client where ClientId = @c or AuthClientId = @c", null, "@c", ClientId);
            if (Rows.Count == 0) throw new ClientError(404, "Client " + ClientId + " is not registered");
            var C = Rows[0];
            if (Db.Text(C["Active"]) != "Y") throw new ClientError(403, "Client " + ClientId + " is not active");
            return C;
        }

        static async Task<Dictionary<string, object>> User(MySqlConnection Conn, Dictionary<string, object> Client, string UserId)
        {
            var Rows = await Db.Rows(Conn, "select * from t_app_users where client_id = @c and app_user_id = @u", null, "@c", Client["AuthClientId"], "@u", UserId);
            return Rows.Count == 0 ? null : Rows[0];
        }

        static async Task Log(MySqlConnection Conn, Dictionary<string, object> Client, Req Q, string Status, string Remarks)
        {
            await Db.Execute(Conn, @"insert into t_app_user_log (client_id, app_user_id, MacId, IP, OS, Version, Status, Remarks, LogDate)
                values (@c, @u, @m, @i, @o, @v, @s, @r, now())", null, "@c", Client["AuthClientId"], "@u", Q.Get("UserId"), "@m", Q.Get("MacId"),
                "@i", Q.Get("IP"), "@o", Q.Get("OS"), "@v", Q.Get("Version"), "@s", Status, "@r", Remarks);
        }

        /// <summary>authLogin: the user of the client with the right password, active, with an unexpired
        /// password, on its registered machine (when one is registered). Answers the user (with the
        /// client's profile) and the client's modules; refuses with a message otherwise.</summary>
        async Task<Reply> AuthLogin(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(""))
            {
                var C = await Client(Conn, Q.Get("ClientId"));
                var U = await User(Conn, C, Q.Get("UserId"));
                string Refusal = null;
                if (U == null || Db.Text(U["app_user_pwd"]) != Q.Get("Password")) Refusal = "Invalid user id or password";
                else if (Db.Text(U["Active"]) != "Y") Refusal = "User " + Q.Get("UserId") + " is not active";
                else if (U["PwdExpire"] is DateTime Pe && Pe.Date < DateTime.Today) Refusal = "The password of user " + Q.Get("UserId") + " has expired";
                else if (Db.Text(U["mac_id"]) != "" && !string.Equals(Db.Text(U["mac_id"]), Q.Get("MacId"), StringComparison.OrdinalIgnoreCase))
                    Refusal = "User " + Q.Get("UserId") + " is registered on another machine";
                await Log(Conn, C, Q, Refusal == null ? "Login" : "Refused", Refusal ?? Q.Get("Remarks"));
                if (Refusal != null) throw new ClientError(401, Refusal);
                // The user is online (the chat lists t_sa_user_sessions rows 'AV') in the client's database; the program tells no sign-out.
                using (MySqlConnection Own = await Db.Open(Db.Text(C["ProfileId"])))
                    await Db.Execute(Own, "replace into t_sa_user_sessions (usr_id, usr_logoff_typ) select cast(UserId as char), 'AV' from t_user_master where LoginId = @l", null, "@l", U["app_user_id"]);
                string Sql = @"select c.ClientId, c.AuthClientId, c.ClientName, c.ProfileId, u.app_user_id UserId, u.user_name UserName,
                                      u.email_id EmailId, u.mac_id MacId, u.PwdExpire
                                 from t_client c join t_app_users u on u.client_id = c.AuthClientId where c.ClientId = @c and u.app_user_id = @u;
                               select ModuleId, ModuleName from t_client_module where ClientId = @c and AppId = @a and Active = 'Y' order by ModuleId;";
                return Reply.Json(await Db.QueryTables(Conn, Sql, new[] { "User", "Module" }, null, "@c", C["ClientId"], "@u", U["app_user_id"], "@a", AppId(Q)));
            }
        }

        static int AppId(Req Q) => int.TryParse(Q.Get("AppId", "ApplicationId"), out int A) ? A : 5;

        /// <summary>getUserList: the users of a client (Type=True: inactive ones too).</summary>
        async Task<Reply> GetUserList(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(""))
            {
                var C = await Client(Conn, Q.Get("ClientId"));
                bool All = string.Equals(Q.Get("Type"), "True", StringComparison.OrdinalIgnoreCase);
                return Reply.Json(await Db.QueryTables(Conn, @"select app_user_id UserId, user_name UserName, email_id EmailId, mac_id MacId, Active, PwdExpire
                    from t_app_users where client_id = @c and (@all or Active = 'Y') order by app_user_id", new[] { "Users" }, null, "@c", C["AuthClientId"], "@all", All));
            }
        }

        async Task<Reply> GetClientModule(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(""))
            {
                var C = await Client(Conn, Q.Get("ClientId"));
                return Reply.Json(await Db.QueryTables(Conn, "select ModuleId, ModuleName from t_client_module where ClientId = @c and AppId = @a and Active = 'Y' order by ModuleId",
                    new[] { "Module" }, null, "@c", C["ClientId"], "@a", AppId(Q)));
            }
        }

        /// <summary>sendOTP: makes a one-time code for the user whose mail id matches and keeps it
        /// (t_app_users.otp); no mail is sent by this stand-in, and the answer says so.</summary>
        async Task<Reply> SendOtp(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(""))
            {
                var C = await Client(Conn, Q.Get("ClientId"));
                var U = await User(Conn, C, Q.Get("UserId"));
                if (U == null || !string.Equals(Db.Text(U["email_id"]), Q.Get("EmailId"), StringComparison.OrdinalIgnoreCase))
                    throw new ClientError(404, "No user " + Q.Get("UserId") + " with mail id " + Q.Get("EmailId"));
                string Otp = new Random().Next(100000, 999999).ToString();
                await Db.Execute(Conn, "update t_app_users set otp = @o, otp_time = now() where client_id = @c and app_user_id = @u", null, "@o", Otp, "@c", C["AuthClientId"], "@u", U["app_user_id"]);
                return Reply.Raw("OTP generated for " + Q.Get("UserId") + "; the sign-in stand-in sends no mail");
            }
        }

        async Task<Reply> MacIdChange(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(""))
            {
                var C = await Client(Conn, Q.Get("ClientId"));
                var U = await User(Conn, C, Q.Get("UserId"));
                if (U == null) throw new ClientError(404, "User " + Q.Get("UserId") + " not found");
                if (Db.Text(U["mac_id"]) != "" && !string.Equals(Db.Text(U["mac_id"]), Q.Get("MacId"), StringComparison.OrdinalIgnoreCase))
                    throw new ClientError(400, "The old MacId does not match");
                await Db.Execute(Conn, "update t_app_users set mac_id = @m where client_id = @c and app_user_id = @u", null, "@m", Q.Get("NewMacId"), "@c", C["AuthClientId"], "@u", U["app_user_id"]);
                return Reply.Raw("MacId changed successfully");
            }
        }

        async Task<Reply> PasswordChange(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(""))
            {
                var C = await Client(Conn, Q.Get("ClientId"));
                var U = await User(Conn, C, Q.Get("UserId"));
                if (U == null || Db.Text(U["app_user_pwd"]) != Q.Get("OldPassword")) throw new ClientError(400, "The old password is not correct");
                if (Q.Get("NewPassword") == "") throw new ClientError(400, "The new password is empty");
                await Db.Execute(Conn, "update t_app_users set app_user_pwd = @p, password = @p where client_id = @c and app_user_id = @u", null, "@p", Q.Get("NewPassword"), "@c", C["AuthClientId"], "@u", U["app_user_id"]);
                return Reply.Raw("Password changed successfully");
            }
        }

        /// <summary>getAuthFile (iReckoner's Test_iReckoner): the user as DataSet XML (UserId, Password); an
        /// unknown client or user answers a text holding "error".</summary>
        async Task<Reply> GetAuthFile(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(""))
            {
                Dictionary<string, object> U = null;
                try { U = await User(Conn, await Client(Conn, Q.Get("ClientId")), Q.Get("UserId")); }
                catch (ClientError Ex) { return Reply.Raw("error: " + Ex.Message); }
                if (U == null) return Reply.Raw("error: user " + Q.Get("UserId") + " not found");
                return Reply.Raw("<NewDataSet><Table><UserId>" + SecurityElement.Escape(Db.Text(U["app_user_id"])) + "</UserId><Password>" +
                    SecurityElement.Escape(Db.Text(U["app_user_pwd"])) + "</Password></Table></NewDataSet>", "application/xml; charset=utf-8");
            }
        }
    }
}
