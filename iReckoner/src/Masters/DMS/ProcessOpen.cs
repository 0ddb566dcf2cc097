/*
 * Opens the file at a given path with its associated program and hosts that program's main window
 * inside pnlContainer, so it looks like part of this form. The constructor only stores the path;
 * Load, raised by Show, starts the process, reparents its window with SetParent and clears its
 * caption style bits. Afterwards maximize and both resize handlers stretch the hosted window with
 * MoveWindow to the width and height last taken from the form. Closing the form asks the program
 * to close its main window, releases the Process object, then animates the form away.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Ribbon;
using System.IO;
using System.Diagnostics;
using System.Threading;

using System.Windows.Forms;

using System.Runtime.InteropServices;

using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Controls;

namespace iReckoner.Masters.DMS
{
    public partial class ProcessOpen : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// SetParent places a window owned by another process under a window of this one.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SetParent(IntPtr hwndChild, IntPtr hwndNewParent);
        /// <summary>
        /// Stays null when the file is missing or starting fails before assignment; every later use
        /// checks for null or sits in a try.
        /// </summary>
        Process proc = null;
        /// <summary>
        /// When this equals 1, ProcessOpen_Resize reports an error and closes the program instead
        /// of resizing its window.
        /// </summary>
        int app_close = 0;
        /// <summary>
        /// The catch in Load looks up running processes by this name with ".exe" removed.
        /// </summary>
        string pro_name = "";
        string subfolder = "";
        int frm_index = 0;
        private string _path = "";

        /// <summary>
        /// Form size saved by the resize handlers and used as the hosted window's size.
        /// </summary>
        int width;
        int height;

        public Thread thrd;

        #region " ANIMATE THE WINDOWS FORM"

        #region AnimateWindowFlags
        /// <summary>
        /// Flags lets values be combined with |, as in AW_CENTER | AW_HIDE below.
        /// </summary>
        [Flags()]
        private enum AnimateWindowFlags
        {
            AW_HOR_POSITIVE = 0X1,
            AW_HOR_NEGATIVE = 0X2,
            AW_VER_POSITIVE = 0X4,
            AW_VER_NEGATIVE = 0X8,
            AW_CENTER = 0X10,
            AW_HIDE = 0X10000,
            AW_ACTIVATE = 0X20000,
            AW_SLIDE = 0X40000,
            AW_BLEND = 0X80000,
        }

        [DllImport("user32")]
        private static extern bool AnimateWindow(IntPtr hwnd, int time, AnimateWindowFlags flags);

        #endregion

        #endregion

        #region " FORCE CHILD FORM TO DISPLAY AS CHILD WINDOW "

        /// <summary>
        /// GWL_STYLE (-16) selects the window style value for GetWindowLong and SetWindowLong;
        /// WS_CAPTION is 0x00800000 | 0x00400000 = 0x00C00000.
        /// </summary>
        public static int GWL_STYLE = (-16);
        public static int WS_BORDER = 0x00800000; //window with border
        public static int WS_DLGFRAME = 0x00400000;//window with double border but no title
        public static int WS_CAPTION = WS_BORDER | WS_DLGFRAME; //window with a title bar

        [DllImport("USER32.DLL", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(System.IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("USER32.DLL", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(System.IntPtr hWnd, int nIndex);

        #endregion

        [DllImport("user32.dll", EntryPoint = "CloseWindow")]
        private static extern int CloseWindow(IntPtr hWnd);

        /// <summary>
        /// Load reads this index for the panel's name, so it only takes effect if set before the
        /// form is shown.
        /// </summary>
        public int Frm_index
        {
            get { return frm_index; }
            set { frm_index = value; }
        }

        public ProcessOpen(string path)
        {
            InitializeComponent();
            _path = path;
        }
      
        private void ProcessOpen_Load(object sender, EventArgs e)
        {
            pnlContainer.Name = "container_" + frm_index;// set the name of controls always 
            // With no file, nothing is started and proc stays null.
            if (!File.Exists(_path))
            {
                XtraMessageBox.Show("File Path is not Valid. Please Check Configuration Setting.");
            }
            else
            {
                this.WindowState = FormWindowState.Maximized; // maximixed the form
                string path = _path;

                try// start process
                {
                    // Process.Start can return null when the file is handed to an already running
                    // program; the next line then throws into the catch.
                    proc = Process.Start(path);
                    // WaitForInputIdle waits until the program's message loop is idle and throws
                    // if the process has no graphical interface.
                    proc.WaitForInputIdle();

                    // The pause blocks the UI thread for 3 seconds; MainWindowHandle is read only
                    // after it and is zero if the program has not yet created a main window.
                    Thread.Sleep(3000);
                    SetParent(proc.MainWindowHandle, pnlContainer.Handle);

                    IntPtr MyWindow = proc.MainWindowHandle;
                    // UnTitle Window
                    int WinStyle = GetWindowLong(MyWindow, GWL_STYLE);
                    // Clearing the 0x00C00000 bits removes the title bar and frame, so only the
                    // program's client area shows inside the panel.
                    SetWindowLong(MyWindow, GWL_STYLE, WinStyle & ~WS_CAPTION);


                }
                catch (Exception ex1)// if any exception then kill application
                {
                    XtraMessageBox.Show("There is some Problem Encountered in opening Application. Please Try Again.");
                    Process[] p = Process.GetProcessesByName(pro_name.Replace(".exe", ""));
                    foreach (Process temp in p) 
                    { 
                        temp.Kill();
                    }
                }
            }
        }
        /// <summary>
        /// Must run after Load has set proc; it sizes the hosted window to the stored width and
        /// height at the panel's origin. On failure it shows the error, hides the form and releases
        /// the Process object, which does not end the program.
        /// </summary>
        public void maximize()
        {
            try
            {
                MoveWindow(proc.MainWindowHandle, 0, 0, width, height, true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("There is some Problem Encountered in opening Application. Please Try Again. " +ex.Message);

                // AW_CENTER | AW_HIDE collapses the form toward its center over 1000 ms.
                AnimateWindow(this.Handle, 1000, AnimateWindowFlags.AW_CENTER | AnimateWindowFlags.AW_HIDE);
                if (proc != null)
                {
                    proc.Close();
                }
            }

        }
        #region " MOVE THE WINDOW"
        /// <summary>
        /// Because the hosted window was reparented, X and Y are relative to the panel's client
        /// area; the last argument asks for a repaint.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern void MoveWindow(IntPtr hwnd, Int32 X, Int32 Y, Int32 nWidth,
           Int32 nHeight, Boolean bRepaint);
        #endregion
        /// <summary>
        /// CloseMainWindow only sends a close request, which the program may ignore or answer with
        /// a prompt; Close must follow it because the Process object cannot be used afterwards.
        /// </summary>
        private void ProcessOpen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (proc != null)
            {
                proc.CloseMainWindow();
                proc.Close();
            }
            AnimateWindow(this.Handle, 1000, AnimateWindowFlags.AW_CENTER | AnimateWindowFlags.AW_HIDE);
        }

        /// <summary>
        /// HasExited is checked so the form does not move the window of a program that has already
        /// ended.
        /// </summary>
        private void ProcessOpen_Resize(object sender, EventArgs e)
        {
            width = this.Size.Width;
            height = this.Size.Height;
            if (app_close == 1)
            {
                XtraMessageBox.Show("There is some Problem Encountered in opening Application. Please Try Again.");
                if (proc != null)
                {
                    proc.CloseMainWindow();
                    proc.Close();
                }
            }
            if (proc != null && app_close != 1 && !proc.HasExited)
                MoveWindow(proc.MainWindowHandle, 0, 0, width, height, true);
        }

        /// <summary>
        /// Uses the form's outer size, not the panel's, so the hosted window is sized the same way
        /// as in ProcessOpen_Resize.
        /// </summary>
        private void pnlContainer_Resize(object sender, EventArgs e)
        {
            width = this.Size.Width;
            height = this.Size.Height;
            if (proc != null && app_close != 1 && !proc.HasExited)
                MoveWindow(proc.MainWindowHandle, 0, 0, width, height, true);
        } 
    }
}
