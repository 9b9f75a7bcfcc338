/*
 * Runs the app from an invisible form that only shows a tray icon. The constructor sets
 * process-wide TLS options, tries to load a product license, builds the designer controls and then
 * reads the delay and Print Screen settings. Take Snip, from the menu or the Print Screen hot key,
 * waits the chosen delay and shows the snip form modally. If a snip comes back, it goes with the
 * license to the upload form. The delay field is shared state: LoadSettings sets it from stored
 * settings, and delayStart overwrites it until settings are reloaded after Options closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Free_Snipping_Tool.Classes;
using Free_Snipping_Tool.Properties;
using System.Threading;
using Activatar;

namespace Free_Snipping_Tool
{
    public partial class tray : Form
    {
        /// <summary>
        /// Delay before a snip, in milliseconds; the stored setting is copied as is, while
        /// delayStart converts menu seconds by multiplying by 1000.
        /// </summary>
        private int delay;
        private bool printScreen;

        //Start with parameters
        public string[] Args;
        public delegate void ProcessParametersDelegate(Object sender, string[] args);

        //End with Parameters

        //Hot key
        RegisterHotKeyClass _RegisKey = new RegisterHotKeyClass();
        System.Threading.Thread updater;

        //Software
        Get software_info = new Get();
        public tray()
        {
            // These ServicePointManager settings apply to the whole process and are set before the
            // license code runs, so later HttpWebRequest-based calls use TLS 1.2.
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // Any failure here is only written to the console; license then stays null, and that
            // null is what the upload form receives.
            try
            {
                software_info.App_id = 17;
                software_info.App_title = "Free Snipping Tool Pro Features";

                string aa = software_info.RSAPublicKey();
                _licenseManager = new ProductLicenseManager(aa);

                license = _licenseManager.LoadLicense(software_info.ID().ToString() + software_info.Title());
            }
            catch (Exception e)
            {
                Console.Write(e.ToString());
            }

            InitializeComponent();

            // Zero opacity plus minimized keeps the form from flashing on screen before Tray_Shown
            // hides it.
            Opacity = 0;
            WindowState = FormWindowState.Minimized;

            if (Args != null)
            {
                ProcessParameters(null, Args);
                Args = null;
            }

            // Registers the Print Screen hot key at startup; the Options handler calls this again
            // so changed settings take effect.
            LoadSettings();
            Shown += new EventHandler(Tray_Shown);
        }

        ProductLicense license;
        ProductLicenseManager _licenseManager;

        /// <summary>
        /// A launch's arguments: /autoStart (the Run value's launch) keeps the tray minimized, as
        /// it always starts.
        /// </summary>
        private void ProcessParameters(Object sender, string[] args)
        {
            if (Array.IndexOf(args, "/autoStart") >= 0)
            {
                WindowState = FormWindowState.Minimized;
            }
        }

        private void LoadSettings()
        {
            this.delay = Properties.Settings.Default.Delay;
            this.printScreen = Properties.Settings.Default.Print_Sreen;

            // The Print Screen key takes a snip, as Take Snip does.
            _RegisKey.Subscribe(this.printScreen, Keys.PrintScreen, this.btnTakeSnip_Click);
        }

        private void Tray_Shown(object sender, EventArgs e)
        {
            // Only the tray icon is seen.
            this.Hide();
        }

        private void btnTakeSnip_Click(object sender, EventArgs e)
        {
            // Sleeps on the calling thread before the snip form opens, e.g. a delay of 3000 waits
            // three seconds.
            Thread.Sleep(delay);
            using (frmSnip snip = new frmSnip())
            {
                snip.ShowDialog();
                // A null Snip means the snip form closed without a capture, so no upload form is
                // shown.
                if (snip.Snip != null)
                {
                    using (frmUpload2 upload = new frmUpload2(snip.Snip, "", license))
                    {
                        upload.ShowDialog();
                    }
                }
            }
        }

        private void delayStart(object sender, EventArgs e)
        {
            // Menu Tags "0" to "5" are seconds of delay.
            this.delay = int.Parse(((ToolStripMenuItem)sender).Tag.ToString()) * 1000;
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmOptions options = new frmOptions())
            {
                options.ShowDialog();
            }
            // Runs however the dialog closed, so a delay picked from the menu is replaced by the
            // stored one.
            LoadSettings();
        }

        private void historyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The history form is modeless and not disposed here, so each click opens another
            // window.
            new frmHistory().Show();
        }

        private void feedbackToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://feedback.example/issues/");
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unregistering first stops Print Screen from calling into a closed form, and hiding
            // the icon removes it from the notification area at once.
            _RegisKey.StopHotKey();
            trayIcon.Visible = false;
            this.Close();
        }

        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem btnTakeSnip;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private NotifyIcon trayIcon;
        private ToolStripMenuItem delayToolStripMenuItem;
        private ToolStripMenuItem optionNoDelay;
        private ToolStripMenuItem option1s;
        private ToolStripMenuItem option2s;
        private ToolStripMenuItem option3s;
        private ToolStripMenuItem option4s;
        private ToolStripMenuItem option5s;
        private ToolStripMenuItem updateToolStripMenuItem1;
        private ToolStripMenuItem historyToolStripMenuItem;
        private ToolStripMenuItem goProToolStripMenuItem;
        private ToolStripMenuItem watermarkSnipsToolStripMenuItem;
        private ToolStripMenuItem bulkWatermarkToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem1;
        private ToolStripMenuItem updateToolStripMenuItem;
        private ToolStripMenuItem feedbackToolStripMenuItem1;
        private ToolStripMenuItem aboutSoftwareToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
    }
}
