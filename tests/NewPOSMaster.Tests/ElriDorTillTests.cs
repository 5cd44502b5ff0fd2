using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ElriDor;
using Microsoft.Win32;
using Xunit;

namespace NewPOSMaster.Tests{
	[Collection("ElriDor")]
	public class ElriDorTillTests{
		static readonly string password = ElriDorFixture.Setting("password");

		static void WaitForStubs(params string[] lines){
			string log = "";
			Window.WaitFor(() => Array.TrueForAll(lines, line => (log += ElriDorFixture.TakeStubsLog()).Contains(line + "\n")));
		}

		[Fact]
		public void TheLockButtonLocksAndThePasswordUnlocksForEveryClientAndTheTaskbar(){
			using(PosClient pos = new PosClient(), other = new PosClient()){
				ElriDorFixture.TakeStubsLog();
				Window.Click("menuHomeBtn");
				Window.Click("menuUnlockBtn");

				Assert.True(Program.head.Locked);
				pos.Expect("IsLock", "true");
				other.Expect("IsLock", "true");
				WaitForStubs("user32 ShowWindow(Shell_TrayWnd, 0)");
				Assert.Equal("Unlock", Window.On(() => ((ToolStripItem)Window.Field("trayUnlock")).Text));

				Window.Click("menuUnlockBtn");
				Assert.True(Window.Shows("menuUnlock_unlockPanel"));
				Window.Type("menuUnlock_passwordTxt", password);
				Window.Click("menuUnlock_unlockBtn");

				Assert.False(Program.head.Locked);
				pos.Expect("IsLock", "false");
				other.Expect("IsLock", "false");
				WaitForStubs("user32 ShowWindow(Shell_TrayWnd, 1)");
				Assert.Equal("Lock", Window.On(() => ((ToolStripItem)Window.Field("menuStrip_Unlock")).Text));
				Assert.Equal(0, Program.head.CurrentPage);
			}
		}

		[Theory]
		[InlineData("", "Fill out all the fields!")]
		[InlineData("wrong", "Wrong password!")]
		public void UnlockRefusesAnEmptyOrWrongPassword(string typed, string message){
			Window.Click("trayUnlock");
			Window.Click("trayUnlock");
			Assert.Equal(1, Program.head.CurrentPage);

			Window.Type("menuUnlock_passwordTxt", typed);
			Window.Click("menuUnlock_unlockBtn", false);

			Assert.Equal(message, Window.TakeMessage());
			Assert.True(Program.head.Locked);
			using(PosClient pos = new PosClient()){
				pos.Send("UNLOCK");
				pos.Expect("IsLock", "false");
			}
		}

		[Fact]
		public void TheMenuAndTheWebPosLockToo(){
			using(PosClient pos = new PosClient()){
				Window.Click("menuStrip_Unlock");
				pos.Expect("IsLock", "true");
				pos.Send("UNLOCK");
				pos.Expect("IsLock", "false");

				pos.Send("LOCK");
				pos.Expect("IsLock", "true");
				Assert.True(Program.head.Locked);
				pos.Send("UNLOCK");
				pos.Expect("IsLock", "false");
			}
		}

		[Fact]
		public void AutolockStartsTheTillLocked(){
			ElriDorFixture.TakeStubsLog();
			using(ElriDorProcess till = new ElriDorProcess(autolock: "1"))
			using(PosClient pos = new PosClient(till.Port)){
				pos.Expect("IsLock", "true");
				WaitForStubs("user32 ShowWindow(Shell_TrayWnd, 0)");
			}
		}

		[Fact]
		public void FrontStoreBackOfficeAndLabelMakerOpenInChrome(){
			string front = ElriDorFixture.Setting("frontUrl");
			ElriDorFixture.TakeStubsLog();

			Window.Click("menuHome_homePanel_StoreBtn");
			Window.Click("trayBack");
			Window.Click("menuStrip_Home_Labels");
			WaitForStubs("chrome.exe --kiosk " + front, "chrome.exe " + ElriDorFixture.Setting("cloudUrl"), "chrome.exe " + ElriDorFixture.Setting("labelsUrl"));

			using(PosClient pos = new PosClient()){
				pos.Send("AUTO_PRINT_MODE", "1");
				pos.Send("OPEN_FRONT");
				WaitForStubs("chrome.exe --kiosk --kiosk-printing " + front);
				pos.Send("AUTO_PRINT_MODE", "0");
				pos.Send("OPEN_CLOUD");
				pos.Send("OPEN_LABELS");
				WaitForStubs("chrome.exe " + ElriDorFixture.Setting("cloudUrl"), "chrome.exe " + ElriDorFixture.Setting("labelsUrl"));
			}
		}

