using System;
using System.Diagnostics;
using System.Reflection;
using System.IO;

namespace AlreTro
{
    class Program
    {
        public static bool IsUserAdministrator()
        {
            bool administrativeMode;

            try
            {
                System.Security.Principal.WindowsIdentity windowsIdentity = System.Security.Principal.WindowsIdentity.GetCurrent();
                System.Security.Principal.WindowsPrincipal windowsPrincipal = new System.Security.Principal.WindowsPrincipal(windowsIdentity);

                administrativeMode = windowsPrincipal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
            }
            catch (UnauthorizedAccessException)
            {
                administrativeMode = false;
            }
            catch (Exception)
            {
                administrativeMode = false;
            }

            return administrativeMode;
        }

        static void Main(string[] args)
        {
            bool administrativeMode = IsUserAdministrator();
            bool registerOCX = false;
            string ocxPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\MTUSBHIDSwipe.ocx";
            string regsvr32Cmd = "";

            try
            {
                switch (args[0])
                {
                    case "install":
                        regsvr32Cmd = "/C Regsvr32 /s \"" + ocxPath + "\"";
                        registerOCX = true;
                        break;
                    case "uninstall":
                        regsvr32Cmd = "/C Regsvr32 /u /s \"" + ocxPath + "\"";
                        registerOCX = true;
                        break;
                }
            }
            catch
            {
            }

            if (registerOCX)
            {
                if (administrativeMode)
                {
                    if (File.Exists(ocxPath))
                    {
                        Process process;
                        ProcessStartInfo processInfo;

                        process = new Process();
                        processInfo = new ProcessStartInfo();

                        processInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        processInfo.FileName = "cmd.exe";
                        processInfo.Arguments = regsvr32Cmd;

                        process.StartInfo = processInfo;
                        process.Start();
                    }
                }
            }
        }
    }
}
