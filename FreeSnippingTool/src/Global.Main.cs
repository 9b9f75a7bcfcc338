using System;
using Microsoft.VisualBasic.ApplicationServices;

namespace Free_Snipping_Tool
{
    partial class Global
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Only Windows scales windows by bitmap on high-DPI displays.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessDPIAware();
            }
            new App().Run(args);
        }

        partial class App
        {
            protected override void OnCreateMainForm()
            {
                this.MainForm = new frmMain();
            }

            // A later launch brings the running window up, as WM_SHOWFIRSTINSTANCE does.
            private void SIApp_StartupNextInstance(object sender, StartupNextInstanceEventArgs e)
            {
                ((frmMain)this.MainForm).ShowMe();
            }
        }
    }
}