		[Fact]
		public void ThePasswordChangesWithTheOldOne(){
			Window.Click("menuStrip_Settings_Password");
			ChangePassword(password, "4321", "4321");
			Assert.Equal("4321", ElriDorFixture.Setting("password"));

			ChangePassword("4321", password, password);
			Assert.Equal(password, ElriDorFixture.Setting("password"));
		}

		[Theory]
		[InlineData("wrong", "abcd", "abcd", "Wrong password!")]
		[InlineData("1234", "abcd", "abce", "These passwords aren't matching!")]
		[InlineData("1234", "", "", "Fill out all the fields!")]
		public void ThePasswordStaysWhenTheFieldsAreWrong(string old, string new1, string new2, string message){
			Window.Click("menuStrip_Settings_Password");
			ChangePassword(old, new1, new2, false);

			Assert.Equal(message, Window.TakeMessage());
			Assert.Equal(password, ElriDorFixture.Setting("password"));
		}

		static void ChangePassword(string old, string new1, string new2, bool wait = true){
			Window.Type("menuSettings_secondPanel_02_oldTxt", old);
			Window.Type("menuSettings_secondPanel_02_new1Txt", new1);
			Window.Type("menuSettings_secondPanel_02_new2Txt", new2);
			Window.Click("menuSettings_secondPanel_02_changeBtn", wait);
		}

		[Fact]
		public void StartupSettingsSetTheRunValueAndAutolock(){
			const string run = @"Software\Microsoft\Windows\CurrentVersion\Run";

			Window.Click("menuStrip_Settings_Startup");
			Window.Click("menuSettings_secondPanel_03_runBtn");
			Window.Click("menuSettings_secondPanel_03_lockBtn");
			Window.Type("menuSettings_secondPanel_03_passwordTxt", password);
			Window.Click("menuSettings_secondPanel_03_saveBtn");

			Assert.Equal("\"" + typeof(Program).Assembly.Location + "\"", Registry.CurrentUser.OpenSubKey(run).GetValue("ElriDor"));
			Assert.Equal("1", ElriDorFixture.Setting("autorun"));
			Assert.Equal("1", ElriDorFixture.Setting("autolock"));

			Window.Click("menuStrip_Settings_Startup");
			Window.Click("menuSettings_secondPanel_03_runBtn");
			Window.Click("menuSettings_secondPanel_03_lockBtn");
			Window.Type("menuSettings_secondPanel_03_passwordTxt", "wrong");
			Window.Click("menuSettings_secondPanel_03_saveBtn", false);
			Assert.Equal("Wrong password!", Window.TakeMessage());
			Assert.Equal("1", ElriDorFixture.Setting("autorun"));

			Window.Type("menuSettings_secondPanel_03_passwordTxt", password);
			Window.Click("menuSettings_secondPanel_03_saveBtn");
			Assert.Null(Registry.CurrentUser.OpenSubKey(run).GetValue("ElriDor"));
			Assert.Equal("0", ElriDorFixture.Setting("autorun"));
			Assert.Equal("0", ElriDorFixture.Setting("autolock"));
		}

		[Fact]
		public void DesktopAndUserPicturesComeFromTheChosenFile(){
			string picture = Path.Combine(Programs.Folder, "picture.png");
			string accountPictures = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Microsoft", "User Account Pictures");
			File.WriteAllText(picture, "picture");
			Directory.CreateDirectory(accountPictures);
			File.Delete(Path.Combine(accountPictures, "user.png"));
			ElriDorFixture.TakeStubsLog();

			Window.Click("menuSettingsBtn");
			Window.Click("menuSettings_secondPanel_Default_desktopBtn", false);
			Window.ChooseFile(picture);
			WaitForStubs("user32 SystemParametersInfo(20, " + picture + ")");

			Window.Click("menuSettings_secondPanel_Default_iconBtn", false);
			Window.ChooseFile(picture);
			Window.WaitFor(() => File.Exists(Path.Combine(accountPictures, "user.png")) && File.ReadAllText(Path.Combine(accountPictures, "user.png")) == "picture");
		}

