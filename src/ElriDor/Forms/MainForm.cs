/*
 * Runs the main window of a tray program. The window stays hidden until raised and shows one of
 * four pages: home, unlock, settings or exit. Every user action is forwarded to the shared
 * Program.head object, which holds the lock state, the current page and the account data, and does
 * the real work. Methods that may be called off the UI thread re-enter themselves on it through
 * BeginInvoke and block on EndInvoke; these are UpdateData, UpdateCon, UpdateLock, Print,
 * PopUpForm, SetLocationsList and Dispose. The constructor loads embedded fonts into unmanaged
 * memory that stays allocated until Dispose, registers a global hotkey handled in WndProc, and
 * hides the form. Closing is always cancelled and turned into hiding.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using Hotkeys;

namespace ElriDor{
	public partial class MainForm : Form{
		/// <summary>
		/// GDI import that LoadPrivateFontCollection calls alongside the GDI+
		/// PrivateFontCollection, so each embedded font is registered with both.
		/// </summary>
		[DllImport("gdi32.dll")]
		private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);

		[System.Runtime.InteropServices.DllImport("kernel32.dll")]
		public static extern int WinExec(string lpCmdLine, int nCmdShow);

		/// <summary>
		/// Modifier flag passed to GlobalHotkey, and the message id that WndProc watches for.
		/// Together with Keys.F9 they make the Alt+F9 hotkey.
		/// </summary>
		const int MOD_ALT = 0x0001;
		const int WM_HOTKEY = 0x0312;

		/// <summary>
		/// Page last built by SetPage. The starting value of -1 matches no page, so the first
		/// SetPage call always resets the form and builds its page.
		/// </summary>
		int previousPage = -1;

		/// <summary>
		/// Pending on/off choices on the startup panel. They are loaded from autorun and autolock
		/// when that panel opens, flipped by the toggle buttons, and sent with the password on
		/// save.
		/// </summary>
		public bool runBtn, lockBtn;

		/// <summary>
		/// Families from the embedded fonts, which SetStyle reads to build the control fonts.
		/// </summary>
		FontFamily dosis;
		FontFamily myriad;
		FontFamily opensans;

		//The private fonts and their memory: the controls draw with them until the form is disposed
		List<System.Drawing.Text.PrivateFontCollection> fontCollections = new List<System.Drawing.Text.PrivateFontCollection>();
		List<IntPtr> fontMemory = new List<IntPtr>();

		/// <summary>
		/// Full location ids from the last fetch, and the subset matching the filter box in
		/// list-box order. An index into the list box is always an index into tempLocationsList.
		/// </summary>
		string[] locationsList;
		string[] tempLocationsList;

		public GlobalHotkey Hotkey;

		/// <summary>
		/// Set by Print and cleared after one print, so only the document Print loaded is printed
		/// and not the blank page loaded afterwards.
		/// </summary>
		bool printJob = false;

		public Thread screenLoad;

		/// <summary>
		/// UpdateLock sets the background and the lock/unlock captions from the stored lock state.
		/// SetStyle must run after the three font loads, because it reads the fields they set. Hide
		/// leaves only the tray icon on screen.
		/// </summary>
		public MainForm(){
			InitializeComponent();

			DoubleBuffered = true;
			// Set together with DoubleBuffered so the form paints in one buffered pass.
			// UpdateStyles applies the flags to the window that already exists.
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
			UpdateStyles();
			UpdateLock();
			
			dosis = LoadPrivateFontCollection("Dosis-Book");
			myriad = LoadPrivateFontCollection("MyriadPro-Regular");
			opensans = LoadPrivateFontCollection("OpenSans-Light");

			SetStyle();
			// Filled at once rather than waiting for the first one-second timer tick. The format
			// gives a value such as 03:07 PM.
			watchTxt.Text = DateTime.Now.ToString("hh:mm tt");
			versionTxt.Text = "Version: " + Program.head.version;
			Program.head.SetForm(this);

			// Alt+F9. WndProc reacts to every WM_HOTKEY message this window receives.
			Hotkey = new GlobalHotkey(MOD_ALT, Keys.F9, this);
			Hotkey.Register();

			Hide();
		}
		
		/// <summary>
		/// Copies one embedded font into CoTaskMem memory, registers it with GDI and with a new
		/// PrivateFontCollection, and returns that collection's first family. An unknown name falls
		/// back to the Dosis bytes assigned before the switch. The collection and the pointer are
		/// stored in the lists Dispose frees, because the collection reads that memory for as long
		/// as it lives. Each call allocates a new block, so the constructor's three loads plus
		/// SetStyle's second MyriadPro load leave four blocks per form.
		/// </summary>
		private FontFamily LoadPrivateFontCollection(string fontName){
			byte[] fontByteArray = ElriDor.Properties.Resources.Dosis_Book;
			int fontLength = ElriDor.Properties.Resources.Dosis_Book.Length;

			switch(fontName){
				case "Dosis-Book":
					fontByteArray = ElriDor.Properties.Resources.Dosis_Book;
					fontLength = ElriDor.Properties.Resources.Dosis_Book.Length;
					break;
				case "MyriadPro-Regular":
					fontByteArray = ElriDor.Properties.Resources.MyriadPro_Regular;
					fontLength = ElriDor.Properties.Resources.MyriadPro_Regular.Length;
					break;
				case "OpenSans-Light":
					fontByteArray = ElriDor.Properties.Resources.OpenSans_Light;
					fontLength = ElriDor.Properties.Resources.OpenSans_Light.Length;
					break;
			}

			IntPtr fontData = Marshal.AllocCoTaskMem(fontLength);
			Marshal.Copy(fontByteArray, 0, fontData, fontLength);

			uint uiFonts = 0;
			AddFontMemResourceEx(fontData, (uint)(fontByteArray.Length), IntPtr.Zero, ref uiFonts);

			System.Drawing.Text.PrivateFontCollection customFontLib = new System.Drawing.Text.PrivateFontCollection();
			customFontLib.AddMemoryFont(fontData, fontLength);
			fontCollections.Add(customFontLib);
			fontMemory.Add(fontData);

			// Assumes the resource yields at least one font family.
			return customFontLib.Families[0];
		}

		/// <summary>
		/// Applies the embedded fonts and the blue and gray label colours inside one try. If the
		/// GetHeight probe throws, none of the fonts or colours below it are set. The second try
		/// swaps the window and tray icons for the file named by Program.head.icon, unless that
		/// value is the text "null". A missing or unreadable file leaves the designer icon in
		/// place.
		/// </summary>
		private void SetStyle(){
			try{
				new Font(dosis, 10, FontStyle.Regular).GetHeight(); //Under Mono, libgdiplus 6.1 cannot measure memory fonts: the controls then keep their fonts
				conTxt.Font = new Font(dosis, 10, FontStyle.Regular);
				watchTxt.Font = new Font(dosis, 10, FontStyle.Regular);
				versionTxt.Font = new Font(dosis, 10, FontStyle.Regular);

				menuSettings_secondPanel_01A_userTxt.Font = new Font(myriad, 20, FontStyle.Regular);
				menuSettings_secondPanel_01A_accountTxt.Font = new Font(myriad, 20, FontStyle.Regular);
				menuSettings_secondPanel_01B_locationsBox.Font = new Font(myriad, 18, FontStyle.Regular);

				Color _blue = ColorTranslator.FromHtml("#008cc7");
				Color _gray = ColorTranslator.FromHtml("#8a8a8a");

				menuHome_homePanel_companyTxt.ForeColor = _blue;
				menuHome_homePanel_locationName.ForeColor = _blue;

				menuHome_homePanel_helpIDTxt.ForeColor = _gray;
				menuHome_homePanel_accountTxt.ForeColor = _gray;
				menuHome_homePanel_ipTxt.ForeColor = _gray;

				FontFamily ff = LoadPrivateFontCollection("MyriadPro-Regular");

				menuHome_homePanel_companyTxt.Font = new Font(ff, 16, FontStyle.Regular);
				menuHome_homePanel_locationName.Font = new Font(ff, 18, FontStyle.Regular);

				menuHome_homePanel_helpIDTxt.Font = new Font(ff, 15, FontStyle.Regular);
				menuHome_homePanel_accountTxt.Font = new Font(ff, 15, FontStyle.Regular);
				menuHome_homePanel_ipTxt.Font = new Font(ff, 15, FontStyle.Regular);
			}catch{}

			try{
				if(Program.head.icon != "null"){
					Icon = new Icon(Program.head.icon);
					trayIcon.Icon = new Icon(Program.head.icon);
				}
			}catch{}
		}
		
		/// <summary>
		/// Copies company, location name and three id fields from Program.head into the home
		/// labels, then positions them by their AutoSize width. The top two labels are centred on x
		/// 153, half the 306-wide home panel, and the other three are right-aligned to x 306. For
		/// example, a 100-pixel company label lands at x 103, and an 80-pixel id label at x 226.
		/// </summary>
		public void UpdateData(){
			if(InvokeRequired){
				this.EndInvoke(
					this.BeginInvoke((MethodInvoker)delegate(){
						UpdateData();
					})
				);
			}
			else{
				menuHome_homePanel_companyTxt.Text = Program.head.company;
				menuHome_homePanel_locationName.Text = Program.head.locationName;

				menuHome_homePanel_helpIDTxt.Text = Program.head.ClientID;
				menuHome_homePanel_accountTxt.Text = Program.head.Location_Number;
				menuHome_homePanel_ipTxt.Text = Program.head.IpAddress;

				menuHome_homePanel_companyTxt.Location = new Point(153 - menuHome_homePanel_companyTxt.Size.Width / 2, 0);
				menuHome_homePanel_locationName.Location = new Point(153 - menuHome_homePanel_locationName.Size.Width / 2, 25);

				menuHome_homePanel_helpIDTxt.Location = new Point(306 - menuHome_homePanel_helpIDTxt.Size.Width, 65);
				menuHome_homePanel_accountTxt.Location = new Point(306 - menuHome_homePanel_accountTxt.Size.Width, 100);
				menuHome_homePanel_ipTxt.Location = new Point(306 - menuHome_homePanel_ipTxt.Size.Width, 132);
			}
		}

		public void UpdateCon(){
			if(InvokeRequired){
				this.EndInvoke(
					this.BeginInvoke((MethodInvoker)delegate(){
						UpdateCon();
					})
				);
			}
			else{
				// Produces text such as CON: #3. Until the first call the label keeps the designer
				// text CON #0.
				conTxt.Text = "CON: #" + Program.head.ConCount;
			}
		}

		/// <summary>
		/// Sets the captions, the form background and the menu image from Program.head.Locked and
		/// CurrentPage. While locked, page 1 also restores the unlock panel image. While unlocked,
		/// page 1 moves CurrentPage back to 0 instead of setting a page-1 image. Page values
		/// outside 0 to 3 leave menuPanel unchanged.
		/// </summary>
		public void UpdateLock(){
			if(InvokeRequired){
				this.EndInvoke(
					this.BeginInvoke((MethodInvoker)delegate(){
						UpdateLock();
					})
				);
			}
			else{
				if(Program.head.Locked){
					menuStrip_Unlock.Text = "Unlock";
					trayUnlock.Text = "Unlock";
					BackgroundImage = ElriDor.Properties.Resources.Background_Locked;
					
					switch(Program.head.CurrentPage){
						case 0:
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu0_Home;
							break;
						case 1:
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu0_Unlock;
							menuUnlock_unlockPanel.BackgroundImage = ElriDor.Properties.Resources.Unlock_Screen;
							break;
						case 2:
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu0_Settings;
							break;
						case 3:
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu0_Exit;
							break;
					}
				}
				else{
					menuStrip_Unlock.Text = "Lock";
					trayUnlock.Text = "Lock";
					BackgroundImage = ElriDor.Properties.Resources.Background;
					
					switch(Program.head.CurrentPage){
						case 0:
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu1_Home;
							break;
						case 1:
							Program.head.CurrentPage = 0;
							break;
						case 2:
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu1_Settings;
							break;
						case 3:
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu1_Exit;
							break;
					}
				}
			}
		}

		/// <summary>
		/// Returns every page to a hidden, empty state. It refreshes the home data, hides the
		/// controls of all four pages, clears every text box and drops both location arrays and the
		/// list items. SetPage calls it before showing a new page, so text typed on one page does
		/// not survive a page change.
		/// </summary>
		public void ResetForm(){

			UpdateData();

			//Menu 0
			menuHome_cloudBtn.Visible = false;
			menuHome_homePanel.Visible = false;

			//Menu 1
			menuUnlock_unlockPanel.Visible = false;

			menuUnlock_passwordTxt.Text = "";

			//Menu 2
			menuSettings_changeAccountBtn.Visible = false;
			menuSettings_changePasswordBtn.Visible = false;
			menuSettings_StartupBtn.Visible = false;

			menuSettings_secondPanel_Default.Visible = false;
			
			menuSettings_secondPanel_01A.Visible = false;
			menuSettings_secondPanel_01B.Visible = false;
			menuSettings_secondPanel_02.Visible = false;
			menuSettings_secondPanel_03.Visible = false;

			menuSettings_secondPanel_01A_passwordTxt.Text = "";
			menuSettings_secondPanel_01A_userTxt.Text = "";
			menuSettings_secondPanel_01A_accountTxt.Text = "";

			locationsList = null;
			tempLocationsList = null;
			menuSettings_secondPanel_01B_locationsBox.Items.Clear();
			menuSettings_secondPanel_01B_filterTxt.Text = "";
			
			menuSettings_secondPanel_02_new2Txt.Text = "";
			menuSettings_secondPanel_02_new1Txt.Text = "";
			menuSettings_secondPanel_02_oldTxt.Text = "";

			menuSettings_secondPanel_03_passwordTxt.Text = "";

			//Menu 3
			menuExit_exitBtn2.Visible = false;
			menuExit_rebootBtn.Visible = false;
			menuExit_shutdownBtn.Visible = false;

			menuExit_secondPanel.Visible = false;

			menuExit_passwordTxt.Text = "";
		}

		/// <summary>
		/// Builds page 0 (home), 1 (unlock), 2 (settings) or 3 (exit). Each case runs only when the
		/// page differs from previousPage, so calling SetPage(2) again keeps the typed text and the
		/// open settings sub-panel. A different page calls ResetForm, picks the Menu0_ image when
		/// locked or Menu1_ when unlocked, and shows that page's controls. Any other value builds
		/// nothing but still becomes previousPage.
		/// </summary>
		public void SetPage(int page){

			//page 3: Exit
			switch(page){
				case 0:
					if(previousPage != page){
						ResetForm();

						if(Program.head.Locked){
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu0_Home;
						}
						else{
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu1_Home;
						}

						menuHome_cloudBtn.Visible = true;
						menuHome_homePanel.Visible = true;
					}
					break;
				case 1:
					if(previousPage != page){
						ResetForm();

						if(Program.head.Locked){
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu0_Unlock;
						}
						else{
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu1_Lock;
						}

						menuUnlock_unlockPanel.Visible = true;
					}
					break;
				case 2:
					if(previousPage != page){
						ResetForm();

						if(Program.head.Locked){
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu0_Settings;
						}
						else{
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu1_Settings;
						}
					
						// Settings opens with all three sub-menu entries black and the default
						// panel showing. The Click handlers below turn the chosen entry blue.
						menuSettings_changeAccountBtn.Image = ElriDor.Properties.Resources.Settings_Menu_Account_Black;
						menuSettings_changePasswordBtn.Image = ElriDor.Properties.Resources.Settings_Menu_Password_Black;
						menuSettings_StartupBtn.Image = ElriDor.Properties.Resources.Settings_Menu_Startup_Black;
					
						menuSettings_changeAccountBtn.Visible = true;
						menuSettings_changePasswordBtn.Visible = true;
						menuSettings_StartupBtn.Visible = true;

						menuSettings_secondPanel_Default.Visible = true;
					}
					break;
				case 3:
					if(previousPage != page){
						ResetForm();

						if(Program.head.Locked){
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu0_Exit;
						}
						else{
							menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu1_Exit;
						}

						menuExit_exitBtn2.Visible = true;
						menuExit_rebootBtn.Visible = true;
						menuExit_shutdownBtn.Visible = true;

						menuExit_secondPanel.Visible = true;
					}
					break;
			}

			previousPage = page;
		}
		
		private void watchTimer_Tick(object sender, EventArgs e){
			watchTxt.Text = DateTime.Now.ToString("hh:mm tt");
		}

		/// <summary>
		/// Every close request, including the title bar button, is cancelled and the window is only
		/// hidden, so the form object and the tray icon remain.
		/// </summary>
		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e){ //Block Close
			e.Cancel = true;

			try{
				Hide();
			}catch(Exception){}
		}

		//Hotkey		
		protected override void WndProc(ref Message m){
			// Any WM_HOTKEY message is treated as Alt+F9 without checking its id. The message
			// still passes on to the base handler afterwards.
			if(m.Msg == WM_HOTKEY){
				HandleHotkey();
			}

			base.WndProc(ref m);
		}

		void HandleHotkey(){
			Program.head.CurrentPage = 0;
			PopUpForm();
		}

		//Print
		public void Print(string source){
			if(InvokeRequired){
				this.EndInvoke(
					this.BeginInvoke((MethodInvoker)delegate(){
						Print(source);
					})
				);
			}
			else{
				// Loads the HTML into the hidden browser, and printing happens later in
				// PrintDocument once loading completes. The handler is removed before it is added,
				// so repeated Print calls keep exactly one subscription.
				printJob = true;
				printerBrowser.DocumentText = source;
				printerBrowser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(PrintDocument);
				printerBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(PrintDocument);
			}
		}

		/// <summary>
		/// Runs after each load of printerBrowser. When printJob is set it prints, clears the flag
		/// and loads an empty page. That load fires this handler again, but with printJob false it
		/// does nothing.
		/// </summary>
		void PrintDocument(Object sender, WebBrowserDocumentCompletedEventArgs e){
			if(printJob){
				(sender as WebBrowser).Print();
				printJob = false;
				(sender as WebBrowser).DocumentText = "";
			}
		}

		//PopUp
		public void PopUpForm(){
			if(InvokeRequired){
				this.EndInvoke(
					this.BeginInvoke((MethodInvoker)delegate(){
						PopUpForm();
					})
				);
			}
			else{
				// Setting TopMost and then clearing it brings the window above other windows
				// without leaving it always on top.
				TopMost = true;
				TopMost = false;
			}
		}

		protected override CreateParams CreateParams{
			get{
				CreateParams cp = base.CreateParams;
				// Clears bit 0x02000000 from the style the base form builds, before the window
				// handle is created.
				cp.Style &= ~0x02000000;
				return cp;
			}
		}

		//Menu 0 ~ Home
		private void menuHomeBtn_Click(object sender, EventArgs e){
			// Handlers change page only by setting Program.head.CurrentPage. None of them calls
			// SetPage directly.
			Program.head.CurrentPage = 0;
		}

		private void menuHome_cloudBtn_Click(object sender, EventArgs e){
			try{
				// Any failure while opening is swallowed without a message, as in the other launch
				// handlers below.
				Program.head.OpenBackStore();
			}catch(Exception){}
		}

		private void menuHome_homePanel_StoreBtn_Click(object sender, EventArgs e){
			try{
				Program.head.OpenFrontStore();
			}catch{}
		}

		//Menu 1 ~ Unlock
		private void menuUnlockBtn_Click(object sender, EventArgs e){
			// The same icon unlocks and locks. When locked it opens page 1 for the password. When
			// unlocked it locks at once, ignoring any failure, and goes to page 0.
			if(Program.head.Locked){
				Program.head.CurrentPage = 1;
			}
			else{
				try{
					Program.head.Lock();
				}catch{}
				Program.head.CurrentPage = 0;
			}
		}

		private void menuUnlock_passwordTxt_KeyDown(object sender, KeyEventArgs e) {
			// Enter in the password box acts as the unlock button.
			if (e.KeyCode == Keys.Return) {
				menuUnlock_unlockBtn_Click(sender, e);
			}
		}
		private void menuUnlock_unlockBtn_Click(object sender, EventArgs e){
			// Empty input only shows a message. Otherwise the text goes to Unlock, and the box is
			// cleared whether Unlock succeeded or threw.
			if(menuUnlock_passwordTxt.Text != ""){
				try{
					Program.head.Unlock(menuUnlock_passwordTxt.Text);
				}catch{}

				menuUnlock_passwordTxt.Text = "";
			}else{
				MessageBox.Show("Fill out all the fields!");
			}
		}

		//Menu 2 ~ Settings
		private void menuSettingsBtn_Click(object sender, EventArgs e){
			Program.head.CurrentPage = 2;
		}

		private void menuSettings_changeAccountBtn_Click(object sender, EventArgs e){
			//Reset Menu
			menuSettings_secondPanel_01A_passwordTxt.Text = "";
			// Opens the account sub-panel 01A with empty fields and an empty location list. Only
			// its menu entry turns blue, and the other three sub-panels are hidden.
			menuSettings_secondPanel_01A_userTxt.Text = "";
			menuSettings_secondPanel_01A_accountTxt.Text = "";
			menuSettings_secondPanel_01B_locationsBox.Items.Clear();

			//Menu Account
			menuSettings_changeAccountBtn.Image = ElriDor.Properties.Resources.Settings_Menu_Account_Blue;
			menuSettings_changePasswordBtn.Image = ElriDor.Properties.Resources.Settings_Menu_Password_Black;
			menuSettings_StartupBtn.Image = ElriDor.Properties.Resources.Settings_Menu_Startup_Black;

			//Panel Account
			menuSettings_secondPanel_Default.Visible = false;
			menuSettings_secondPanel_01B.Visible = false;
			menuSettings_secondPanel_02.Visible = false;
			menuSettings_secondPanel_03.Visible = false;

			menuSettings_secondPanel_01A.Visible = true;
		}

		private void menuSettings_changePasswordBtn_Click(object sender, EventArgs e){
			// Same pattern for the password sub-panel 02, starting with its three boxes empty.
			menuSettings_secondPanel_02_new2Txt.Text = "";
			menuSettings_secondPanel_02_new1Txt.Text = "";
			menuSettings_secondPanel_02_oldTxt.Text = "";

			//Menu Password
			menuSettings_changeAccountBtn.Image = ElriDor.Properties.Resources.Settings_Menu_Account_Black;
			menuSettings_changePasswordBtn.Image = ElriDor.Properties.Resources.Settings_Menu_Password_Blue;
			menuSettings_StartupBtn.Image = ElriDor.Properties.Resources.Settings_Menu_Startup_Black;

			//Panel Password
			menuSettings_secondPanel_Default.Visible = false;
			menuSettings_secondPanel_01A.Visible = false;
			menuSettings_secondPanel_01B.Visible = false;
			menuSettings_secondPanel_03.Visible = false;
			
			menuSettings_secondPanel_02.Visible = true;
		}

		private void menuSettings_StartupBtn_Click(object sender, EventArgs e){
			//Reset Menu
			menuSettings_secondPanel_03_passwordTxt.Text = "";

			//Set Run
			if(Program.head.autorun == "1"){
				// "1" means on and "0" means off. Any other value leaves the field and its image
				// as they were left before, so the toggles can show stale choices.
				runBtn = true;
				menuSettings_secondPanel_03_runBtn.BackgroundImage = ElriDor.Properties.Resources.On_Button;
			}

			if(Program.head.autorun == "0"){
				runBtn = false;
				menuSettings_secondPanel_03_runBtn.BackgroundImage = ElriDor.Properties.Resources.Off_Button;
			}
			
			//Set Lock
			if(Program.head.autolock == "1"){
				lockBtn = true;
				menuSettings_secondPanel_03_lockBtn.BackgroundImage = ElriDor.Properties.Resources.On_Button;
			}
			
			if(Program.head.autolock == "0"){
				lockBtn = false;
				menuSettings_secondPanel_03_lockBtn.BackgroundImage = ElriDor.Properties.Resources.Off_Button;
			}

			//Menu Startup
			menuSettings_changeAccountBtn.Image = ElriDor.Properties.Resources.Settings_Menu_Account_Black;
			menuSettings_changePasswordBtn.Image = ElriDor.Properties.Resources.Settings_Menu_Password_Black;
			menuSettings_StartupBtn.Image = ElriDor.Properties.Resources.Settings_Menu_Startup_Blue;

			//Panel Startup
			menuSettings_secondPanel_Default.Visible = false;
			menuSettings_secondPanel_01A.Visible = false;
			menuSettings_secondPanel_01B.Visible = false;
			menuSettings_secondPanel_02.Visible = false;
			
			menuSettings_secondPanel_03.Visible = true;
		}

		private void menuSettings_secondPanel_Default_desktopBtn_Click(object sender, EventArgs e){
			try{
				Program.head.ChangeWallpaperPic();
			}catch{}
		}

		private void menuSettings_secondPanel_Default_iconBtn_Click(object sender, EventArgs e){
			try{
				Program.head.ChangeUserPic();
			}catch{}
		}
		
		void menuSettings_secondPanel_01A_accountTxt_KeyDown(object sender, KeyEventArgs e){
			// Enter in any of the three credential boxes submits them.
			if(e.KeyCode == Keys.Return){
				menuSettings_secondPanel_01A_loginBtn_Click(sender, e);
			}
		}
		
		void menuSettings_secondPanel_01A_userTxt_KeyDown(object sender, KeyEventArgs e){
			if(e.KeyCode == Keys.Return){
				menuSettings_secondPanel_01A_loginBtn_Click(sender, e);
			}
		}
		
		void menuSettings_secondPanel_01A_passwordTxt_KeyDown(object sender, KeyEventArgs e){
			if(e.KeyCode == Keys.Return){
				menuSettings_secondPanel_01A_loginBtn_Click(sender, e);
			}
		}
		
		private void menuSettings_secondPanel_01A_loginBtn_Click(object sender, EventArgs e){
			try{
				// All three fields must be filled before FetchLocations receives account, user and
				// password. Any exception's message is shown. The switch to the location list
				// happens in SetLocationsList, not here.
				if(menuSettings_secondPanel_01A_accountTxt.Text != "" && menuSettings_secondPanel_01A_userTxt.Text != "" && menuSettings_secondPanel_01A_passwordTxt.Text != ""){
					Program.head.FetchLocations(menuSettings_secondPanel_01A_accountTxt.Text, menuSettings_secondPanel_01A_userTxt.Text, menuSettings_secondPanel_01A_passwordTxt.Text);
				}else{
					MessageBox.Show("Fill out all the fields!");
				}
			}catch(Exception ex){
				MessageBox.Show(ex.Message);
			}
		}

		public void SetLocationsList(string[] locationsList){
			if(InvokeRequired){
				this.EndInvoke(
					this.BeginInvoke((MethodInvoker)delegate(){
						SetLocationsList(locationsList);
					})
				);
			}
			else{
				// Stores the fetched ids as both the full and the filtered list, and fills the box
				// with GetLocationName results in the same order. It then moves from the
				// credentials panel to the list panel. If the filter box held text, clearing it
				// raises TextChanged, whose empty-filter branch rebuilds the same list once more.
				this.locationsList = locationsList;
				tempLocationsList = locationsList;

				menuSettings_secondPanel_01B_locationsBox.Items.Clear();

				foreach(string location in tempLocationsList){
					menuSettings_secondPanel_01B_locationsBox.Items.Add(Program.head.GetLocationName(location));
				}

				//Menu
				menuSettings_secondPanel_01A.Visible = false;
				menuSettings_secondPanel_01B.Visible = true;

				//Reset Panel
				menuSettings_secondPanel_01B_filterTxt.Text = "";

				menuSettings_secondPanel_01A_passwordTxt.Text = "";
				menuSettings_secondPanel_01A_userTxt.Text = "";
				menuSettings_secondPanel_01A_accountTxt.Text = "";
			}
		}

		private void menuSettings_secondPanel_01B_saveBtn_Click(object sender, EventArgs e){
			// SelectedIndex indexes tempLocationsList, which the filter keeps aligned with the box
			// items. If ChooseLocation fails, its message shows and the list panel stays open. On
			// success the view returns to an empty credentials panel.
			if(menuSettings_secondPanel_01B_locationsBox.SelectedIndex != -1){
				try{
					Program.head.ChooseLocation(tempLocationsList[menuSettings_secondPanel_01B_locationsBox.SelectedIndex]);
				}catch(Exception ex){
					MessageBox.Show(ex.Message);
					return;
				}

				//Menu
				menuSettings_secondPanel_01A.Visible = true;
				menuSettings_secondPanel_01B.Visible = false;

				//Reset Path
				menuSettings_secondPanel_01A_passwordTxt.Text = "";
				menuSettings_secondPanel_01A_userTxt.Text = "";
				menuSettings_secondPanel_01A_accountTxt.Text = "";
			}else{
				MessageBox.Show("Choose your location!");
			}
		}

		private void menuSettings_secondPanel_01B_filterTxt_TextChanged(object sender, EventArgs e){
			try{
				// Rebuilds the list on every text change once locations exist. An empty filter
				// restores the full list. Otherwise tempLocationsList gets the full length, and
				// matches are packed at its front in list order, compared case-insensitively in
				// the current culture. Thus list index i maps to tempLocationsList[i], and the
				// tail stays null. Example: ids A, B, C named North, South, East with filter th
				// give items North and South and the array A, B, null, so picking South selects B.
				if(locationsList != null){
					if(menuSettings_secondPanel_01B_filterTxt.Text == ""){
						tempLocationsList = locationsList;
						menuSettings_secondPanel_01B_locationsBox.Items.Clear();

						foreach(string location in locationsList){
							menuSettings_secondPanel_01B_locationsBox.Items.Add(Program.head.GetLocationName(location));
						}
					}else{
						menuSettings_secondPanel_01B_locationsBox.Items.Clear();
						tempLocationsList = new string[locationsList.Length];
						int i = 0;
					
						foreach(string location in locationsList){
							string sub = Program.head.GetLocationName(location);
							
							if(sub.IndexOf(menuSettings_secondPanel_01B_filterTxt.Text, StringComparison.CurrentCultureIgnoreCase) != -1){
								tempLocationsList[i] = location;
								i++;

								menuSettings_secondPanel_01B_locationsBox.Items.Add(sub);
							}
						}
					}
				}
			}catch{}
		}

		private void menuSettings_secondPanel_02_oldTxt_KeyDown(object sender, KeyEventArgs e) {
			// Enter in any of the three password boxes submits the change.
			if (e.KeyCode == Keys.Return) {
				menuSettings_secondPanel_02_changeBtn_Click(sender, e);
			}
		}
		private void menuSettings_secondPanel_02_new1Txt_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				menuSettings_secondPanel_02_changeBtn_Click(sender, e);
			}
		}
		private void menuSettings_secondPanel_02_new2Txt_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				menuSettings_secondPanel_02_changeBtn_Click(sender, e);
			}
		}

		private void menuSettings_secondPanel_02_changeBtn_Click(object sender, EventArgs e){
			try{
				// Needs all three fields filled and both new entries equal before SetPassword
				// receives the old and new values. The fields clear only when SetPassword returns.
				// If it throws, its message shows and the typed text stays.
				if(menuSettings_secondPanel_02_oldTxt.Text != "" && menuSettings_secondPanel_02_new1Txt.Text != "" && menuSettings_secondPanel_02_new2Txt.Text != ""){
					if(menuSettings_secondPanel_02_new1Txt.Text == menuSettings_secondPanel_02_new2Txt.Text){
						Program.head.SetPassword(menuSettings_secondPanel_02_oldTxt.Text, menuSettings_secondPanel_02_new1Txt.Text);
				
						menuSettings_secondPanel_02_oldTxt.Text = "";
						menuSettings_secondPanel_02_new1Txt.Text = "";
						menuSettings_secondPanel_02_new2Txt.Text = "";
					}else{
						MessageBox.Show("These passwords aren't matching!");
					}
				}else{
					MessageBox.Show("Fill out all the fields!");
				}
			}catch(Exception ex){
				MessageBox.Show(ex.Message);
			}
		}

		private void menuSettings_secondPanel_03_passwordTxt_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				menuSettings_secondPanel_03_saveBtn_Click(sender, e);
			}
		}

		private void menuSettings_secondPanel_03_saveBtn_Click(object sender, EventArgs e){
			// Sends the password with the current runBtn and lockBtn choices. If the call fails,
			// its message shows and the password stays in the box. On success the box is cleared.
			if(menuSettings_secondPanel_03_passwordTxt.Text != ""){
				try{
					Program.head.SetStartupSettings(menuSettings_secondPanel_03_passwordTxt.Text, runBtn, lockBtn);
				}catch(Exception ex){
					MessageBox.Show(ex.Message);
					return;
				}

				menuSettings_secondPanel_03_passwordTxt.Text = "";
			}else{
				MessageBox.Show("Fill out all the fields!");
			}
		}

		private void menuSettings_secondPanel_03_runBtn_Click(object sender, EventArgs e){
			// Flips the pending choice and its image. Nothing is stored until the save button is
			// pressed.
			if(runBtn == true){
				menuSettings_secondPanel_03_runBtn.BackgroundImage = ElriDor.Properties.Resources.Off_Button;
				runBtn = false;
			}else{
				menuSettings_secondPanel_03_runBtn.BackgroundImage = ElriDor.Properties.Resources.On_Button;
				runBtn = true;
			}
		}

		private void menuSettings_secondPanel_03_lockBtn_Click(object sender, EventArgs e){
			if(lockBtn == true){
				menuSettings_secondPanel_03_lockBtn.BackgroundImage = ElriDor.Properties.Resources.Off_Button;
				lockBtn = false;
			}else{
				menuSettings_secondPanel_03_lockBtn.BackgroundImage = ElriDor.Properties.Resources.On_Button;
				lockBtn = true;
			}
		}

		//Menu 3 ~ Exit
		private void menuExitBtn_Click(object sender, EventArgs e){
			Program.head.CurrentPage = 3;
		}
		private void menuExit_passwordTxt_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				menuExit_exitBtn_Click(sender, e);
			}
		}
		private void menuExit_exitBtn_Click(object sender, EventArgs e){
			// Exit failures are ignored, and the password box keeps its text here.
			if(menuExit_passwordTxt.Text != ""){
				try{
					Program.head.Exit(menuExit_passwordTxt.Text);
				}catch{}
			}else{
				MessageBox.Show("Fill out all the fields!");
			}
		}

		private void menuExit_exitBtn2_Click(object sender, EventArgs e){
			try{
				// With an empty password this does nothing and shows no message.
				if(menuExit_passwordTxt.Text != ""){
					Program.head.Exit(menuExit_passwordTxt.Text);
				}
			}catch{}
		}

		private void menuExit_rebootBtn_Click(object sender, EventArgs e){
			try{
				// Runs straight away; errors are ignored.
				Program.head.Reboot();
			}catch{}
		}

		private void menuExit_shutdownBtn_Click(object sender, EventArgs e){
			try{
				Program.head.Shutdown();
			}catch{}
		}

		private void menuDateBtn_Click(object sender, EventArgs e){
			try{
				// Opens the date and time panel item from the system directory, whether locked or
				// not.
				System.Diagnostics.Process.Start(Environment.SystemDirectory + @"\TimeDate.cpl");
			}catch{}
		}
		
		private void menuPrintersBtn_Click(object sender, EventArgs e){
			try{
				// Works only while unlocked. It runs cmd /C control printers with the console
				// window hidden, so only the printers window appears.
				if(!Program.head.Locked){
					System.Diagnostics.Process p = new System.Diagnostics.Process();

					System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("cmd", @"/C control printers");
					psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden; //Displays no window
					p.StartInfo = psi;

					p.Start();
				}
			}catch{}
		}
		
		private void menuNetworkBtn_Click(object sender, EventArgs e){
			try{
				if(!Program.head.Locked){
					// Works only while unlocked. It opens the .cpl file through the shell, which
					// requires UseShellExecute.
					System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("NCPA.cpl"){UseShellExecute = true};
					System.Diagnostics.Process.Start(psi);
				}
			}catch{}
		}

		private void menuLabelBtn_Click(object sender, EventArgs e){
			try{
				Program.head.OpenLabelMaker();
			}catch{}
		}

		//Tray Menu
		private void trayIcon_DoubleClick(object sender, EventArgs e){
			// Both tray show actions jump to home and raise the window.
			Program.head.CurrentPage = 0;
			PopUpForm();
		}

		private void trayShow_Click(object sender, EventArgs e){
			Program.head.CurrentPage = 0;
			PopUpForm();
		}
		
		private void trayFront_Click(object sender, EventArgs e){
			try{
				Program.head.OpenFrontStore();
			}catch{}
		}

		private void trayBack_Click(object sender, EventArgs e){
			try{
				Program.head.OpenBackStore();
			}catch{}
		}

		private void trayLabels_Click(object sender, EventArgs e){
			try{
				Program.head.OpenLabelMaker();
			}catch{}
		}

		private void trayUnlock_Click(object sender, EventArgs e){
			// When locked, it reuses the menu handler to open the unlock page and raises the
			// window. When unlocked, it locks directly and does not change the page.
			if(Program.head.Locked){
				menuUnlockBtn_Click(sender, e);
				PopUpForm();
			}
			else{
				Program.head.Lock();
			}
		}
		
		private void trayPrinters_Click(object sender, EventArgs e){
			// Shares the unlocked-only check of the bottom printers icon.
			menuPrintersBtn_Click(sender, e);
		}

		private void traySettings_Click(object sender, EventArgs e){
			Program.head.CurrentPage = 2;
			PopUpForm();
		}

		private void trayExit_Click(object sender, EventArgs e){
			Program.head.CurrentPage = 3;
			PopUpForm();
		}

		//Menu Strip
		private void menuStrip_Home_Front_Click(object sender, EventArgs e){
			try{
				Program.head.OpenFrontStore();
			}catch{}
		}

		private void menuStrip_Home_Cloud_Click(object sender, EventArgs e){
			try{
				Program.head.OpenBackStore();
			}catch{}
		}

		private void menuStrip_Home_Labels_Click(object sender, EventArgs e){
			try{
				Program.head.OpenLabelMaker();
			}catch{}
		}

		private void menuStrip_Unlock_Click(object sender, EventArgs e){
			menuUnlockBtn_Click(sender, e);
		}

		private void menuStrip_Settings_Account_Click(object sender, EventArgs e){
			// Sets settings as the current page, then opens the account sub-panel as its menu
			// entry would. The two menu items below do the same for their own sub-panels.
			Program.head.CurrentPage = 2;
			menuSettings_changeAccountBtn_Click(sender, e);
		}

		private void menuStrip_Settings_Password_Click(object sender, EventArgs e){
			Program.head.CurrentPage = 2;
			menuSettings_changePasswordBtn_Click(sender, e);
		}

		private void menuStrip_Settings_Startup_Click(object sender, EventArgs e){
			Program.head.CurrentPage = 2;
			menuSettings_StartupBtn_Click(sender, e);
		}

		private void menuStrip_Settings_Swiper_Click(object sender, EventArgs e){
			try{
				Program.head.server.RestartSwiperThreadMagTek();
			}catch{}
		}
		private void restartPrinterToolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				Program.head.SetChromePrinterWithClose();
			}
			catch { }
		}

		private void menuStrip_Exit_Exit_Click(object sender, EventArgs e){
			// Only opens the exit page, where the password is still required.
			Program.head.CurrentPage = 3;
		}

		private void menuStrip_Exit_Restart_Click(object sender, EventArgs e){
			try{
				Program.head.Reboot();
			}catch{}
		}

		private void menuStrip_Exit_Shutdown_Click(object sender, EventArgs e){
			try{
				Program.head.Shutdown();
			}catch{}
		}
		
		//Non-Appliabale
		private void MainForm_Load(object sender, EventArgs e){}
		
		/// <summary>
		/// May run off the UI thread, so it re-enters through BeginInvoke. The font collections are
		/// disposed before their CoTaskMem blocks are freed, because each collection reads its
		/// block. Both lists are then cleared, so a second Dispose has nothing left to free.
		/// </summary>
		protected override void Dispose(bool disposing){
			if(InvokeRequired){
				this.EndInvoke(
					this.BeginInvoke((MethodInvoker)delegate(){
						Dispose(disposing);
					})
				);
			}
			else{
				if(disposing && components != null){
					components.Dispose();
				}

				base.Dispose(disposing);

				foreach(System.Drawing.Text.PrivateFontCollection fonts in fontCollections){
					fonts.Dispose();
				}
				fontCollections.Clear();
				foreach(IntPtr font in fontMemory){
					Marshal.FreeCoTaskMem(font);
				}
				fontMemory.Clear();
			}
		}
	}
}
