// Stand-in for Shell32, the interop of Windows' shell (Shell.Application): the one member ElriDor calls.
// There are no windows of Windows here to minimize: it says on stderr what it was asked, and appends it
// to the file named by STUBS_LOG when that is set.
using System;
using System.IO;

namespace Shell32
{
    public class Shell
    {
        public void MinimizeAll()
        {
            Console.Error.WriteLine("Shell32 MinimizeAll");
            string log = Environment.GetEnvironmentVariable("STUBS_LOG");
            if (log != null)
            {
                File.AppendAllText(log, "Shell32 MinimizeAll\n");
            }
        }
    }
}