		[Fact]
		public void RebootShutdownAndKillEndTheTill(){
			ElriDorFixture.TakeStubsLog();
			Window.Click("menuExitBtn");
			Window.Click("menuExit_rebootBtn");
			Window.Click("menuStrip_Exit_Shutdown");
			WaitForStubs("kernel32 WinExec(shutdown -r -t 0)", "kernel32 WinExec(shutdown -s -t 0)");

			using(PosClient pos = new PosClient()){
				pos.Send("SHUTDOWN");
				pos.Send("REBOOT");
				WaitForStubs("kernel32 WinExec(shutdown -s -t 0)", "kernel32 WinExec(shutdown -r -t 0)");
			}

			using(ElriDorProcess till = new ElriDorProcess())
			using(PosClient pos = new PosClient(till.Port)){
				pos.Send("KILL");
				Assert.True(till.Process.WaitForExit(10000));
			}
		}

		[Theory]
		[InlineData("", "Fill out all the fields!")]
		[InlineData("wrong", "Wrong password!")]
		public void ExitNeedsThePassword(string typed, string message){
			Window.Click("menuStrip_Exit_Exit");
			Window.Type("menuExit_passwordTxt", typed);
			Window.Click("menuExit_exitBtn", false);

			Assert.Equal(message, Window.TakeMessage());
		}

		[Fact]
		public void DateTimePrintersAndNetworkOpenTheirPanelsOnlyUnlocked(){
			ElriDorFixture.TakeStubsLog();
			Window.Click("menuDateBtn");
			Window.Click("menuPrintersBtn");
			Window.Click("menuNetworkBtn");
			WaitForStubs("TimeDate.cpl ", "cmd /C control printers", "NCPA.cpl ");

			using(PosClient pos = new PosClient()){
				pos.Send("LOCK");
				pos.Expect("IsLock", "true");
				Window.Click("trayPrinters");
				Window.Click("menuNetworkBtn");
				Thread.Sleep(1000);
				string log = ElriDorFixture.TakeStubsLog();
				Assert.DoesNotContain("control printers", log);
				Assert.DoesNotContain("NCPA.cpl", log);

				pos.Send("SHOW_WINDOWS_PRINTERS");
				WaitForStubs("cmd /C control printers");
				pos.Send("UNLOCK");
				pos.Expect("IsLock", "false");
			}
		}

		[Fact]
		public void TheSessionCountsClientsKeepsThemAliveAndWritesTheSettings(){
			using(PosClient pos = new PosClient()){
				Window.WaitFor(() => Window.Text("conTxt") == "CON: #1");
				using(PosClient other = new PosClient()){
					Window.WaitFor(() => Window.Text("conTxt") == "CON: #2");
					other.Expect("GET_HELPID", ElriDorFixture.HelpID.ToString());
				}
				Window.WaitFor(() => Window.Text("conTxt") == "CON: #1");

				System.Timers.Timer alive = (System.Timers.Timer)typeof(ServerServices).GetField("aliveTimer", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
				Assert.Equal(180000, alive.Interval);
				alive.Interval = 100;
				pos.Expect("NOOP");
				alive.Interval = 180000;

				pos.Send("CHANGE_INI", section: "settings", key: "cloudUrl", value: "http://localhost:8099/office");
				pos.Send("SHOW_LOCKAPP");
				pos.Send("GET_HELPID");
				pos.Expect("GET_HELPID");
				Assert.Equal("http://localhost:8099/office", ElriDorFixture.Setting("cloudUrl"));
				pos.Send("CHANGE_INI", section: "settings", key: "cloudUrl", value: "http://localhost:8099/cloud");
			}
		}

		[Fact]
		public void APageOfAnotherOriginIsNotAnswered(){
			using(PosClient pos = new PosClient(), page = new PosClient(origin: "http://example.com")){
				page.Send("LOCK");
				Thread.Sleep(1000);

				Assert.False(Program.head.Locked);
				Assert.Equal("CON: #1", Window.Text("conTxt"));
			}
		}

		[Fact]
		public void ShowDesktopAndHideChromeMinimizeAllWindows(){
			ElriDorFixture.TakeStubsLog();
			using(PosClient pos = new PosClient()){
				pos.Send("HIDE_CHROME");
				WaitForStubs("Shell32 MinimizeAll");

				//Shell.Application has no ProgID under Mono: the server logs the error, stops and starts again
				pos.Send("SHOW_DESKTOP");
			}
			Window.WaitFor(() => !ElriDorFixture.Listening(Program.head.port));
			//Its watchdog starts it again once nothing listens on the port: Mono counts the connections it closed, which wait a minute, among the listeners
			Window.WaitFor(() => ElriDorFixture.Listening(Program.head.port) && Answers(), 120);
		}

		static bool Answers(){
			try{
				using(PosClient pos = new PosClient()){
					pos.Send("GET_HELPID");
					return pos.Expect("GET_HELPID").data == ElriDorFixture.HelpID.ToString();
				}
			}catch(Exception){
				return false;
			}
		}
	}
}
