using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace iReckoner.Tests
{
    /// <summary>The start: Login signs in against the servers and opens the main window with its menu.</summary>
    public class StartTests
    {
        [Fact]
        public void RightPasswordOpensTheMainWindowWithItsMenu()
        {
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            try
            {
                Mdi.Show();
                Application.DoEvents();
                Assert.Same(Mdi, Reckoner.References.Current.AppMDI);
                Assert.Equal(Session.Profile, Reckoner.References.Current.Profileid);
                Assert.NotEmpty(Current.UnitIdData.Rows);
                Assert.True(Mdi.menuPane.Controls.Count > 0);
            }
            finally
            {
                Mdi.Close();
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheServersMessage()
        {
            Exception Ex = Assert.ThrowsAny<Exception>(() => Login.SignIn(Session.ClientId, Session.LoginId, "wrong"));
            Assert.Contains("password", Ex.Message, StringComparison.OrdinalIgnoreCase);
        }

        [Fact]
        public void EmptyFieldKeepsTheUserOnLogin()
        {
            List<string> Seen = new List<string>();
            XtraMessageBox.Answering = (Text, Caption, Buttons) => { Seen.Add(Text); return DialogResult.OK; };
            try
            {
                using (Login Form = new Login())
                {
                    Form.Show();
                    Form.txtClientId.Text = Session.ClientId;
                    Form.txtUserId.Text = Session.LoginId;
                    Form.btnLogin.PerformClick();
                    Assert.True(Form.Visible);
                    Assert.Single(Seen);
                }
            }
            finally
            {
                XtraMessageBox.Answering = null;
            }
        }
    }
}
