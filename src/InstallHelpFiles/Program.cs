using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace InstallHelpFiles
{
    class Program
    {
        static void Main(string[] args)
        {
            string keyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Teamviewer_Settings.tvopt";
            string strCmdText = "/i TeamViewer_Host.msi /quiet /qb SETTINGSFILE=\"" + keyPath + "\"";
            var process = Process.Start(new ProcessStartInfo("msiexec.exe", strCmdText) { WorkingDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) });
            process.WaitForExit();
        }
    }
}
