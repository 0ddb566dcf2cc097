using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

// The program keeps its session in static classes and runs WinForms on the test's thread: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
[assembly: Xunit.TestCollectionOrderer("iReckoner.Tests.WebServicesLast", "iReckoner.Tests")]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace iReckoner.Tests
{
    /// <summary>
    /// The program also shows plain WinForms message boxes, which no test can answer: a run that
    /// reaches one would wait for ever. This closes any message box left open for two seconds and
    /// keeps its text in Closed, so the test goes on (and fails on what it checks) instead.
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
                    foreach (Form Box in Application.OpenForms.Cast<Form>().ToList().Where(F => F.GetType().Name == "MessageBoxForm"))
                    {
                        if (!Seen.ContainsKey(Box)) { Seen[Box] = DateTime.Now; continue; }
                        if (DateTime.Now - Seen[Box] < TimeSpan.FromSeconds(2)) continue;
                        // Mono's message box draws its text itself and keeps it in a field.
                        string Text = Convert.ToString(Box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(Box));
                        lock (Closed) Closed.Add(Text);
                        Console.WriteLine("Message box closed by the test run: " + Box.Text + ": " + Text);
                        Box.BeginInvoke(new Action(Box.Close));
                        Seen.Remove(Box);
                    }
                }
                catch (Exception) { }
            }, null, 1000, 1000);
        }
    }

    /// <summary>
    /// Under Mono's test host, the first web-service client (System.Web.Services) swaps the
    /// configuration system for one that no longer sees the test's App.config: the classes in the
    /// "Web services" collection, which use those clients, run after all the others.
    /// </summary>
    public class WebServicesLast : Xunit.ITestCollectionOrderer
    {
        public IEnumerable<Xunit.Abstractions.ITestCollection> OrderTestCollections(IEnumerable<Xunit.Abstractions.ITestCollection> Collections)
        {
            return Collections.OrderBy(C => C.DisplayName.Contains("Web services") ? 1 : 0).ThenBy(C => C.DisplayName).ToList();
        }
    }
}
