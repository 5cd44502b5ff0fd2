using System.IO;
using Xunit;

namespace NewPOSMaster.Tests{
	public class ConsoleProgramsTests{
		//The programs build their file paths with Windows' separator: on Linux that names a file in the parent folder
		static readonly string ocxPath = Programs.Folder + "\\MTUSBHIDSwipe.ocx";

		//Started from the project's root, as the README starts it: the package is the one beside the exe
		[Fact]
		public void InstallHelpFilesRunsTheHostMsiWithTheSettingsFileBesideTheExe(){
			string msi = Path.Combine(Programs.Folder, "TeamViewer_Host.msi");
			File.WriteAllText(msi, "");
			try{
				string output = Programs.Run("InstallHelpFiles.exe");

				Assert.Equal("msiexec.exe /i TeamViewer_Host.msi /quiet /qb SETTINGSFILE=" + Programs.Folder + "\\Teamviewer_Settings.tvopt", output);
			}finally{
				File.Delete(msi);
			}
		}

		[Theory]
		[InlineData("install", "cmd.exe /C Regsvr32 /s ")]
		[InlineData("uninstall", "cmd.exe /C Regsvr32 /u /s ")]
		public void AlreTroRegistersAndUnregistersTheSwiperControl(string argument, string expected){
			File.WriteAllText(ocxPath, "");
			try{
				Assert.Equal(expected + ocxPath, Programs.Run("AlreTro.exe", argument));
			}finally{
				File.Delete(ocxPath);
			}
		}

		[Theory]
		[InlineData("", true)]
		[InlineData("register", true)]
		[InlineData("install", false)]
		public void AlreTroDoesNothingWithoutAKnownArgumentOrWithoutTheControl(string argument, bool withOcx){
			if(withOcx){
				File.WriteAllText(ocxPath, "");
			}
			try{
				Assert.Equal("", Programs.Run("AlreTro.exe", argument));
			}finally{
				File.Delete(ocxPath);
			}
		}
	}
}
