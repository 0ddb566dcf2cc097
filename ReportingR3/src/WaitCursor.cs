/*
 * Shows a progress form from a background thread while the caller works: the constructor starts
 * the thread, and EndProgress raises a flag that the thread polls. Work that ends within about 400
 * ms never shows the form; otherwise the form runs on the worker thread until the flag is set and
 * is then disposed.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Reporting.R3.MyControl;

namespace Reporting.R3
{
    public class WaitCursor
    {
        private Thread Thread;
        private bool Stop;
        private Form ParentForm;
        public WaitCursor(Form _ParentForm)
        {
            Thread = new Thread(new ThreadStart(StartProgress));
            Thread.Start();
            Stop = false;
            ParentForm = _ParentForm;
        }

        private void StartProgress()
        {
            try
            {
                Thread.Sleep(400);

                if (Stop)
                {
                    return;
                }
                else
                {
                    ProgressForm progressForm = new ProgressForm(ParentForm);
                    progressForm.Show();
                    try
                    {
                        while (!Stop)
                        {
                            // The worker thread has no message loop of its own, so DoEvents pumps
                            // the form's messages there every 100 ms.
                            Application.DoEvents();
                            Thread.Sleep(100);
                        }
                    }
                    catch { }
                    progressForm.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only sets the flag; the form closes on the worker's next poll, up to 100 ms later.
        /// </summary>
        internal void EndProgress()
        {
            Stop = true;
        }
    }
}
