using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace InstallHelpFiles
{
    class Program
    {
        static void Main(string[] args)
        {
            string settingsFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Teamviewer_Settings.tvopt";
            string strCmdText = "/i TeamViewer_Host.msi /quiet /qb SETTINGSFILE=\"" + settingsFile + "\"";
            var process = Process.Start(new ProcessStartInfo("msiexec.exe", strCmdText) { WorkingDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) });
            process.WaitForExit();
        }
    }
}
