using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

// The program keeps its session in static classes and runs WinForms on the test's thread: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace iReckoner.Tests
{
    /// <summary>
    /// Under Mono's test host the first web-service client (System.Web.Services) swaps the
    /// configuration system for one that doesn't see the test's App.config: the swap is made here,
    /// before any test, and the new system is given the test's settings.
    /// </summary>
    static class TestHostSettings
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Keep()
        {
            var Settings = System.Configuration.ConfigurationManager.AppSettings.AllKeys.ToDictionary(K => K, K => System.Configuration.ConfigurationManager.AppSettings[K]);
            new Reckoner.Data.EllalixWebService.Service1();
            foreach (var Setting in Settings)
                if (System.Configuration.ConfigurationManager.AppSettings[Setting.Key] == null)
                    System.Configuration.ConfigurationManager.AppSettings[Setting.Key] = Setting.Value;
        }
    }

    /// <summary>
    /// The program also shows plain WinForms message boxes and modal dialogs, which no test can
    /// answer: a run that reaches one would wait for ever. This closes any message box left open for
    /// two seconds (any other modal form after ten) and keeps its text in Closed, so the test goes on
    /// (and fails on what it checks) instead.
    /// </summary>
    static class MessageBoxWatch
    {
        internal static readonly List<string> Closed = new List<string>();
        static System.Threading.Timer Watch;

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Start()
        {
            Dictionary<Form, DateTime> Seen = new Dictionary<Form, DateTime>();
            Watch = new System.Threading.Timer(_ =>
            {
                try
                {
                    foreach (Form Box in Application.OpenForms.Cast<Form>().ToList().Where(F => F.GetType().Name == "MessageBoxForm" || F.Modal))
                    {
                        if (!Seen.ContainsKey(Box)) { Seen[Box] = DateTime.Now; continue; }
                        if (DateTime.Now - Seen[Box] < TimeSpan.FromSeconds(Box.GetType().Name == "MessageBoxForm" ? 2 : 10)) continue;
                        // Mono's message box draws its text itself and keeps it in a field.
                        string Text = Convert.ToString(Box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(Box));
                        lock (Closed) Closed.Add(Text);
                        Console.WriteLine("Dialog closed by the test run: " + Box.Text + ": " + Text);
                        Box.BeginInvoke(new Action(Box.Close));
                        Seen.Remove(Box);
                    }
                }
                catch (Exception) { }
            }, null, 1000, 1000);
        }
    }
}
