using System;
using System.Diagnostics;
using System.IO;

namespace NewPOSMaster.Tests{
	//Runs the built programs under mono from the project's root, with the stand-ins of stubs/bin first on PATH
	static class Programs{
		public static readonly string Folder = Path.GetDirectoryName(typeof(Programs).Assembly.Location);
		public static readonly string Root = FindRoot();

		static string FindRoot(){
			string dir = Folder;
			while(!Directory.Exists(Path.Combine(dir, "stubs"))){
				dir = Path.GetDirectoryName(dir);
			}
			return dir;
		}

		public static string Run(string exe, string arguments = ""){
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Folder, exe) + "\" " + arguments){
				UseShellExecute = false,
				RedirectStandardOutput = true,
				WorkingDirectory = Root
			};
			psi.EnvironmentVariables["PATH"] = Path.Combine(Root, "stubs", "bin") + ":" + Environment.GetEnvironmentVariable("PATH");

			using(Process process = Process.Start(psi)){
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output.Trim();
			}
		}
	}
}
