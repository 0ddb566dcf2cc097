using System;
using System.Configuration;
using System.Data;
using Reckoner.References;
using Xunit;

namespace iReckoner.Tests
{
    using Current = Reckoner.References.Current;

    /// <summary>005's clients against the data server and the sign-in server.</summary>
    public class ServerClientTests
    {
        [Fact]
        public void SelectComesBackAsTypedTables()
        {
            NodeServiceWrapper Service = Session.Connect();
            DataSet Ds = Service.ExecuteSelectStatement(Session.Profile, "select UserId, LoginId from t_user_master where LoginId = 'admin'; select count(*) Cnt from t_unit_master;");
            Assert.Equal(2, Ds.Tables.Count);
            Assert.Equal("admin", Convert.ToString(Ds.Tables[0].Rows[0]["LoginId"]));
            Assert.True(Convert.ToInt64(Ds.Tables[1].Rows[0]["Cnt"]) >= 1);
        }

        [Fact]
        public void StatementChangesTheDatabase()
        {
            NodeServiceWrapper Service = Session.Connect();
            string Name = "Test " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Service.ExecuteDmlStatement(Session.Profile, "update t_user_master set UserName = '" + Name + "' where LoginId = 'nobody-" + Name + "'");
            Assert.Equal("0", Service.ExecuteScalar(Session.Profile, "select count(*) from t_user_master where UserName = '" + Name + "'").Trim('"'));
        }

        [Fact]
        public void ServerErrorReachesTheCallerAsItsMessage()
        {
            NodeServiceWrapper Service = Session.Connect();
            Exception Ex = Assert.ThrowsAny<Exception>(() => Service.ExecuteSelectStatement(Session.Profile, "select * from t_no_such_table"));
            Assert.Contains("t_no_such_table", Ex.Message);
        }

        [Fact]
        public void SignInRefusesAWrongPasswordAndTakesTheRightOne()
        {
            Current.AuthServiceUrl = ConfigurationManager.AppSettings["AuthServiceUrl"];
            AuthService Auth = new AuthService();
            Auth.SetAuthUrl();
            Exception Ex = Assert.ThrowsAny<Exception>(() => Auth.authLoginUser(Session.ClientId, "m", Session.LoginId, "wrong", "", "", "", "", ""));
            Assert.False(string.IsNullOrEmpty(Ex.Message));
            DataSet Ok = Auth.authLoginUser(Session.ClientId, "m", Session.LoginId, Session.Password, "", "", "", "", "");
            Assert.NotNull(Ok);
        }
    }
}
