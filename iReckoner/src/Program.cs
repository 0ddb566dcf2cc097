/*
 * Starts the application. It hooks a handler for unhandled exceptions, registers the DevExpress
 * skin sets, sets the Windows Forms rendering defaults and runs the message loop with the Login
 * form as the main form. Exceptions that escape Application.Run on this thread are sent to the
 * same handler.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.UserSkins;

namespace iReckoner
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            try

            {

                AppDomain CurrentDomain = AppDomain.CurrentDomain;

                CurrentDomain.UnhandledException +=

                new UnhandledExceptionEventHandler(MyHandler);


                OfficeSkins.Register();

                BonusSkins.Register();

                Application.EnableVisualStyles();

                Application.SetCompatibleTextRenderingDefault(false);

                Application.Run(new Login());

            }

            catch (Exception exc)

            {

                MyHandler(AppDomain.CurrentDomain, new UnhandledExceptionEventArgs(exc, false));

            }

        }



        private static void MyHandler(Object sender,

        UnhandledExceptionEventArgs args)

        {

            Exception e = (Exception)args.ExceptionObject;

            // "One or more errors occurred" is the standard message of an AggregateException, and
            // it is reported as a lost service connection.
            if (e.Message.Contains("One or more errors occurred"))

                MessageBox.Show("UnhandledException : Service not Connected...");

            else

                MessageBox.Show("UnhandledException : " + e.Message);

        }

    }

}
