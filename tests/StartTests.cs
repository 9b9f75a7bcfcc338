using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Free_Snipping_Tool;
using Microsoft.Win32;
using Xunit;

namespace FreeSnippingTool.Tests
{
    public class StartTests
    {
        const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        static object RunValue()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
            {
                return key.GetValue("Free Snipping Tool");
            }
        }

        [Fact]
        public void Startup_sets_and_unsets_the_run_value_beside_the_main_exe()
        {
            Registry.CurrentUser.CreateSubKey(RunKey).Dispose();
            string startup = Path.Combine(Fresh.Bin, "startup.exe");
            int code;
            Assert.Equal("set ok", Fresh.Run(startup, "set", out code).Trim());
            Assert.Equal(Path.Combine(Fresh.Bin, "Free Snipping Tool.exe") + " /autoStart", RunValue());
            Assert.Equal("unset ok", Fresh.Run(startup, "unset", out code).Trim());
            Assert.Null(RunValue());
        }

        [Fact]
        public void Startup_without_the_main_exe_reports_the_missing_file()
        {
            string folder = Fresh.Folder();
            File.Copy(Path.Combine(Fresh.Bin, "startup.exe"), Path.Combine(folder, "startup.exe"));
            int code;
            string output = Fresh.Run(Path.Combine(folder, "startup.exe"), "set", out code);
            Assert.Equal("error file not found:" + Path.Combine(folder, "Free Snipping Tool.exe"), output.Trim());
        }

        [Fact]
        public void AutoStart_places_the_toolbar_and_a_second_launch_hands_over_and_exits()
        {
            string exe = Path.Combine(Fresh.Bin, "Free Snipping Tool.exe");
            using (Process first = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" /autoStart") { UseShellExecute = false }))
            {
                try
                {
                    Thread.Sleep(6000);
                    Assert.False(first.HasExited);
                    // The toolbar at (100, 100) makes the borderless window at least 125 high.
                    var heights = System.Text.RegularExpressions.Regex.Matches(Xwininfo(), "\"Free Snipping Tool\".*?\\s(\\d+)x(\\d+)\\+");
                    Assert.Contains(heights.Cast<System.Text.RegularExpressions.Match>(), m => int.Parse(m.Groups[2].Value) >= 125);
                    int code;
                    var watch = Stopwatch.StartNew();
                    Fresh.Run(exe, "", out code);
                    Assert.Equal(0, code);
                    Assert.True(watch.ElapsedMilliseconds < 20000);
                    Assert.False(first.HasExited);
                }
                finally
                {
                    first.Kill();
                }
            }
        }

        static string Xwininfo()
        {
            var psi = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                return p.StandardOutput.ReadToEnd();
            }
        }

        [Fact]
        public void Close_only_minimizes_and_Exit_closes_saving_colours_and_line_size()
        {
            Fresh.Settings();
            var form = new frmMain();
            form.Show();
            Priv.Pump(300);
            bool? cancelled = null;
            form.FormClosing += (s, e) => cancelled = e.Cancel;
            form.Close();
            Priv.Pump(300);
            // The close request is cancelled: the window only minimizes and its tray icon stays.
            Assert.True(cancelled);
            Assert.False(form.IsDisposed);
            Assert.True(Priv.Get<NotifyIcon>(form, "notifyIcon1").Visible);

            Priv.Get<ToolStripMenuItem>(form, "mainToolStripMenuItem").PerformClick();
            Assert.True(form.Visible);
            Assert.Equal(FormWindowState.Normal, form.WindowState);

            Priv.Set(form, "penColor", Color.Blue);
            Priv.Set(form, "highlighterColor", Color.Green);
            Priv.Set(form, "lineSize", 8);
            Priv.Get<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
            Assert.False(cancelled);
            Assert.True(form.IsDisposed);

            var settings = Priv.Settings;
            settings.Reload();
            Assert.Equal(Color.Blue, settings["PenColor"]);
            Assert.Equal(Color.Green, settings["HighlighterColor"]);
            Assert.Equal(8, settings["Line_Size"]);
        }

        [Fact]
        public void Options_saves_a_changed_setting_when_it_closes()
        {
            Fresh.Settings();
            Priv.Settings.Save();
            // As at a first start: no setting is stored yet.
            File.Delete(Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories).Single(f => f.Contains("FreeSnippingTool.Tests")));
            Priv.Settings.Reload();
            var form = new frmMain();
            form.Show();
            Priv.Pump(200);
            string folder = Fresh.Folder();
            Priv.OnForm(f => f is frmOptions, f => { Priv.Settings["saveType"] = "GIF"; Priv.Settings["OutputFolder"] = folder; Priv.Settings["OpenFileLocation"] = false; f.Close(); });
            Priv.Get<ToolStripButton>(form, "btnOptions").PerformClick();
            Priv.Settings["saveType"] = "PNG";
            Priv.Settings.Reload();
            Assert.Equal("GIF", Priv.Settings["saveType"]);
            // The settings left at their defaults are kept as they were.
            Assert.Equal(Color.Red, Priv.Settings["PenColor"]);
            // The next Save goes to the folder just chosen, without a restart.
            Priv.Get<PictureBox>(form, "pictureBox1").Image = new Bitmap(20, 10);
            Priv.Get<ToolStripButton>(form, "btnSave").PerformClick();
            Assert.Single(Directory.GetFiles(Path.GetDirectoryName(folder), Path.GetFileName(folder) + "\\*.png"));
            form.Dispose();
        }
    }
}
