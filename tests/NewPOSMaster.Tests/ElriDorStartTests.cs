using System;
using System.Reflection;
using System.Windows.Forms;
using ElriDor;
using Xunit;

namespace NewPOSMaster.Tests{
	[Collection("ElriDor")]
	public class ElriDorStartTests{
		[Fact]
		public void TheServerGreetsTheWebPosAndTheTrayIconShowsHomeWithTheSettings(){
			using(PosClient pos = new PosClient()){
				Assert.Equal("false", pos.Expect("IsLock").data);
				Assert.Equal(ElriDorFixture.HelpID.ToString(), pos.Expect("GET_HELPID").data);
				pos.Send("GET_HELPID");
				Assert.Equal(ElriDorFixture.HelpID.ToString(), pos.Expect("GET_HELPID").data);

				Window.On(() => { Window.Form.Hide(); return 0; });
				Window.Click("trayIcon");

				Assert.True(Window.On(() => Window.Form.Visible));
				Assert.True(Window.Shows("menuHome_homePanel"));
				Assert.Equal(ElriDorFixture.Setting("company"), Window.Text("menuHome_homePanel_companyTxt"));
				Assert.Equal(ElriDorFixture.Setting("locationName"), Window.Text("menuHome_homePanel_locationName"));
				Assert.Equal(ElriDorFixture.HelpID.ToString(), Window.Text("menuHome_homePanel_helpIDTxt"));
				Assert.Equal(ElriDorFixture.Setting("Location_Number"), Window.Text("menuHome_homePanel_accountTxt"));
				Assert.Matches(@"^\d+\.\d+\.\d+\.\d+$", Window.Text("menuHome_homePanel_ipTxt"));
				Assert.Matches(@"^\d\d:\d\d [AP]M$", Window.Text("watchTxt"));
				Window.WaitFor(() => Window.Text("conTxt") == "CON: #1");
				Assert.Equal("Version: " + typeof(Program).Assembly.GetName().Version, Window.Text("versionTxt"));
			}
			Window.WaitFor(() => Window.Text("conTxt") == "CON: #0");
		}

		[Fact]
		public void AltF9BringsTheWindowUpOnHome(){
			Window.Click("menuSettingsBtn");
			Window.On(() => { Window.Form.Hide(); return 0; });

			Window.On(() => {
				Message hotkey = Message.Create(Window.Form.Handle, 0x0312, IntPtr.Zero, IntPtr.Zero);
				object[] args = { hotkey };
				typeof(MainForm).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Window.Form, args);
				return 0;
			});

			Assert.True(Window.On(() => Window.Form.Visible));
			Assert.True(Window.Shows("menuHome_homePanel"));
			Assert.False(Window.Shows("menuSettings_secondPanel_Default"));
		}

		[Theory]
		[InlineData("menuSettingsBtn", "menuSettings_secondPanel_Default", 2)]
		[InlineData("menuExitBtn", "menuExit_secondPanel", 3)]
		[InlineData("menuStrip_Settings_Password", "menuSettings_secondPanel_02", 2)]
		[InlineData("menuStrip_Exit_Exit", "menuExit_secondPanel", 3)]
		[InlineData("traySettings", "menuSettings_secondPanel_Default", 2)]
		[InlineData("trayExit", "menuExit_secondPanel", 3)]
		public void SideButtonsMenuAndTraySwitchPages(string button, string panel, int page){
			Window.Click("menuHomeBtn");
			Assert.True(Window.Shows("menuHome_homePanel"));

			Window.Click(button);

			Assert.Equal(page, Program.head.CurrentPage);
			Assert.True(Window.On(() => Window.Form.Visible));
			Assert.True(Window.Shows(panel));
			Assert.False(Window.Shows("menuHome_homePanel"));
		}
	}
}
