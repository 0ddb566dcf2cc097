using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using Xunit.Abstractions;

namespace iReckoner.Tests
{
    public class Scratch002f
    {
        readonly ITestOutputHelper Out;
        public Scratch002f(ITestOutputHelper o) { Out = o; }
        static T Find<T>(Control Parent) where T : Control
        {
            foreach (Control C in Parent.Controls) { if (C is T) return (T)C; T I = Find<T>(C); if (I != null) return I; }
            return null;
        }
        [Fact]
        public void Smoke()
        {
            var Msgs = new List<string>();
            XtraMessageBox.Answering = (T, C, B) => { Msgs.Add(T); return B == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK; };
            var Ex = new List<string>();
            EventHandler<System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs> H = (s, e) => { lock (Ex) Ex.Add(e.Exception.GetType().Name + ": " + e.Exception.Message + "\n" + Environment.StackTrace.Split('\n').Skip(3).Take(8).Aggregate("", (a, b) => a + b + "\n")); };
            var Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            Mdi.Show();
            string Ids = Environment.GetEnvironmentVariable("MENUS") ?? "1_9_8,1_9_14,1_5_6,1_4_15,1_3_14,1_3_16,1_8_8,1_8_6";
            foreach (string Id in Ids.Split(','))
            {
                Msgs.Clear(); Ex.Clear();
                AppDomain.CurrentDomain.FirstChanceException += H;
                try
                {
                    Mdi.menuPane.Other_ItemClick("S " + Id, Id, "Y");
                    Application.DoEvents();
                    Form F = Mdi.MdiChildren.LastOrDefault();
                    Out.WriteLine("== " + Id + " " + (F == null ? "none" : F.GetType().FullName) + " open msgs: " + string.Join(" | ", Msgs));
                    var Bar = F == null ? null : Find<iReckoner.Masters.User_Controls.iReckMasterToolbar>(F);
                    Msgs.Clear();
                    if (Bar != null) { Bar.AddNew(); Application.DoEvents(); }
                    Out.WriteLine("   new msgs: " + string.Join(" | ", Msgs));
                    F?.Close();
                }
                catch (Exception E) { Out.WriteLine("   THROWN " + E); }
                AppDomain.CurrentDomain.FirstChanceException -= H;
                foreach (var X in Ex.Distinct().Take(6)) Out.WriteLine("   fce " + X);
            }
            XtraMessageBox.Answering = null;
            Mdi.Close();
        }
    }
}
