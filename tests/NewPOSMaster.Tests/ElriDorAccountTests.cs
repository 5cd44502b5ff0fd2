using System.Linq;
using System.Windows.Forms;
using ElriDor;
using Xunit;

namespace NewPOSMaster.Tests{
	//The change of account, against the back office stand-in (stubs/backoffice) at settings.ini's api
	[Collection("ElriDor")]
	public class ElriDorAccountTests{
		static void LogIn(string account, string user, string password, bool wait = true){
			Window.Click("menuStrip_Settings_Account");
			Window.Type("menuSettings_secondPanel_01A_accountTxt", account);
			Window.Type("menuSettings_secondPanel_01A_userTxt", user);
			Window.Type("menuSettings_secondPanel_01A_passwordTxt", password);
			Window.Click("menuSettings_secondPanel_01A_loginBtn", wait);
		}

		static string[] Locations(){
			return Window.On(() => ((ListBox)Window.Field("menuSettings_secondPanel_01B_locationsBox")).Items.Cast<string>().ToArray());
		}

		[Fact]
		public void TheChosenLocationOfTheAccountIsSavedAndShownOnHome(){
			string before = ElriDorFixture.Setting("Location_Number") + "|" + ElriDorFixture.Setting("locationName") + "|" + ElriDorFixture.Setting("company");
			try{
				LogIn("demo", "manager", "secret");
				Window.WaitFor(() => Window.Shows("menuSettings_secondPanel_01B"));
				Assert.Equal(new[]{ "Main Street", "Harbor Mall", "Airport Terminal 2" }, Locations());

				Window.Type("menuSettings_secondPanel_01B_filterTxt", "air");
				Assert.Equal(new[]{ "Airport Terminal 2" }, Locations());
				Window.On(() => ((ListBox)Window.Field("menuSettings_secondPanel_01B_locationsBox")).SelectedIndex = 0);
				Window.Click("menuSettings_secondPanel_01B_saveBtn");

				Assert.Equal("2001", ElriDorFixture.Setting("Location_Number"));
				Assert.Equal("Airport Terminal 2", ElriDorFixture.Setting("locationName"));
				Assert.Equal("Demo Travel Shops", ElriDorFixture.Setting("company"));
				Window.Click("menuHomeBtn");
				Assert.Equal("Demo Travel Shops", Window.Text("menuHome_homePanel_companyTxt"));
				Assert.Equal("Airport Terminal 2", Window.Text("menuHome_homePanel_locationName"));
				Assert.Equal("2001", Window.Text("menuHome_homePanel_accountTxt"));
			}finally{
				Window.On(() => { Program.head.ChooseLocation(before); return 0; });
			}
		}

		[Fact]
		public void EmptyFieldsARefusedLoginAndNoChoiceGiveMessages(){
			LogIn("demo", "", "secret", false);
			Assert.Equal("Fill out all the fields!", Window.TakeMessage());

			LogIn("demo", "manager", "wrong");
			Assert.Equal("Wrong account, user or password!", Window.TakeMessage());

			LogIn("demo", "cashier", "till");
			Window.WaitFor(() => Window.Shows("menuSettings_secondPanel_01B"));
			Window.Click("menuSettings_secondPanel_01B_saveBtn", false);
			Assert.Equal("Choose your location!", Window.TakeMessage());
		}
	}
}
