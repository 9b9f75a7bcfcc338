/*
 * Sets the program up as a single-instance Windows Forms application through the Visual Basic
 * application framework, with visual styles on and shutdown when the main form closes.
 */
using Microsoft.VisualBasic.ApplicationServices;
using System.Runtime.InteropServices;

namespace Free_Snipping_Tool
{
    partial class Global
    {
        /// <summary>
        /// Imports the Win32 call that marks the process DPI-aware.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetProcessDPIAware")]
        private static extern bool SetProcessDPIAware();

        partial class App : WindowsFormsApplicationBase
        {

            public App() : base()
            {
                this.IsSingleInstance = true;
                this.EnableVisualStyles = true;
                this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
                // With IsSingleInstance set, a second launch raises StartupNextInstance in this
                // running instance rather than starting another.
                this.StartupNextInstance += new StartupNextInstanceEventHandler(this.SIApp_StartupNextInstance);
            }
        }

    }
}
