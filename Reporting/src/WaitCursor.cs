/*
 * Shows a progress form on a background thread only when an operation outlasts 400 ms. The
 * constructor starts the thread, and EndProgress raises a flag that the thread polls every 100 ms
 * before disposing the form.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Threading;
using Reporting.MyControl;


namespace Reporting
{
  public class WaitCursor
  {
    Thread Thread;
    private bool Stop;
    Form ParentForm;
    public WaitCursor(Form _ParentForm)
    {
      Thread = new Thread(new ThreadStart(StartProgress));
      Thread.Start();
      Stop = false;
      ParentForm = _ParentForm;
    }
    void StartProgress()
    {
      try
      {
        Thread.Sleep(400);
        // If EndProgress is called within the first 400 ms, no form is ever shown.
        if (Stop) return;
        ProgressForm pf = new ProgressForm(ParentForm);
        pf.Show();
        try
        {
          while (!Stop)
          {
            Application.DoEvents();
            Thread.Sleep(100);
          }
        }
        catch { }
        pf.Dispose();
      }
      catch (Exception Ex)
      {
        throw new Exception(Ex.Message);
      }
    }
    internal void EndProgress()
    {
      Stop = true;
    }
  }
}
