/*
 * Builds the main window's controls: a left icon menu, a bottom row of shortcut icons, a top menu
 * strip, a tray icon with its context menu, and several content panels of the same size stacked at
 * one spot. Every panel starts hidden. InitializeComponent only creates the controls, places them
 * and wires them to handlers in MainForm.cs, and which panel is visible is decided there at run
 * time. The controls created with the components container are disposed with it when the form is
 * disposed.
 */
namespace ElriDor{
	partial class MainForm{
		
		/// <summary>
		/// Owns the clock timer, the tray icon and the tray context menu created below.
		/// MainForm.Dispose disposes it, and disposing the NotifyIcon takes the icon out of the
		/// tray.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		#region Windows Form Designer generated code

		/// <summary>
		/// Starts init and suspends layout on each picture box, panel and strip, then sets their
		/// properties. It ends init and resumes layout in the same grouping, so no control lays
		/// itself out while it is only half configured.
		/// </summary>
		private void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.menuHomeBtn = new System.Windows.Forms.PictureBox();
			this.menuUnlockBtn = new System.Windows.Forms.PictureBox();
			this.menuSettingsBtn = new System.Windows.Forms.PictureBox();
			this.menuExitBtn = new System.Windows.Forms.PictureBox();
			this.menuDateBtn = new System.Windows.Forms.PictureBox();
			this.menuPrintersBtn = new System.Windows.Forms.PictureBox();
			this.menuNetworkBtn = new System.Windows.Forms.PictureBox();
			this.menuLabelBtn = new System.Windows.Forms.PictureBox();
			this.menuHome_homePanel = new System.Windows.Forms.Panel();
			this.menuHome_homePanel_ipTxt = new System.Windows.Forms.Label();
			this.menuHome_homePanel_accountTxt = new System.Windows.Forms.Label();
			this.menuHome_homePanel_helpIDTxt = new System.Windows.Forms.Label();
			this.menuHome_homePanel_locationName = new System.Windows.Forms.Label();
			this.menuHome_homePanel_companyTxt = new System.Windows.Forms.Label();
			this.menuHome_homePanel_StoreBtn = new System.Windows.Forms.PictureBox();
			this.menuHome_cloudBtn = new System.Windows.Forms.PictureBox();
			this.menuUnlock_unlockPanel = new System.Windows.Forms.Panel();
			this.menuUnlock_passwordTxt = new System.Windows.Forms.TextBox();
			this.menuUnlock_unlockBtn = new System.Windows.Forms.PictureBox();
			this.menuExit_secondPanel = new System.Windows.Forms.Panel();
			this.menuExit_exitBtn = new System.Windows.Forms.PictureBox();
			this.menuExit_passwordTxt = new System.Windows.Forms.TextBox();
			this.menuSettings_secondPanel_Default = new System.Windows.Forms.Panel();
			this.menuSettings_secondPanel_Default_iconBtn = new System.Windows.Forms.PictureBox();
			this.menuSettings_secondPanel_Default_desktopBtn = new System.Windows.Forms.PictureBox();
			this.menuSettings_secondPanel_01A = new System.Windows.Forms.Panel();
			this.menuSettings_secondPanel_01A_loginBtn = new System.Windows.Forms.PictureBox();
			this.menuSettings_secondPanel_01A_passwordTxt = new System.Windows.Forms.TextBox();
			this.menuSettings_secondPanel_01A_userTxt = new System.Windows.Forms.TextBox();
			this.menuSettings_secondPanel_01A_accountTxt = new System.Windows.Forms.TextBox();
			this.menuSettings_secondPanel_01B = new System.Windows.Forms.Panel();
			this.menuSettings_secondPanel_01B_filterTxt = new System.Windows.Forms.TextBox();
			this.menuSettings_secondPanel_01B_locationsBox = new System.Windows.Forms.ListBox();
			this.menuSettings_secondPanel_01B_saveBtn = new System.Windows.Forms.PictureBox();
			this.menuSettings_secondPanel_02 = new System.Windows.Forms.Panel();
			this.menuSettings_secondPanel_02_changeBtn = new System.Windows.Forms.PictureBox();
			this.menuSettings_secondPanel_02_new2Txt = new System.Windows.Forms.TextBox();
			this.menuSettings_secondPanel_02_new1Txt = new System.Windows.Forms.TextBox();
			this.menuSettings_secondPanel_02_oldTxt = new System.Windows.Forms.TextBox();
			this.menuSettings_secondPanel_03 = new System.Windows.Forms.Panel();
			this.menuSettings_secondPanel_03_lockBtn = new System.Windows.Forms.PictureBox();
			this.menuSettings_secondPanel_03_runBtn = new System.Windows.Forms.PictureBox();
			this.menuSettings_secondPanel_03_saveBtn = new System.Windows.Forms.PictureBox();
			this.menuSettings_secondPanel_03_passwordTxt = new System.Windows.Forms.TextBox();
			this.watchTxt = new System.Windows.Forms.Label();
			this.watchTimer = new System.Windows.Forms.Timer(this.components);
			this.conTxt = new System.Windows.Forms.Label();
			this.menuPanel = new System.Windows.Forms.Panel();
			this.trayMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.trayShow = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.trayFront = new System.Windows.Forms.ToolStripMenuItem();
			this.trayBack = new System.Windows.Forms.ToolStripMenuItem();
			this.trayLabels = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.trayUnlock = new System.Windows.Forms.ToolStripMenuItem();
			this.trayPrinters = new System.Windows.Forms.ToolStripMenuItem();
			this.traySettings = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.trayExit = new System.Windows.Forms.ToolStripMenuItem();
			this.printerBrowser = new System.Windows.Forms.WebBrowser();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.menuStrip_Home = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip_Home_Front = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip_Home_Cloud = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip_Home_Labels = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip_Unlock = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip_Settings = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip_Settings_Account = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip_Settings_Password = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip_Settings_Startup = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip_Settings_Swiper = new System.Windows.Forms.ToolStripMenuItem();
			this.restartPrinterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip_Exit_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip_Exit_Restart = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip_Exit_Shutdown = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSettings_changeAccountBtn = new System.Windows.Forms.PictureBox();
			this.menuSettings_changePasswordBtn = new System.Windows.Forms.PictureBox();
			this.menuSettings_StartupBtn = new System.Windows.Forms.PictureBox();
			this.menuExit_exitBtn2 = new System.Windows.Forms.PictureBox();
			this.menuExit_rebootBtn = new System.Windows.Forms.PictureBox();
			this.menuExit_shutdownBtn = new System.Windows.Forms.PictureBox();
			this.versionTxt = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.menuHomeBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuUnlockBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuSettingsBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuExitBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuDateBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuPrintersBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuNetworkBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuLabelBtn)).BeginInit();
			this.menuHome_homePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuHome_homePanel_StoreBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuHome_cloudBtn)).BeginInit();
			this.menuUnlock_unlockPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuUnlock_unlockBtn)).BeginInit();
			this.menuExit_secondPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuExit_exitBtn)).BeginInit();
			this.menuSettings_secondPanel_Default.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_Default_iconBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_Default_desktopBtn)).BeginInit();
			this.menuSettings_secondPanel_01A.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_01A_loginBtn)).BeginInit();
			this.menuSettings_secondPanel_01B.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_01B_saveBtn)).BeginInit();
			this.menuSettings_secondPanel_02.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_02_changeBtn)).BeginInit();
			this.menuSettings_secondPanel_03.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_03_lockBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_03_runBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_03_saveBtn)).BeginInit();
			this.menuPanel.SuspendLayout();
			this.trayMenuStrip.SuspendLayout();
			this.menuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_changeAccountBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_changePasswordBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_StartupBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuExit_exitBtn2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuExit_rebootBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuExit_shutdownBtn)).BeginInit();
			this.SuspendLayout();
			// 
			// menuHomeBtn
			// 
			this.menuHomeBtn.Cursor = System.Windows.Forms.Cursors.Default;
			this.menuHomeBtn.Location = new System.Drawing.Point(0, 0);
			this.menuHomeBtn.Name = "menuHomeBtn";
			this.menuHomeBtn.Size = new System.Drawing.Size(77, 65);
			this.menuHomeBtn.TabIndex = 0;
			this.menuHomeBtn.TabStop = false;
			this.menuHomeBtn.Click += new System.EventHandler(this.menuHomeBtn_Click);
			// 
			// menuUnlockBtn
			// 
			this.menuUnlockBtn.Cursor = System.Windows.Forms.Cursors.Default;
			this.menuUnlockBtn.Location = new System.Drawing.Point(0, 65);
			this.menuUnlockBtn.Name = "menuUnlockBtn";
			this.menuUnlockBtn.Size = new System.Drawing.Size(77, 68);
			this.menuUnlockBtn.TabIndex = 1;
			this.menuUnlockBtn.TabStop = false;
			this.menuUnlockBtn.Click += new System.EventHandler(this.menuUnlockBtn_Click);
			// 
			// menuSettingsBtn
			// 
			this.menuSettingsBtn.Cursor = System.Windows.Forms.Cursors.Default;
			this.menuSettingsBtn.Location = new System.Drawing.Point(0, 133);
			this.menuSettingsBtn.Name = "menuSettingsBtn";
			this.menuSettingsBtn.Size = new System.Drawing.Size(77, 72);
			this.menuSettingsBtn.TabIndex = 2;
			this.menuSettingsBtn.TabStop = false;
			this.menuSettingsBtn.Click += new System.EventHandler(this.menuSettingsBtn_Click);
			// 
			// menuExitBtn
			// 
			this.menuExitBtn.Cursor = System.Windows.Forms.Cursors.Default;
			this.menuExitBtn.Location = new System.Drawing.Point(0, 205);
			this.menuExitBtn.Name = "menuExitBtn";
			this.menuExitBtn.Size = new System.Drawing.Size(77, 70);
			this.menuExitBtn.TabIndex = 3;
			this.menuExitBtn.TabStop = false;
			this.menuExitBtn.Click += new System.EventHandler(this.menuExitBtn_Click);
			// 
			// menuDateBtn
			// 
			this.menuDateBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuDateBtn.Cursor = System.Windows.Forms.Cursors.Default;
			this.menuDateBtn.Location = new System.Drawing.Point(73, 567);
			this.menuDateBtn.Name = "menuDateBtn";
			this.menuDateBtn.Size = new System.Drawing.Size(74, 71);
			this.menuDateBtn.TabIndex = 4;
			this.menuDateBtn.TabStop = false;
			this.menuDateBtn.WaitOnLoad = true;
			this.menuDateBtn.Click += new System.EventHandler(this.menuDateBtn_Click);
			// 
			// menuPrintersBtn
			// 
			this.menuPrintersBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuPrintersBtn.Cursor = System.Windows.Forms.Cursors.Default;
			this.menuPrintersBtn.Location = new System.Drawing.Point(147, 567);
			this.menuPrintersBtn.Name = "menuPrintersBtn";
			this.menuPrintersBtn.Size = new System.Drawing.Size(70, 71);
			this.menuPrintersBtn.TabIndex = 5;
			this.menuPrintersBtn.TabStop = false;
			this.menuPrintersBtn.WaitOnLoad = true;
			this.menuPrintersBtn.Click += new System.EventHandler(this.menuPrintersBtn_Click);
			// 
			// menuNetworkBtn
			// 
			this.menuNetworkBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuNetworkBtn.Cursor = System.Windows.Forms.Cursors.Default;
			this.menuNetworkBtn.Location = new System.Drawing.Point(217, 567);
			this.menuNetworkBtn.Name = "menuNetworkBtn";
			this.menuNetworkBtn.Size = new System.Drawing.Size(73, 71);
			this.menuNetworkBtn.TabIndex = 6;
			this.menuNetworkBtn.TabStop = false;
			this.menuNetworkBtn.WaitOnLoad = true;
			this.menuNetworkBtn.Click += new System.EventHandler(this.menuNetworkBtn_Click);
			// 
			// menuLabelBtn
			// 
			this.menuLabelBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuLabelBtn.Cursor = System.Windows.Forms.Cursors.Default;
			this.menuLabelBtn.Location = new System.Drawing.Point(290, 567);
			this.menuLabelBtn.Name = "menuLabelBtn";
			this.menuLabelBtn.Size = new System.Drawing.Size(91, 71);
			this.menuLabelBtn.TabIndex = 22;
			this.menuLabelBtn.TabStop = false;
			this.menuLabelBtn.WaitOnLoad = true;
			this.menuLabelBtn.Click += new System.EventHandler(this.menuLabelBtn_Click);
			// 
			// menuHome_homePanel
			// 
			this.menuHome_homePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuHome_homePanel.BackgroundImage = ElriDor.Properties.Resources.Home_Screen;
			this.menuHome_homePanel.Controls.Add(this.menuHome_homePanel_ipTxt);
			this.menuHome_homePanel.Controls.Add(this.menuHome_homePanel_accountTxt);
			this.menuHome_homePanel.Controls.Add(this.menuHome_homePanel_helpIDTxt);
			this.menuHome_homePanel.Controls.Add(this.menuHome_homePanel_locationName);
			this.menuHome_homePanel.Controls.Add(this.menuHome_homePanel_companyTxt);
			this.menuHome_homePanel.Controls.Add(this.menuHome_homePanel_StoreBtn);
			this.menuHome_homePanel.Location = new System.Drawing.Point(430, 54);
			this.menuHome_homePanel.Name = "menuHome_homePanel";
			this.menuHome_homePanel.Size = new System.Drawing.Size(306, 305);
			this.menuHome_homePanel.TabIndex = 15;
			this.menuHome_homePanel.Visible = false;
			// 
			// menuHome_homePanel_ipTxt
			// 
			this.menuHome_homePanel_ipTxt.AutoSize = true;
			this.menuHome_homePanel_ipTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuHome_homePanel_ipTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuHome_homePanel_ipTxt.Location = new System.Drawing.Point(258, 140);
			this.menuHome_homePanel_ipTxt.Name = "menuHome_homePanel_ipTxt";
			this.menuHome_homePanel_ipTxt.Size = new System.Drawing.Size(35, 13);
			this.menuHome_homePanel_ipTxt.TabIndex = 4;
			this.menuHome_homePanel_ipTxt.Text = "label4";
			// 
			// menuHome_homePanel_accountTxt
			// 
			this.menuHome_homePanel_accountTxt.AutoSize = true;
			this.menuHome_homePanel_accountTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuHome_homePanel_accountTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuHome_homePanel_accountTxt.Location = new System.Drawing.Point(258, 111);
			this.menuHome_homePanel_accountTxt.Name = "menuHome_homePanel_accountTxt";
			this.menuHome_homePanel_accountTxt.Size = new System.Drawing.Size(35, 13);
			this.menuHome_homePanel_accountTxt.TabIndex = 3;
			this.menuHome_homePanel_accountTxt.Text = "label3";
			// 
			// menuHome_homePanel_helpIDTxt
			// 
			this.menuHome_homePanel_helpIDTxt.AutoSize = true;
			this.menuHome_homePanel_helpIDTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuHome_homePanel_helpIDTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuHome_homePanel_helpIDTxt.Location = new System.Drawing.Point(258, 75);
			this.menuHome_homePanel_helpIDTxt.Name = "menuHome_homePanel_helpIDTxt";
			this.menuHome_homePanel_helpIDTxt.Size = new System.Drawing.Size(35, 13);
			this.menuHome_homePanel_helpIDTxt.TabIndex = 2;
			this.menuHome_homePanel_helpIDTxt.Text = "label2";
			// 
			// menuHome_homePanel_locationName
			// 
			this.menuHome_homePanel_locationName.AutoSize = true;
			this.menuHome_homePanel_locationName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuHome_homePanel_locationName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuHome_homePanel_locationName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.menuHome_homePanel_locationName.Location = new System.Drawing.Point(119, 40);
			this.menuHome_homePanel_locationName.Name = "menuHome_homePanel_locationName";
			this.menuHome_homePanel_locationName.Size = new System.Drawing.Size(35, 13);
			this.menuHome_homePanel_locationName.TabIndex = 5;
			this.menuHome_homePanel_locationName.Text = "label1";
			// 
			// menuHome_homePanel_companyTxt
			// 
			this.menuHome_homePanel_companyTxt.AutoSize = true;
			this.menuHome_homePanel_companyTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuHome_homePanel_companyTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuHome_homePanel_companyTxt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.menuHome_homePanel_companyTxt.Location = new System.Drawing.Point(119, 13);
			this.menuHome_homePanel_companyTxt.Name = "menuHome_homePanel_companyTxt";
			this.menuHome_homePanel_companyTxt.Size = new System.Drawing.Size(35, 13);
			this.menuHome_homePanel_companyTxt.TabIndex = 1;
			this.menuHome_homePanel_companyTxt.Text = "label1";
			// 
			// menuHome_homePanel_StoreBtn
			// 
			this.menuHome_homePanel_StoreBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuHome_homePanel_StoreBtn.Location = new System.Drawing.Point(106, 257);
			this.menuHome_homePanel_StoreBtn.Name = "menuHome_homePanel_StoreBtn";
			this.menuHome_homePanel_StoreBtn.Size = new System.Drawing.Size(131, 45);
			this.menuHome_homePanel_StoreBtn.TabIndex = 0;
			this.menuHome_homePanel_StoreBtn.TabStop = false;
			this.menuHome_homePanel_StoreBtn.Click += new System.EventHandler(this.menuHome_homePanel_StoreBtn_Click);
			// 
			// menuHome_cloudBtn
			// 
			this.menuHome_cloudBtn.Image = ElriDor.Properties.Resources.Home_Cloud;
			this.menuHome_cloudBtn.Location = new System.Drawing.Point(148, 312);
			this.menuHome_cloudBtn.Name = "menuHome_cloudBtn";
			this.menuHome_cloudBtn.Size = new System.Drawing.Size(160, 45);
			this.menuHome_cloudBtn.TabIndex = 16;
			this.menuHome_cloudBtn.TabStop = false;
			this.menuHome_cloudBtn.Visible = false;
			this.menuHome_cloudBtn.Click += new System.EventHandler(this.menuHome_cloudBtn_Click);
			// 
			// menuUnlock_unlockPanel
			// 
			this.menuUnlock_unlockPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuUnlock_unlockPanel.BackgroundImage = ElriDor.Properties.Resources.Unlock_Screen;
			this.menuUnlock_unlockPanel.Controls.Add(this.menuUnlock_passwordTxt);
			this.menuUnlock_unlockPanel.Controls.Add(this.menuUnlock_unlockBtn);
			this.menuUnlock_unlockPanel.Location = new System.Drawing.Point(381, 24);
			this.menuUnlock_unlockPanel.Name = "menuUnlock_unlockPanel";
			this.menuUnlock_unlockPanel.Size = new System.Drawing.Size(419, 614);
			this.menuUnlock_unlockPanel.TabIndex = 7;
			this.menuUnlock_unlockPanel.Visible = false;
			// 
			// menuUnlock_passwordTxt
			// 
			this.menuUnlock_passwordTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.menuUnlock_passwordTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuUnlock_passwordTxt.Location = new System.Drawing.Point(43, 143);
			this.menuUnlock_passwordTxt.Name = "menuUnlock_passwordTxt";
			this.menuUnlock_passwordTxt.Size = new System.Drawing.Size(320, 31);
			this.menuUnlock_passwordTxt.TabIndex = 1;
			this.menuUnlock_passwordTxt.UseSystemPasswordChar = true;
			this.menuUnlock_passwordTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menuUnlock_passwordTxt_KeyDown);
			// 
			// menuUnlock_unlockBtn
			// 
			this.menuUnlock_unlockBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuUnlock_unlockBtn.Location = new System.Drawing.Point(138, 204);
			this.menuUnlock_unlockBtn.Name = "menuUnlock_unlockBtn";
			this.menuUnlock_unlockBtn.Size = new System.Drawing.Size(131, 44);
			this.menuUnlock_unlockBtn.TabIndex = 0;
			this.menuUnlock_unlockBtn.TabStop = false;
			this.menuUnlock_unlockBtn.Click += new System.EventHandler(this.menuUnlock_unlockBtn_Click);
			// 
			// menuExit_secondPanel
			// 
			this.menuExit_secondPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuExit_secondPanel.BackgroundImage = ElriDor.Properties.Resources.Exit_Screen;
			this.menuExit_secondPanel.Controls.Add(this.menuExit_exitBtn);
			this.menuExit_secondPanel.Controls.Add(this.menuExit_passwordTxt);
			this.menuExit_secondPanel.Location = new System.Drawing.Point(381, 24);
			this.menuExit_secondPanel.Name = "menuExit_secondPanel";
			this.menuExit_secondPanel.Size = new System.Drawing.Size(419, 614);
			this.menuExit_secondPanel.TabIndex = 9;
			this.menuExit_secondPanel.Visible = false;
			// 
			// menuExit_exitBtn
			// 
			this.menuExit_exitBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuExit_exitBtn.Location = new System.Drawing.Point(119, 143);
			this.menuExit_exitBtn.Name = "menuExit_exitBtn";
			this.menuExit_exitBtn.Size = new System.Drawing.Size(145, 43);
			this.menuExit_exitBtn.TabIndex = 1;
			this.menuExit_exitBtn.TabStop = false;
			this.menuExit_exitBtn.Click += new System.EventHandler(this.menuExit_exitBtn_Click);
			// 
			// menuExit_passwordTxt
			// 
			this.menuExit_passwordTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.menuExit_passwordTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuExit_passwordTxt.Location = new System.Drawing.Point(46, 94);
			this.menuExit_passwordTxt.Name = "menuExit_passwordTxt";
			this.menuExit_passwordTxt.Size = new System.Drawing.Size(306, 31);
			this.menuExit_passwordTxt.TabIndex = 0;
			this.menuExit_passwordTxt.UseSystemPasswordChar = true;
			this.menuExit_passwordTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menuExit_passwordTxt_KeyDown);
			// 
			// menuSettings_secondPanel_Default
			// 
			this.menuSettings_secondPanel_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuSettings_secondPanel_Default.BackgroundImage = ElriDor.Properties.Resources.Settings_Screen_Default;
			this.menuSettings_secondPanel_Default.Controls.Add(this.menuSettings_secondPanel_Default_iconBtn);
			this.menuSettings_secondPanel_Default.Controls.Add(this.menuSettings_secondPanel_Default_desktopBtn);
			this.menuSettings_secondPanel_Default.Location = new System.Drawing.Point(381, 24);
			this.menuSettings_secondPanel_Default.Name = "menuSettings_secondPanel_Default";
			this.menuSettings_secondPanel_Default.Size = new System.Drawing.Size(419, 614);
			this.menuSettings_secondPanel_Default.TabIndex = 10;
			this.menuSettings_secondPanel_Default.Visible = false;
			// 
			// menuSettings_secondPanel_Default_iconBtn
			// 
			this.menuSettings_secondPanel_Default_iconBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuSettings_secondPanel_Default_iconBtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.menuSettings_secondPanel_Default_iconBtn.Location = new System.Drawing.Point(240, 578);
			this.menuSettings_secondPanel_Default_iconBtn.Name = "menuSettings_secondPanel_Default_iconBtn";
			this.menuSettings_secondPanel_Default_iconBtn.Size = new System.Drawing.Size(82, 15);
			this.menuSettings_secondPanel_Default_iconBtn.TabIndex = 1;
			this.menuSettings_secondPanel_Default_iconBtn.TabStop = false;
			this.menuSettings_secondPanel_Default_iconBtn.Click += new System.EventHandler(this.menuSettings_secondPanel_Default_iconBtn_Click);
			// 
			// menuSettings_secondPanel_Default_desktopBtn
			// 
			this.menuSettings_secondPanel_Default_desktopBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuSettings_secondPanel_Default_desktopBtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.menuSettings_secondPanel_Default_desktopBtn.Location = new System.Drawing.Point(95, 578);
			this.menuSettings_secondPanel_Default_desktopBtn.Name = "menuSettings_secondPanel_Default_desktopBtn";
			this.menuSettings_secondPanel_Default_desktopBtn.Size = new System.Drawing.Size(136, 15);
			this.menuSettings_secondPanel_Default_desktopBtn.TabIndex = 0;
			this.menuSettings_secondPanel_Default_desktopBtn.TabStop = false;
			this.menuSettings_secondPanel_Default_desktopBtn.Click += new System.EventHandler(this.menuSettings_secondPanel_Default_desktopBtn_Click);
			// 
			// menuSettings_secondPanel_01A
			// 
			this.menuSettings_secondPanel_01A.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuSettings_secondPanel_01A.BackgroundImage = ElriDor.Properties.Resources.Settings_Screen_01A;
			this.menuSettings_secondPanel_01A.Controls.Add(this.menuSettings_secondPanel_01A_loginBtn);
			this.menuSettings_secondPanel_01A.Controls.Add(this.menuSettings_secondPanel_01A_passwordTxt);
			this.menuSettings_secondPanel_01A.Controls.Add(this.menuSettings_secondPanel_01A_userTxt);
			this.menuSettings_secondPanel_01A.Controls.Add(this.menuSettings_secondPanel_01A_accountTxt);
			this.menuSettings_secondPanel_01A.Location = new System.Drawing.Point(381, 24);
			this.menuSettings_secondPanel_01A.Name = "menuSettings_secondPanel_01A";
			this.menuSettings_secondPanel_01A.Size = new System.Drawing.Size(419, 614);
			this.menuSettings_secondPanel_01A.TabIndex = 11;
			this.menuSettings_secondPanel_01A.Visible = false;
			// 
			// menuSettings_secondPanel_01A_loginBtn
			// 
			this.menuSettings_secondPanel_01A_loginBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuSettings_secondPanel_01A_loginBtn.Location = new System.Drawing.Point(90, 349);
			this.menuSettings_secondPanel_01A_loginBtn.Name = "menuSettings_secondPanel_01A_loginBtn";
			this.menuSettings_secondPanel_01A_loginBtn.Size = new System.Drawing.Size(252, 43);
			this.menuSettings_secondPanel_01A_loginBtn.TabIndex = 3;
			this.menuSettings_secondPanel_01A_loginBtn.TabStop = false;
			this.menuSettings_secondPanel_01A_loginBtn.Click += new System.EventHandler(this.menuSettings_secondPanel_01A_loginBtn_Click);
			// 
			// menuSettings_secondPanel_01A_passwordTxt
			// 
			this.menuSettings_secondPanel_01A_passwordTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.menuSettings_secondPanel_01A_passwordTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuSettings_secondPanel_01A_passwordTxt.Location = new System.Drawing.Point(57, 298);
			this.menuSettings_secondPanel_01A_passwordTxt.Name = "menuSettings_secondPanel_01A_passwordTxt";
			this.menuSettings_secondPanel_01A_passwordTxt.Size = new System.Drawing.Size(306, 31);
			this.menuSettings_secondPanel_01A_passwordTxt.TabIndex = 2;
			this.menuSettings_secondPanel_01A_passwordTxt.UseSystemPasswordChar = true;
			this.menuSettings_secondPanel_01A_passwordTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menuSettings_secondPanel_01A_passwordTxt_KeyDown);
			// 
			// menuSettings_secondPanel_01A_userTxt
			// 
			this.menuSettings_secondPanel_01A_userTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.menuSettings_secondPanel_01A_userTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuSettings_secondPanel_01A_userTxt.Location = new System.Drawing.Point(57, 225);
			this.menuSettings_secondPanel_01A_userTxt.Name = "menuSettings_secondPanel_01A_userTxt";
			this.menuSettings_secondPanel_01A_userTxt.Size = new System.Drawing.Size(306, 31);
			this.menuSettings_secondPanel_01A_userTxt.TabIndex = 1;
			this.menuSettings_secondPanel_01A_userTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menuSettings_secondPanel_01A_userTxt_KeyDown);
			// 
			// menuSettings_secondPanel_01A_accountTxt
			// 
			this.menuSettings_secondPanel_01A_accountTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.menuSettings_secondPanel_01A_accountTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuSettings_secondPanel_01A_accountTxt.Location = new System.Drawing.Point(57, 151);
			this.menuSettings_secondPanel_01A_accountTxt.Name = "menuSettings_secondPanel_01A_accountTxt";
			this.menuSettings_secondPanel_01A_accountTxt.Size = new System.Drawing.Size(306, 31);
			this.menuSettings_secondPanel_01A_accountTxt.TabIndex = 0;
			this.menuSettings_secondPanel_01A_accountTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menuSettings_secondPanel_01A_accountTxt_KeyDown);
			// 
			// menuSettings_secondPanel_01B
			// 
			this.menuSettings_secondPanel_01B.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuSettings_secondPanel_01B.BackgroundImage = ElriDor.Properties.Resources.Settings_Screen_01B;
			this.menuSettings_secondPanel_01B.Controls.Add(this.menuSettings_secondPanel_01B_filterTxt);
			this.menuSettings_secondPanel_01B.Controls.Add(this.menuSettings_secondPanel_01B_locationsBox);
			this.menuSettings_secondPanel_01B.Controls.Add(this.menuSettings_secondPanel_01B_saveBtn);
			this.menuSettings_secondPanel_01B.Location = new System.Drawing.Point(381, 24);
			this.menuSettings_secondPanel_01B.Name = "menuSettings_secondPanel_01B";
			this.menuSettings_secondPanel_01B.Size = new System.Drawing.Size(419, 614);
			this.menuSettings_secondPanel_01B.TabIndex = 12;
			this.menuSettings_secondPanel_01B.Visible = false;
			// 
			// menuSettings_secondPanel_01B_filterTxt
			// 
			this.menuSettings_secondPanel_01B_filterTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.menuSettings_secondPanel_01B_filterTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuSettings_secondPanel_01B_filterTxt.Location = new System.Drawing.Point(56, 146);
			this.menuSettings_secondPanel_01B_filterTxt.Name = "menuSettings_secondPanel_01B_filterTxt";
			this.menuSettings_secondPanel_01B_filterTxt.Size = new System.Drawing.Size(306, 31);
			this.menuSettings_secondPanel_01B_filterTxt.TabIndex = 2;
			this.menuSettings_secondPanel_01B_filterTxt.TextChanged += new System.EventHandler(this.menuSettings_secondPanel_01B_filterTxt_TextChanged);
			// 
			// menuSettings_secondPanel_01B_locationsBox
			// 
			this.menuSettings_secondPanel_01B_locationsBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuSettings_secondPanel_01B_locationsBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuSettings_secondPanel_01B_locationsBox.FormattingEnabled = true;
			this.menuSettings_secondPanel_01B_locationsBox.ItemHeight = 29;
			this.menuSettings_secondPanel_01B_locationsBox.Location = new System.Drawing.Point(54, 200);
			this.menuSettings_secondPanel_01B_locationsBox.Margin = new System.Windows.Forms.Padding(20);
			this.menuSettings_secondPanel_01B_locationsBox.Name = "menuSettings_secondPanel_01B_locationsBox";
			this.menuSettings_secondPanel_01B_locationsBox.Size = new System.Drawing.Size(310, 207);
			this.menuSettings_secondPanel_01B_locationsBox.TabIndex = 1;
			// 
			// menuSettings_secondPanel_01B_saveBtn
			// 
			this.menuSettings_secondPanel_01B_saveBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuSettings_secondPanel_01B_saveBtn.Location = new System.Drawing.Point(81, 419);
			this.menuSettings_secondPanel_01B_saveBtn.Name = "menuSettings_secondPanel_01B_saveBtn";
			this.menuSettings_secondPanel_01B_saveBtn.Size = new System.Drawing.Size(252, 44);
			this.menuSettings_secondPanel_01B_saveBtn.TabIndex = 0;
			this.menuSettings_secondPanel_01B_saveBtn.TabStop = false;
			this.menuSettings_secondPanel_01B_saveBtn.Click += new System.EventHandler(this.menuSettings_secondPanel_01B_saveBtn_Click);
			// 
			// menuSettings_secondPanel_02
			// 
			this.menuSettings_secondPanel_02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuSettings_secondPanel_02.BackgroundImage = ElriDor.Properties.Resources.Settings_Screen_02;
			this.menuSettings_secondPanel_02.Controls.Add(this.menuSettings_secondPanel_02_changeBtn);
			this.menuSettings_secondPanel_02.Controls.Add(this.menuSettings_secondPanel_02_new2Txt);
			this.menuSettings_secondPanel_02.Controls.Add(this.menuSettings_secondPanel_02_new1Txt);
			this.menuSettings_secondPanel_02.Controls.Add(this.menuSettings_secondPanel_02_oldTxt);
			this.menuSettings_secondPanel_02.Location = new System.Drawing.Point(381, 24);
			this.menuSettings_secondPanel_02.Name = "menuSettings_secondPanel_02";
			this.menuSettings_secondPanel_02.Size = new System.Drawing.Size(419, 614);
			this.menuSettings_secondPanel_02.TabIndex = 13;
			this.menuSettings_secondPanel_02.Visible = false;
			// 
			// menuSettings_secondPanel_02_changeBtn
			// 
			this.menuSettings_secondPanel_02_changeBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuSettings_secondPanel_02_changeBtn.Location = new System.Drawing.Point(90, 349);
			this.menuSettings_secondPanel_02_changeBtn.Name = "menuSettings_secondPanel_02_changeBtn";
			this.menuSettings_secondPanel_02_changeBtn.Size = new System.Drawing.Size(252, 43);
			this.menuSettings_secondPanel_02_changeBtn.TabIndex = 3;
			this.menuSettings_secondPanel_02_changeBtn.TabStop = false;
			this.menuSettings_secondPanel_02_changeBtn.Click += new System.EventHandler(this.menuSettings_secondPanel_02_changeBtn_Click);
			// 
			// menuSettings_secondPanel_02_new2Txt
			// 
			this.menuSettings_secondPanel_02_new2Txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.menuSettings_secondPanel_02_new2Txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuSettings_secondPanel_02_new2Txt.Location = new System.Drawing.Point(57, 298);
			this.menuSettings_secondPanel_02_new2Txt.Name = "menuSettings_secondPanel_02_new2Txt";
			this.menuSettings_secondPanel_02_new2Txt.Size = new System.Drawing.Size(306, 31);
			this.menuSettings_secondPanel_02_new2Txt.TabIndex = 2;
			this.menuSettings_secondPanel_02_new2Txt.UseSystemPasswordChar = true;
			this.menuSettings_secondPanel_02_new2Txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menuSettings_secondPanel_02_new2Txt_KeyDown);
			// 
			// menuSettings_secondPanel_02_new1Txt
			// 
			this.menuSettings_secondPanel_02_new1Txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.menuSettings_secondPanel_02_new1Txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuSettings_secondPanel_02_new1Txt.Location = new System.Drawing.Point(57, 225);
			this.menuSettings_secondPanel_02_new1Txt.Name = "menuSettings_secondPanel_02_new1Txt";
			this.menuSettings_secondPanel_02_new1Txt.Size = new System.Drawing.Size(306, 31);
			this.menuSettings_secondPanel_02_new1Txt.TabIndex = 1;
			this.menuSettings_secondPanel_02_new1Txt.UseSystemPasswordChar = true;
			this.menuSettings_secondPanel_02_new1Txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menuSettings_secondPanel_02_new1Txt_KeyDown);
			// 
			// menuSettings_secondPanel_02_oldTxt
			// 
			this.menuSettings_secondPanel_02_oldTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.menuSettings_secondPanel_02_oldTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuSettings_secondPanel_02_oldTxt.Location = new System.Drawing.Point(57, 151);
			this.menuSettings_secondPanel_02_oldTxt.Name = "menuSettings_secondPanel_02_oldTxt";
			this.menuSettings_secondPanel_02_oldTxt.Size = new System.Drawing.Size(306, 31);
			this.menuSettings_secondPanel_02_oldTxt.TabIndex = 0;
			this.menuSettings_secondPanel_02_oldTxt.UseSystemPasswordChar = true;
			this.menuSettings_secondPanel_02_oldTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menuSettings_secondPanel_02_oldTxt_KeyDown);
			// 
			// menuSettings_secondPanel_03
			// 
			this.menuSettings_secondPanel_03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuSettings_secondPanel_03.BackgroundImage = ElriDor.Properties.Resources.Settings_Screen_03;
			this.menuSettings_secondPanel_03.Controls.Add(this.menuSettings_secondPanel_03_lockBtn);
			this.menuSettings_secondPanel_03.Controls.Add(this.menuSettings_secondPanel_03_runBtn);
			this.menuSettings_secondPanel_03.Controls.Add(this.menuSettings_secondPanel_03_saveBtn);
			this.menuSettings_secondPanel_03.Controls.Add(this.menuSettings_secondPanel_03_passwordTxt);
			this.menuSettings_secondPanel_03.Location = new System.Drawing.Point(381, 24);
			this.menuSettings_secondPanel_03.Name = "menuSettings_secondPanel_03";
			this.menuSettings_secondPanel_03.Size = new System.Drawing.Size(419, 614);
			this.menuSettings_secondPanel_03.TabIndex = 14;
			this.menuSettings_secondPanel_03.Visible = false;
			// 
			// menuSettings_secondPanel_03_lockBtn
			// 
			this.menuSettings_secondPanel_03_lockBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.menuSettings_secondPanel_03_lockBtn.BackgroundImage = ElriDor.Properties.Resources.On_Button;
			this.menuSettings_secondPanel_03_lockBtn.Location = new System.Drawing.Point(231, 157);
			this.menuSettings_secondPanel_03_lockBtn.Name = "menuSettings_secondPanel_03_lockBtn";
			this.menuSettings_secondPanel_03_lockBtn.Size = new System.Drawing.Size(55, 35);
			this.menuSettings_secondPanel_03_lockBtn.TabIndex = 3;
			this.menuSettings_secondPanel_03_lockBtn.TabStop = false;
			this.menuSettings_secondPanel_03_lockBtn.Click += new System.EventHandler(this.menuSettings_secondPanel_03_lockBtn_Click);
			// 
			// menuSettings_secondPanel_03_runBtn
			// 
			this.menuSettings_secondPanel_03_runBtn.BackgroundImage = ElriDor.Properties.Resources.On_Button;
			this.menuSettings_secondPanel_03_runBtn.Location = new System.Drawing.Point(231, 115);
			this.menuSettings_secondPanel_03_runBtn.Name = "menuSettings_secondPanel_03_runBtn";
			this.menuSettings_secondPanel_03_runBtn.Size = new System.Drawing.Size(55, 35);
			this.menuSettings_secondPanel_03_runBtn.TabIndex = 2;
			this.menuSettings_secondPanel_03_runBtn.TabStop = false;
			this.menuSettings_secondPanel_03_runBtn.Click += new System.EventHandler(this.menuSettings_secondPanel_03_runBtn_Click);
			// 
			// menuSettings_secondPanel_03_saveBtn
			// 
			this.menuSettings_secondPanel_03_saveBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuSettings_secondPanel_03_saveBtn.Location = new System.Drawing.Point(132, 317);
			this.menuSettings_secondPanel_03_saveBtn.Name = "menuSettings_secondPanel_03_saveBtn";
			this.menuSettings_secondPanel_03_saveBtn.Size = new System.Drawing.Size(145, 44);
			this.menuSettings_secondPanel_03_saveBtn.TabIndex = 1;
			this.menuSettings_secondPanel_03_saveBtn.TabStop = false;
			this.menuSettings_secondPanel_03_saveBtn.Click += new System.EventHandler(this.menuSettings_secondPanel_03_saveBtn_Click);
			// 
			// menuSettings_secondPanel_03_passwordTxt
			// 
			this.menuSettings_secondPanel_03_passwordTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.menuSettings_secondPanel_03_passwordTxt.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.menuSettings_secondPanel_03_passwordTxt.Location = new System.Drawing.Point(51, 260);
			this.menuSettings_secondPanel_03_passwordTxt.Name = "menuSettings_secondPanel_03_passwordTxt";
			this.menuSettings_secondPanel_03_passwordTxt.Size = new System.Drawing.Size(306, 31);
			this.menuSettings_secondPanel_03_passwordTxt.TabIndex = 0;
			this.menuSettings_secondPanel_03_passwordTxt.UseSystemPasswordChar = true;
			this.menuSettings_secondPanel_03_passwordTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menuSettings_secondPanel_03_passwordTxt_KeyDown);
			// 
			// watchTxt
			// 
			this.watchTxt.AutoSize = true;
			this.watchTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.watchTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.watchTxt.Location = new System.Drawing.Point(392, 29);
			this.watchTxt.Name = "watchTxt";
			this.watchTxt.Size = new System.Drawing.Size(39, 13);
			this.watchTxt.TabIndex = 17;
			this.watchTxt.Text = "Watch";
			// 
			// watchTimer
			// 
			this.watchTimer.Enabled = true;
			this.watchTimer.Interval = 1000;
			this.watchTimer.Tick += new System.EventHandler(this.watchTimer_Tick);
			// 
			// conTxt
			// 
			this.conTxt.AutoSize = true;
			this.conTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.conTxt.Location = new System.Drawing.Point(395, 614);
			this.conTxt.Name = "conTxt";
			this.conTxt.Size = new System.Drawing.Size(46, 13);
			this.conTxt.TabIndex = 18;
			this.conTxt.Text = "CON #0";
			// 
			// menuPanel
			// 
			this.menuPanel.BackColor = System.Drawing.Color.Transparent;
			this.menuPanel.BackgroundImage = ElriDor.Properties.Resources.Menu1_Home;
			this.menuPanel.Controls.Add(this.menuExitBtn);
			this.menuPanel.Controls.Add(this.menuSettingsBtn);
			this.menuPanel.Controls.Add(this.menuUnlockBtn);
			this.menuPanel.Controls.Add(this.menuHomeBtn);
			this.menuPanel.Location = new System.Drawing.Point(0, 24);
			this.menuPanel.Name = "menuPanel";
			this.menuPanel.Size = new System.Drawing.Size(77, 275);
			this.menuPanel.TabIndex = 19;
			// 
			// trayIcon
			// 
			this.trayIcon.ContextMenuStrip = this.trayMenuStrip;
			this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
			this.trayIcon.Text = "ElriDor";
			this.trayIcon.Visible = true;
			this.trayIcon.DoubleClick += new System.EventHandler(this.trayIcon_DoubleClick);
			// 
			// trayMenuStrip
			// 
			this.trayMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayShow,
            this.toolStripSeparator3,
            this.trayFront,
            this.trayBack,
            this.trayLabels,
            this.toolStripSeparator1,
            this.trayUnlock,
            this.trayPrinters,
            this.traySettings,
            this.toolStripSeparator2,
            this.trayExit});
			this.trayMenuStrip.Name = "trayMenuStrip";
			this.trayMenuStrip.Size = new System.Drawing.Size(197, 198);
			// 
			// trayShow
			// 
			this.trayShow.Name = "trayShow";
			this.trayShow.Size = new System.Drawing.Size(196, 22);
			this.trayShow.Text = "Show";
			this.trayShow.Click += new System.EventHandler(this.trayShow_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(193, 6);
			// 
			// trayFront
			// 
			this.trayFront.Name = "trayFront";
			this.trayFront.Size = new System.Drawing.Size(196, 22);
			this.trayFront.Text = "Aisle View / Cashier";
			this.trayFront.Click += new System.EventHandler(this.trayFront_Click);
			// 
			// trayBack
			// 
			this.trayBack.Name = "trayBack";
			this.trayBack.Size = new System.Drawing.Size(196, 22);
			this.trayBack.Text = "Cloud / Back Office";
			this.trayBack.Click += new System.EventHandler(this.trayBack_Click);
			// 
			// trayLabels
			// 
			this.trayLabels.Name = "trayLabels";
			this.trayLabels.Size = new System.Drawing.Size(196, 22);
			this.trayLabels.Text = "Label Maker";
			this.trayLabels.Click += new System.EventHandler(this.trayLabels_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(193, 6);
			// 
			// trayUnlock
			// 
			this.trayUnlock.Name = "trayUnlock";
			this.trayUnlock.Size = new System.Drawing.Size(196, 22);
			this.trayUnlock.Text = "Unlock";
			this.trayUnlock.Click += new System.EventHandler(this.trayUnlock_Click);
			// 
			// trayPrinters
			// 
			this.trayPrinters.Name = "trayPrinters";
			this.trayPrinters.Size = new System.Drawing.Size(196, 22);
			this.trayPrinters.Text = "Printers";
			this.trayPrinters.Click += new System.EventHandler(this.trayPrinters_Click);
			// 
			// traySettings
			// 
			this.traySettings.Name = "traySettings";
			this.traySettings.Size = new System.Drawing.Size(196, 22);
			this.traySettings.Text = "Settings";
			this.traySettings.Click += new System.EventHandler(this.traySettings_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(193, 6);
			// 
			// trayExit
			// 
			this.trayExit.Name = "trayExit";
			this.trayExit.Size = new System.Drawing.Size(196, 22);
			this.trayExit.Text = "Exit";
			this.trayExit.Click += new System.EventHandler(this.trayExit_Click);
			// 
			// printerBrowser
			// 
			this.printerBrowser.Location = new System.Drawing.Point(12, 10);
			this.printerBrowser.Margin = new System.Windows.Forms.Padding(100, 10, 100, 10);
			this.printerBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.printerBrowser.Name = "printerBrowser";
			this.printerBrowser.ScriptErrorsSuppressed = true;
			this.printerBrowser.ScrollBarsEnabled = false;
			this.printerBrowser.Size = new System.Drawing.Size(49, 39);
			this.printerBrowser.TabIndex = 22;
			this.printerBrowser.WebBrowserShortcutsEnabled = false;
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStrip_Home,
            this.menuStrip_Unlock,
            this.menuStrip_Settings,
            this.restartPrinterToolStripMenuItem,
            this.menuStrip_Exit});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(800, 24);
			this.menuStrip.TabIndex = 23;
			this.menuStrip.Text = "menuStrip1";
			// 
			// menuStrip_Home
			// 
			this.menuStrip_Home.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStrip_Home_Front,
            this.menuStrip_Home_Cloud,
            this.menuStrip_Home_Labels});
			this.menuStrip_Home.Name = "menuStrip_Home";
			this.menuStrip_Home.Size = new System.Drawing.Size(65, 20);
			this.menuStrip_Home.Text = "Home";
			// 
			// menuStrip_Home_Front
			// 
			this.menuStrip_Home_Front.Name = "menuStrip_Home_Front";
			this.menuStrip_Home_Front.Size = new System.Drawing.Size(183, 22);
			this.menuStrip_Home_Front.Text = "Aisle View / Cashier";
			this.menuStrip_Home_Front.Click += new System.EventHandler(this.menuStrip_Home_Front_Click);
			// 
			// menuStrip_Home_Cloud
			// 
			this.menuStrip_Home_Cloud.Name = "menuStrip_Home_Cloud";
			this.menuStrip_Home_Cloud.Size = new System.Drawing.Size(183, 22);
			this.menuStrip_Home_Cloud.Text = "Cloud / Back Office";
			this.menuStrip_Home_Cloud.Click += new System.EventHandler(this.menuStrip_Home_Cloud_Click);
			// 
			// menuStrip_Home_Labels
			// 
			this.menuStrip_Home_Labels.Name = "menuStrip_Home_Labels";
			this.menuStrip_Home_Labels.Size = new System.Drawing.Size(183, 22);
			this.menuStrip_Home_Labels.Text = "Label Maker";
			this.menuStrip_Home_Labels.Click += new System.EventHandler(this.menuStrip_Home_Labels_Click);
			// 
			// menuStrip_Unlock
			// 
			this.menuStrip_Unlock.Name = "menuStrip_Unlock";
			this.menuStrip_Unlock.Size = new System.Drawing.Size(61, 20);
			this.menuStrip_Unlock.Text = "Unlock";
			this.menuStrip_Unlock.Click += new System.EventHandler(this.menuStrip_Unlock_Click);
			// 
			// menuStrip_Settings
			// 
			this.menuStrip_Settings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStrip_Settings_Account,
            this.menuStrip_Settings_Password,
            this.menuStrip_Settings_Startup,
            this.menuStrip_Settings_Swiper});
			this.menuStrip_Settings.Name = "menuStrip_Settings";
			this.menuStrip_Settings.Size = new System.Drawing.Size(61, 20);
			this.menuStrip_Settings.Text = "Settings";
			// 
			// menuStrip_Settings_Account
			// 
			this.menuStrip_Settings_Account.Name = "menuStrip_Settings_Account";
			this.menuStrip_Settings_Account.Size = new System.Drawing.Size(109, 22);
			this.menuStrip_Settings_Account.Text = "Account";
			this.menuStrip_Settings_Account.Click += new System.EventHandler(this.menuStrip_Settings_Account_Click);
			// 
			// menuStrip_Settings_Password
			// 
			this.menuStrip_Settings_Password.Name = "menuStrip_Settings_Password";
			this.menuStrip_Settings_Password.Size = new System.Drawing.Size(109, 22);
			this.menuStrip_Settings_Password.Text = "Password";
			this.menuStrip_Settings_Password.Click += new System.EventHandler(this.menuStrip_Settings_Password_Click);
			// 
			// menuStrip_Settings_Startup
			// 
			this.menuStrip_Settings_Startup.Name = "menuStrip_Settings_Startup";
			this.menuStrip_Settings_Startup.Size = new System.Drawing.Size(109, 22);
			this.menuStrip_Settings_Startup.Text = "Startup";
			this.menuStrip_Settings_Startup.Click += new System.EventHandler(this.menuStrip_Settings_Startup_Click);
			// 
			// menuStrip_Settings_Swiper
			// 
			this.menuStrip_Settings_Swiper.Name = "menuStrip_Settings_Swiper";
			this.menuStrip_Settings_Swiper.Size = new System.Drawing.Size(109, 22);
			this.menuStrip_Settings_Swiper.Text = "Swiper";
			this.menuStrip_Settings_Swiper.Click += new System.EventHandler(this.menuStrip_Settings_Swiper_Click);
			// 
			// restartPrinterToolStripMenuItem
			// 
			this.restartPrinterToolStripMenuItem.Name = "restartPrinterToolStripMenuItem";
			this.restartPrinterToolStripMenuItem.Size = new System.Drawing.Size(98, 20);
			this.restartPrinterToolStripMenuItem.Text = "Restart Printer";
			this.restartPrinterToolStripMenuItem.Visible = false;
			this.restartPrinterToolStripMenuItem.Click += new System.EventHandler(this.restartPrinterToolStripMenuItem_Click);
			// 
			// menuStrip_Exit
			// 
			this.menuStrip_Exit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStrip_Exit_Exit,
            this.menuStrip_Exit_Restart,
            this.menuStrip_Exit_Shutdown});
			this.menuStrip_Exit.Name = "menuStrip_Exit";
			this.menuStrip_Exit.Size = new System.Drawing.Size(38, 20);
			this.menuStrip_Exit.Text = "Exit";
			// 
			// menuStrip_Exit_Exit
			// 
			this.menuStrip_Exit_Exit.Name = "menuStrip_Exit_Exit";
			this.menuStrip_Exit_Exit.Size = new System.Drawing.Size(132, 22);
			this.menuStrip_Exit_Exit.Text = "Exit";
			this.menuStrip_Exit_Exit.Click += new System.EventHandler(this.menuStrip_Exit_Exit_Click);
			// 
			// menuStrip_Exit_Restart
			// 
			this.menuStrip_Exit_Restart.Name = "menuStrip_Exit_Restart";
			this.menuStrip_Exit_Restart.Size = new System.Drawing.Size(132, 22);
			this.menuStrip_Exit_Restart.Text = "Reboot";
			this.menuStrip_Exit_Restart.Click += new System.EventHandler(this.menuStrip_Exit_Restart_Click);
			// 
			// menuStrip_Exit_Shutdown
			// 
			this.menuStrip_Exit_Shutdown.Name = "menuStrip_Exit_Shutdown";
			this.menuStrip_Exit_Shutdown.Size = new System.Drawing.Size(132, 22);
			this.menuStrip_Exit_Shutdown.Text = "Shutdown";
			this.menuStrip_Exit_Shutdown.Click += new System.EventHandler(this.menuStrip_Exit_Shutdown_Click);
			// 
			// menuSettings_changeAccountBtn
			// 
			this.menuSettings_changeAccountBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuSettings_changeAccountBtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.menuSettings_changeAccountBtn.Location = new System.Drawing.Point(218, 61);
			this.menuSettings_changeAccountBtn.Name = "menuSettings_changeAccountBtn";
			this.menuSettings_changeAccountBtn.Size = new System.Drawing.Size(125, 17);
			this.menuSettings_changeAccountBtn.TabIndex = 29;
			this.menuSettings_changeAccountBtn.TabStop = false;
			this.menuSettings_changeAccountBtn.Visible = false;
			this.menuSettings_changeAccountBtn.Click += new System.EventHandler(this.menuSettings_changeAccountBtn_Click);
			// 
			// menuSettings_changePasswordBtn
			// 
			this.menuSettings_changePasswordBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuSettings_changePasswordBtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.menuSettings_changePasswordBtn.Location = new System.Drawing.Point(97, 156);
			this.menuSettings_changePasswordBtn.Name = "menuSettings_changePasswordBtn";
			this.menuSettings_changePasswordBtn.Size = new System.Drawing.Size(246, 17);
			this.menuSettings_changePasswordBtn.TabIndex = 30;
			this.menuSettings_changePasswordBtn.TabStop = false;
			this.menuSettings_changePasswordBtn.Visible = false;
			this.menuSettings_changePasswordBtn.Click += new System.EventHandler(this.menuSettings_changePasswordBtn_Click);
			// 
			// menuSettings_StartupBtn
			// 
			this.menuSettings_StartupBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuSettings_StartupBtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.menuSettings_StartupBtn.Location = new System.Drawing.Point(122, 251);
			this.menuSettings_StartupBtn.Name = "menuSettings_StartupBtn";
			this.menuSettings_StartupBtn.Size = new System.Drawing.Size(221, 19);
			this.menuSettings_StartupBtn.TabIndex = 31;
			this.menuSettings_StartupBtn.TabStop = false;
			this.menuSettings_StartupBtn.Visible = false;
			this.menuSettings_StartupBtn.Click += new System.EventHandler(this.menuSettings_StartupBtn_Click);
			// 
			// menuExit_exitBtn2
			// 
			this.menuExit_exitBtn2.BackColor = System.Drawing.Color.Transparent;
			this.menuExit_exitBtn2.Location = new System.Drawing.Point(218, 61);
			this.menuExit_exitBtn2.Name = "menuExit_exitBtn2";
			this.menuExit_exitBtn2.Size = new System.Drawing.Size(78, 21);
			this.menuExit_exitBtn2.TabIndex = 31;
			this.menuExit_exitBtn2.TabStop = false;
			this.menuExit_exitBtn2.Visible = false;
			this.menuExit_exitBtn2.Click += new System.EventHandler(this.menuExit_exitBtn2_Click);
			// 
			// menuExit_rebootBtn
			// 
			this.menuExit_rebootBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuExit_rebootBtn.Location = new System.Drawing.Point(300, 61);
			this.menuExit_rebootBtn.Name = "menuExit_rebootBtn";
			this.menuExit_rebootBtn.Size = new System.Drawing.Size(82, 21);
			this.menuExit_rebootBtn.TabIndex = 32;
			this.menuExit_rebootBtn.TabStop = false;
			this.menuExit_rebootBtn.Visible = false;
			this.menuExit_rebootBtn.Click += new System.EventHandler(this.menuExit_rebootBtn_Click);
			// 
			// menuExit_shutdownBtn
			// 
			this.menuExit_shutdownBtn.BackColor = System.Drawing.Color.Transparent;
			this.menuExit_shutdownBtn.Location = new System.Drawing.Point(382, 61);
			this.menuExit_shutdownBtn.Name = "menuExit_shutdownBtn";
			this.menuExit_shutdownBtn.Size = new System.Drawing.Size(125, 21);
			this.menuExit_shutdownBtn.TabIndex = 33;
			this.menuExit_shutdownBtn.TabStop = false;
			this.menuExit_shutdownBtn.Visible = false;
			this.menuExit_shutdownBtn.Click += new System.EventHandler(this.menuExit_shutdownBtn_Click);
			// 
			// versionTxt
			// 
			this.versionTxt.AutoSize = true;
			this.versionTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.versionTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.versionTxt.Location = new System.Drawing.Point(382, 598);
			this.versionTxt.Name = "versionTxt";
			this.versionTxt.Size = new System.Drawing.Size(58, 13);
			this.versionTxt.TabIndex = 35;
			this.versionTxt.Text = "Version: 0";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.BackgroundImage = ElriDor.Properties.Resources.Background;
			this.ClientSize = new System.Drawing.Size(800, 639);
			this.Controls.Add(this.versionTxt);
			this.Controls.Add(this.conTxt);
			this.Controls.Add(this.watchTxt);
			this.Controls.Add(this.menuPanel);
			this.Controls.Add(this.menuLabelBtn);
			this.Controls.Add(this.menuNetworkBtn);
			this.Controls.Add(this.menuPrintersBtn);
			this.Controls.Add(this.menuDateBtn);
			this.Controls.Add(this.printerBrowser);
			this.Controls.Add(this.menuStrip);
			this.Controls.Add(this.menuHome_cloudBtn);
			this.Controls.Add(this.menuHome_homePanel);
			this.Controls.Add(this.menuUnlock_unlockPanel);
			this.Controls.Add(this.menuSettings_secondPanel_01B);
			this.Controls.Add(this.menuSettings_secondPanel_02);
			this.Controls.Add(this.menuSettings_secondPanel_03);
			this.Controls.Add(this.menuSettings_secondPanel_01A);
			this.Controls.Add(this.menuSettings_secondPanel_Default);
			this.Controls.Add(this.menuSettings_changeAccountBtn);
			this.Controls.Add(this.menuExit_shutdownBtn);
			this.Controls.Add(this.menuExit_rebootBtn);
			this.Controls.Add(this.menuExit_exitBtn2);
			this.Controls.Add(this.menuSettings_changePasswordBtn);
			this.Controls.Add(this.menuSettings_StartupBtn);
			this.Controls.Add(this.menuExit_secondPanel);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(0);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.Opacity = 0.99D;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ElriDor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.menuHomeBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuUnlockBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuSettingsBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuExitBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuDateBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuPrintersBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuNetworkBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuLabelBtn)).EndInit();
			this.menuHome_homePanel.ResumeLayout(false);
			this.menuHome_homePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuHome_homePanel_StoreBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuHome_cloudBtn)).EndInit();
			this.menuUnlock_unlockPanel.ResumeLayout(false);
			this.menuUnlock_unlockPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuUnlock_unlockBtn)).EndInit();
			this.menuExit_secondPanel.ResumeLayout(false);
			this.menuExit_secondPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuExit_exitBtn)).EndInit();
			this.menuSettings_secondPanel_Default.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_Default_iconBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_Default_desktopBtn)).EndInit();
			this.menuSettings_secondPanel_01A.ResumeLayout(false);
			this.menuSettings_secondPanel_01A.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_01A_loginBtn)).EndInit();
			this.menuSettings_secondPanel_01B.ResumeLayout(false);
			this.menuSettings_secondPanel_01B.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_01B_saveBtn)).EndInit();
			this.menuSettings_secondPanel_02.ResumeLayout(false);
			this.menuSettings_secondPanel_02.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_02_changeBtn)).EndInit();
			this.menuSettings_secondPanel_03.ResumeLayout(false);
			this.menuSettings_secondPanel_03.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_03_lockBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_03_runBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_secondPanel_03_saveBtn)).EndInit();
			this.menuPanel.ResumeLayout(false);
			this.trayMenuStrip.ResumeLayout(false);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_changeAccountBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_changePasswordBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuSettings_StartupBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuExit_exitBtn2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuExit_rebootBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuExit_shutdownBtn)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Left menu icons, each switching page in MainForm.cs. They are stacked inside menuPanel
		/// at y 0, 65, 133 and 205 with heights 65, 68, 72 and 70, so each starts where the one
		/// above ends.
		/// </summary>
		private System.Windows.Forms.PictureBox menuHomeBtn;
		private System.Windows.Forms.PictureBox menuUnlockBtn;
		private System.Windows.Forms.PictureBox menuSettingsBtn;
		private System.Windows.Forms.PictureBox menuExitBtn;
		/// <summary>
		/// Bottom row at y 567 with transparent backgrounds, so the form background image shows
		/// through behind the icons.
		/// </summary>
		private System.Windows.Forms.PictureBox menuDateBtn;
		private System.Windows.Forms.PictureBox menuPrintersBtn;
		private System.Windows.Forms.PictureBox menuNetworkBtn;
		private System.Windows.Forms.PictureBox menuLabelBtn;
		/// <summary>
		/// Home page content: UpdateData fills the five labels and moves them, and the panel also
		/// holds the store button. The cloud button sits on the form itself, outside this panel.
		/// </summary>
		private System.Windows.Forms.Panel menuHome_homePanel;
		private System.Windows.Forms.PictureBox menuHome_cloudBtn;
		private System.Windows.Forms.PictureBox menuHome_homePanel_StoreBtn;
		private System.Windows.Forms.PictureBox menuUnlock_unlockBtn;
		private System.Windows.Forms.TextBox menuUnlock_passwordTxt;
		/// <summary>
		/// The unlock, exit and settings panels all sit at (381, 24) with size 419 by 614, so only
		/// the visible one is seen. ResetForm hides them all before a page shows its own panel.
		/// </summary>
		private System.Windows.Forms.Panel menuUnlock_unlockPanel;
		private System.Windows.Forms.Panel menuExit_secondPanel;
		private System.Windows.Forms.TextBox menuExit_passwordTxt;
		private System.Windows.Forms.PictureBox menuExit_exitBtn;
		private System.Windows.Forms.Panel menuSettings_secondPanel_Default;
		private System.Windows.Forms.PictureBox menuSettings_secondPanel_Default_desktopBtn;
		private System.Windows.Forms.PictureBox menuSettings_secondPanel_Default_iconBtn;
		private System.Windows.Forms.Panel menuSettings_secondPanel_01A;
		private System.Windows.Forms.TextBox menuSettings_secondPanel_01A_accountTxt;
		private System.Windows.Forms.TextBox menuSettings_secondPanel_01A_passwordTxt;
		private System.Windows.Forms.TextBox menuSettings_secondPanel_01A_userTxt;
		private System.Windows.Forms.PictureBox menuSettings_secondPanel_01A_loginBtn;
		private System.Windows.Forms.Panel menuSettings_secondPanel_01B;
		private System.Windows.Forms.Panel menuSettings_secondPanel_02;
		private System.Windows.Forms.TextBox menuSettings_secondPanel_02_oldTxt;
		private System.Windows.Forms.TextBox menuSettings_secondPanel_02_new2Txt;
		private System.Windows.Forms.TextBox menuSettings_secondPanel_02_new1Txt;
		private System.Windows.Forms.PictureBox menuSettings_secondPanel_02_changeBtn;
		private System.Windows.Forms.Panel menuSettings_secondPanel_03;
		private System.Windows.Forms.TextBox menuSettings_secondPanel_03_passwordTxt;
		private System.Windows.Forms.PictureBox menuSettings_secondPanel_03_saveBtn;
		private System.Windows.Forms.PictureBox menuSettings_secondPanel_03_runBtn;
		private System.Windows.Forms.PictureBox menuSettings_secondPanel_03_lockBtn;
		private System.Windows.Forms.PictureBox menuSettings_secondPanel_01B_saveBtn;
		private System.Windows.Forms.ListBox menuSettings_secondPanel_01B_locationsBox;
		private System.Windows.Forms.Label menuHome_homePanel_ipTxt;
		private System.Windows.Forms.Label menuHome_homePanel_accountTxt;
		private System.Windows.Forms.Label menuHome_homePanel_helpIDTxt;
		private System.Windows.Forms.Label menuHome_homePanel_locationName;
		private System.Windows.Forms.Label menuHome_homePanel_companyTxt;
		private System.Windows.Forms.Label watchTxt;
		/// <summary>
		/// Enabled at design time with a 1000 ms interval, so the clock label refreshes each second
		/// from the moment the form is built.
		/// </summary>
		private System.Windows.Forms.Timer watchTimer;
		private System.Windows.Forms.Label conTxt;
		private System.Windows.Forms.Panel menuPanel;
		/// <summary>
		/// Visible from construction, so the tray entry is there while the form itself stays
		/// hidden. A double-click or the context menu brings the form forward.
		/// </summary>
		private System.Windows.Forms.NotifyIcon trayIcon;
		private System.Windows.Forms.ContextMenuStrip trayMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem trayFront;
		private System.Windows.Forms.ToolStripMenuItem trayBack;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem trayUnlock;
		private System.Windows.Forms.ToolStripMenuItem trayPrinters;
		private System.Windows.Forms.ToolStripMenuItem traySettings;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem trayExit;
		private System.Windows.Forms.ToolStripMenuItem trayShow;
		private System.Windows.Forms.ToolStripMenuItem trayLabels;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.TextBox menuSettings_secondPanel_01B_filterTxt;
		/// <summary>
		/// Kept at 49 by 39 near the top-left corner. Print loads HTML into it and prints when the
		/// document completes.
		/// </summary>
		private System.Windows.Forms.WebBrowser printerBrowser;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem menuStrip_Home;
		private System.Windows.Forms.ToolStripMenuItem menuStrip_Home_Front;
		private System.Windows.Forms.ToolStripMenuItem menuStrip_Home_Cloud;
		private System.Windows.Forms.ToolStripMenuItem menuStrip_Home_Labels;
		private System.Windows.Forms.ToolStripMenuItem menuStrip_Unlock;
		private System.Windows.Forms.ToolStripMenuItem menuStrip_Settings;
		private System.Windows.Forms.ToolStripMenuItem menuStrip_Settings_Account;
		private System.Windows.Forms.ToolStripMenuItem menuStrip_Settings_Password;
		private System.Windows.Forms.ToolStripMenuItem menuStrip_Settings_Startup;
		private System.Windows.Forms.ToolStripMenuItem menuStrip_Settings_Swiper;
		private System.Windows.Forms.ToolStripMenuItem menuStrip_Exit;
		private System.Windows.Forms.ToolStripMenuItem menuStrip_Exit_Exit;
		private System.Windows.Forms.ToolStripMenuItem menuStrip_Exit_Restart;
		private System.Windows.Forms.ToolStripMenuItem menuStrip_Exit_Shutdown;
		/// <summary>
		/// Settings sub-menu and exit buttons placed directly on the form rather than in a panel.
		/// SetPage shows the three that belong to its page, and ResetForm hides all six.
		/// </summary>
		private System.Windows.Forms.PictureBox menuSettings_changeAccountBtn;
		private System.Windows.Forms.PictureBox menuSettings_changePasswordBtn;
		private System.Windows.Forms.PictureBox menuSettings_StartupBtn;
		private System.Windows.Forms.PictureBox menuExit_exitBtn2;
		private System.Windows.Forms.PictureBox menuExit_rebootBtn;
		private System.Windows.Forms.PictureBox menuExit_shutdownBtn;
		private System.Windows.Forms.Label versionTxt;
		private System.Windows.Forms.ToolStripMenuItem restartPrinterToolStripMenuItem;
	}
}
