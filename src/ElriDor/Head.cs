using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using IniParser;
using IniParser.Model;
using Microsoft.Win32;

namespace ElriDor{
	//The till's state and actions, behind Program.head: the form, the tray and the server call it
	class Head{
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);

		const int SPI_SETDESKWALLPAPER = 0x0014;
		const int SPIF_UPDATEINIFILE = 0x01;
		const int SPIF_SENDWININICHANGE = 0x02;

		const string section = "settings";

		public string version, icon, company, locationName, Location_Number, ClientID, IpAddress;
		public string autorun, autolock, port, printers, cashDrawer, cutter;

		public int ConCount;
		public bool Locked;
		public bool AutoSupressPrintDialog;

		public ServerServices server;
		public MainForm form;

		static readonly string exePath = Assembly.GetExecutingAssembly().Location;
		static readonly string iniPath = Path.Combine(Path.GetDirectoryName(exePath), "settings.ini");

		FileIniDataParser parser = new FileIniDataParser();
		IniData settings;
		TaskBar taskBar = new TaskBar();
		int currentPage = 0;

		public Head(){
			parser.Parser.Configuration.AssigmentSpacer = "";
			settings = parser.ReadFile(iniPath);

			version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			icon = settings[section]["icon"];
			company = settings[section]["company"];
			locationName = settings[section]["locationName"];
			Location_Number = settings[section]["Location_Number"];
			autorun = settings[section]["autorun"];
			autolock = settings[section]["autolock"];
			port = settings[section]["port"];
			printers = settings[section]["printers"];
			cashDrawer = settings[section]["cashDrawer"];
			cutter = settings[section]["cutter"];

			using(RegistryKey teamViewer = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\TeamViewer")){
				ClientID = teamViewer == null ? "" : Convert.ToString(teamViewer.GetValue("ClientID", ""));
			}

			try{
				IpAddress = Dns.GetHostAddresses(Dns.GetHostName()).First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString();
			}catch{
				IpAddress = "";
			}

			Locked = autolock == "1";
			if(Locked){
				taskBar.Hide();
			}
		}

		public int CurrentPage{
			get{
				return currentPage;
			}
			set{
				currentPage = value;
				form.SetPage(value);
				form.Show();
			}
		}

		public void SetForm(MainForm form){
			this.form = form;
			form.SetPage(currentPage);
		}

		public void WriteToini(string section, string key, string value){
			settings[section][key] = value;
			parser.WriteFile(iniPath, settings, new UTF8Encoding(false));
		}

		bool CheckPassword(string password){
			if(password == settings[section]["password"]){
				return true;
			}

			MessageBox.Show("Wrong password!");
			return false;
		}

		//Lock
		public void Lock(){
			Locked = true;
			taskBar.Hide();
			form.UpdateLock();
			server.IsLock();
		}

		public void Unlock(){
			Locked = false;
			taskBar.Show();
			form.UpdateLock();
			server.IsLock();
		}

		public void Unlock(string password){
			if(CheckPassword(password)){
				Unlock();
			}
		}

		//Settings
		public void SetPassword(string oldPassword, string newPassword){
			if(CheckPassword(oldPassword)){
				WriteToini(section, "password", newPassword);
			}
		}

		public void SetStartupSettings(string password, bool run, bool lockOnStart){
			if(CheckPassword(password)){
				using(RegistryKey runKey = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run")){
					if(run){
						runKey.SetValue("ElriDor", "\"" + exePath + "\"");
					}else{
						runKey.DeleteValue("ElriDor", false);
					}
				}

				autorun = run ? "1" : "0";
				autolock = lockOnStart ? "1" : "0";
				WriteToini(section, "autorun", autorun);
				WriteToini(section, "autolock", autolock);
			}
		}

		public void Exit(string password){
			if(CheckPassword(password)){
				server.Stop();
				Application.Exit();
				Process.GetCurrentProcess().Kill();
			}
		}

		//Account: the back office answers the account's locations, each "Location_Number|locationName|company"
		public void FetchLocations(string account, string user, string password){
			new Thread(delegate(){
				try{
					using(WebClient client = new WebClient()){
						NameValueCollection fields = new NameValueCollection();
						fields["account"] = account;
						fields["user"] = user;
						fields["password"] = password;

						byte[] answer = client.UploadValues(settings[section]["api"] + "/locations", fields);
						form.SetLocationsList(JSONHelper.Deserialize<string[]>(Encoding.UTF8.GetString(answer)));
					}
				}catch(Exception e){
					string message = (e as WebException)?.Response != null ? "Wrong account, user or password!" : "The back office can't be reached!";
					form.BeginInvoke((MethodInvoker)delegate(){
						MessageBox.Show(message);
					});
				}
			}){IsBackground = true}.Start();
		}

		public string GetLocationName(string location){
			return location.Split('|')[1];
		}

		public void ChooseLocation(string location){
			string[] parts = location.Split('|');

			Location_Number = parts[0];
			locationName = parts[1];
			company = parts[2];
			WriteToini(section, "Location_Number", Location_Number);
			WriteToini(section, "locationName", locationName);
			WriteToini(section, "company", company);

			form.UpdateData();
		}

		//Chrome
		public void OpenFrontStore(){
			Process.Start("chrome.exe", "--kiosk " + (AutoSupressPrintDialog ? "--kiosk-printing " : "") + settings[section]["frontUrl"]);
		}

		public void OpenBackStore(){
			Process.Start("chrome.exe", settings[section]["cloudUrl"]);
		}

		public void OpenLabelMaker(){
			Process.Start("chrome.exe", settings[section]["labelsUrl"]);
		}

		//The server answers only the pages that ElriDor opens in Chrome: their origin is the browser's Origin header
		public bool IsOwnPage(string origin){
			foreach(string page in new string[]{"frontUrl", "cloudUrl", "labelsUrl"}){
				Uri url;
				if(Uri.TryCreate(settings[section][page], UriKind.Absolute, out url) && url.GetLeftPart(UriPartial.Authority).Equals(origin, StringComparison.OrdinalIgnoreCase)){
					return true;
				}
			}
			return false;
		}

		//Chrome takes the default printer when it starts
		public void SetChromePrinterWithClose(){
			foreach(Process chrome in Process.GetProcessesByName("chrome")){
				try{
					chrome.Kill();
					chrome.WaitForExit();
				}catch{}
			}

			OpenFrontStore();
		}

		public void setDefaultPrinter(string name){
			ServerServices.RawPrinterHelper.SetDefaultPrinter(name);
		}

		//System
		public void Reboot(){
			MainForm.WinExec("shutdown -r -t 0", 0);
		}

		public void Shutdown(){
			MainForm.WinExec("shutdown -s -t 0", 0);
		}

		public void ChangeWallpaperPic(){
			string picture = ChoosePicture();

			if(picture != null){
				SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, picture, SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
			}
		}

		public void ChangeUserPic(){
			string picture = ChoosePicture();

			if(picture != null){
				File.Copy(picture, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Microsoft", "User Account Pictures", "user.png"), true);
			}
		}

		string ChoosePicture(){
			using(OpenFileDialog dialog = new OpenFileDialog()){
				dialog.Filter = "Pictures|*.png;*.jpg;*.jpeg;*.bmp";
				return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
			}
		}

		public void UpdateConnections(int count){
			ConCount = count;
			form.UpdateCon();
		}
	}
}
