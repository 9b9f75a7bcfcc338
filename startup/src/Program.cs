using System;
using System.Security.Principal;
using Microsoft.Win32;
using System.IO;

namespace startup {
    class Program {
        static void Main(string[] args) {
            try {
                var app_name = "Free Snipping Tool";
                var exe = System.Environment.GetCommandLineArgs()[0].Replace("startup.exe", app_name + ".exe");
                if (File.Exists(exe)) {
                    if (args.Length >= 1) {
                        if (args[0] == "set") { 
                            var k = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                            k.SetValue(app_name, exe + " /autoStart");
                            Console.WriteLine("set ok");
                        }
                        if (args[0] == "unset") {
                            var k = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                            k.DeleteValue(app_name, false);
                            Console.WriteLine("unset ok");
                        }
                    }
                } else {
                    Console.WriteLine("error file not found:" + exe);
                }
            } catch (Exception e) {
                Console.WriteLine(e.ToString());
            }
            Environment.Exit(0);
        }
    }
}
