using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Free_Snipping_Tool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FreeSnippingTool.Tests
{
    /// <summary>
    /// Reaches the program's private members the way its own wiring does.
    /// </summary>
    static class Priv
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, All);
                if (field != null) return (T)field.GetValue(target is Type ? null : target);
                PropertyInfo prop = type.GetProperty(name, All);
                if (prop != null) return (T)prop.GetValue(target is Type ? null : target);
            }
            throw new MissingMemberException(name);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, All).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(name, All).Invoke(target is Type ? null : target, args);
        }

        public static Type Type(string name)
        {
            return typeof(frmMain).Assembly.GetType(name, true);
        }

        /// <summary>The program's one settings store.</summary>
        public static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)Type("Free_Snipping_Tool.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        /// <summary>Raises a control's mouse event as Windows Forms does.</summary>
        public static void Mouse(Control control, string evt, MouseButtons button, int x, int y)
        {
            Call(control, "On" + evt, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>
        /// Acts once on the first open form that matches, when one is open: for a dialog that
        /// blocks its caller.
        /// </summary>
        public static void OnForm(Func<Form, bool> match, Action<Form> act)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (open == null) return;
                timer.Stop();
                timer.Dispose();
                act(open);
            };
            timer.Start();
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps messages until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }
    }

    /// <summary>
    /// Settings the tests start from: a fresh output folder, nothing opened, no uploads.
    /// </summary>
    static class Fresh
    {
        public static string Folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "fst-test-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string Settings()
        {
            var s = Priv.Settings;
            foreach (SettingsProperty p in s.Properties)
                s[p.Name] = System.ComponentModel.TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
            string folder = Folder();
            s["OutputFolder"] = folder;
            s["OpenFileLocation"] = false;
            s["Print_Sreen"] = false;
            s["fstUploadAddress"] = Env("FST_ADDRESS", "");
            return folder;
        }

        public static string Env(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable(name) ?? fallback;
        }

        public static string Bin
        {
            get { return Path.GetDirectoryName(typeof(frmMain).Assembly.Location); }
        }

        /// <summary>Runs a program of the build folder under mono and gives what it printed.</summary>
        public static string Run(string exe, string args, out int exitCode, int ms = 30000)
        {
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit(ms);
                exitCode = p.ExitCode;
                return output;
            }
        }
    }

    /// <summary>
    /// Puts an xdg-open on PATH that writes down what the program asked to open.
    /// </summary>
    static class Opener
    {
        public static readonly string Log = Path.Combine(Path.GetTempPath(), "fst-opened-" + Guid.NewGuid().ToString("N") + ".log");

        static Opener()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fst-opener-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string script = Path.Combine(dir, "xdg-open");
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" >> '" + Log + "'\n");
            Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));
            File.WriteAllText(Log, "");
        }

        public static bool Opened(string what)
        {
            return Priv.WaitFor(() => File.ReadAllText(Log).Contains(what), 10000);
        }
    }
}
