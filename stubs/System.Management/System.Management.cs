// Stand-in for System.Management (WMI), whose Mono version throws NotImplementedException: the members ElriDor
// calls, for the one query it makes, SELECT * FROM Win32_Printer, answered from CUPS (lpstat -p). A CUPS queue
// that is disabled works offline; PrinterState is Win32_Printer's: 0 idle, 1 paused, 11 printing.
using System.Collections.Generic;
using System.Diagnostics;

namespace System.Management
{
    public class ManagementScope
    {
        // Only this machine's \root\cimv2: there is nothing to connect to
        public ManagementScope(string path)
        {
        }

        public void Connect()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            if (!query.Replace(" ", "").Equals("SELECT*FROMWin32_Printer", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("Only SELECT * FROM Win32_Printer is answered here, not " + query);
            }
            ManagementObjectCollection printers = new ManagementObjectCollection();
            ProcessStartInfo info = new ProcessStartInfo("lpstat", "-p") { UseShellExecute = false, RedirectStandardOutput = true };
            info.EnvironmentVariables["LC_ALL"] = "C";
            using (Process lpstat = Process.Start(info))
            {
                string line;
                while ((line = lpstat.StandardOutput.ReadLine()) != null)
                {
                    if (line.StartsWith("printer "))
                    {
                        bool offline = !line.Contains("enabled");
                        printers.Add(new ManagementObject(new Dictionary<string, object>
                        {
                            { "Name", line.Split(' ')[1] },
                            { "WorkOffline", offline },
                            { "PrinterState", offline ? 1u : line.Contains("now printing") ? 11u : 0u }
                        }));
                    }
                }
                lpstat.WaitForExit();
            }
            return printers;
        }

        // Nothing is held between queries here
        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }
}
