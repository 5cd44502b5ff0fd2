using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ElriDor;
using Microsoft.Win32;
using WebSocketSharp;
using Xunit;

namespace NewPOSMaster.Tests{
	//ElriDor, started once in the test process as Program.Main starts it, with the stand-ins of stubs/ on PATH
	public class ElriDorFixture : IDisposable{
		public const int HelpID = 123456789;
		public static readonly string Ini = Path.Combine(Programs.Folder, "settings.ini");
		public static readonly string StubsLog = Path.Combine(Programs.Folder, "stubs.log");
		public static readonly string Swipes = Path.Combine(Programs.Folder, "swipes.txt");
		public static readonly string Pen = Path.Combine(Programs.Folder, "pen.txt");

		public ElriDorFixture(){
			File.Copy(Path.Combine(Programs.Root, "src/ElriDor/settings.ini"), Ini, true);
			File.Delete(StubsLog);
			using(RegistryKey teamViewer = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\TeamViewer")){
				teamViewer.SetValue("ClientID", HelpID);
			}
			Environment.SetEnvironmentVariable("PATH", Path.Combine(Programs.Root, "stubs", "bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
			Environment.SetEnvironmentVariable("STUBS_LOG", StubsLog);
			Environment.SetEnvironmentVariable("MAGTEK_SWIPE_FILE", Swipes);
			Environment.SetEnvironmentVariable("SIGPLUS_POINTS_FILE", Pen);

			Thread ui = new Thread(delegate(){
				typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.IsBackground = true;
			ui.Start();
			Window.WaitFor(() => Program.head?.server != null && Window.Form.IsHandleCreated && Listening(Program.head.port));
		}

		//Disposed on its own thread: from the finalizer, the form would wait for a message loop that has ended
		public void Dispose(){
			Window.Form.Invoke((MethodInvoker)Window.Form.Dispose);
			Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\TeamViewer", false);
		}

		public static bool Listening(string port){
			try{
				new TcpClient("127.0.0.1", int.Parse(port)).Close();
				return true;
			}catch(SocketException){
				return false;
			}
		}

		public static string Setting(string key){
			return File.ReadLines(Ini).First(line => line.StartsWith(key + "=")).Substring(key.Length + 1);
		}

		//What the stand-ins were asked since the last call (whole lines: the file is only read, while they append to it)
		static long stubsLogRead;

		public static string TakeStubsLog(){
			byte[] log = File.Exists(StubsLog) ? File.ReadAllBytes(StubsLog) : new byte[0];
			long end = Array.LastIndexOf(log, (byte)'\n') + 1;
			string lines = end > stubsLogRead ? System.Text.Encoding.UTF8.GetString(log, (int)stubsLogRead, (int)(end - stubsLogRead)) : "";
			stubsLogRead = Math.Max(stubsLogRead, end);
			return lines;
		}
	}

	[CollectionDefinition("ElriDor")]
	public class ElriDorCollection : ICollectionFixture<ElriDorFixture>{
	}

	//The window, driven on its own thread the way its user drives it
	static class Window{
		public static MainForm Form{
			get{ return Program.head.form; }
		}

		public static T On<T>(Func<T> read){
			return (T)Form.Invoke(read);
		}

		public static object Field(string name){
			return typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		public static string Text(string control){
			return On(() => ((Control)Field(control)).Text);
		}

		public static bool Shows(string control){
			return On(() => ((Control)Field(control)).Visible);
		}

		//A click on a button, a menu item or the tray icon, through the handler that the designer joined to it
		public static void Click(string name, bool wait = true){
			object target = Field(name);
			MethodInvoker click = delegate(){
				if(target is ToolStripItem){
					((ToolStripItem)target).PerformClick();
				}else{
					target.GetType().GetMethod(target is NotifyIcon ? "OnDoubleClick" : "OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[]{ EventArgs.Empty });
				}
			};
			if(wait){
				Form.Invoke(click);
			}else{
				Form.BeginInvoke(click);
			}
		}

		public static void Type(string textBox, string text){
			Form.Invoke((MethodInvoker)delegate(){
				((Control)Field(textBox)).Text = text;
			});
		}

		//Answers the file dialog that is up with that file
		public static void ChooseFile(string path){
			Form dialog = null;
			WaitFor(() => (dialog = On(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm"))) != null);
			Thread.Sleep(1000); //Mono's dialog makes the thumbnails of the folder it shows first: closing it before they are done deadlocks
			object fileDialog = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic).GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
			dialog.Invoke((MethodInvoker)delegate(){
				((Control)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fileDialog)).Text = path;
				((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fileDialog)).PerformClick();
			});
		}

		//The text of the message box that is up, which is then closed
		public static string TakeMessage(){
			Form box = null;
			WaitFor(() => (box = On(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"))) != null);
			string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
			box.Invoke((MethodInvoker)box.Close);
			return text;
		}

		public static void WaitFor(Func<bool> condition, int seconds = 10){
			for(int i = 0; !condition(); i++){
				if(i == seconds * 10){
					throw new TimeoutException();
				}
				Thread.Sleep(100);
			}
		}
	}

	//The web POS: a WebSocket client of ElriDor's server, from the front store's page unless another origin is given
	class PosClient : IDisposable{
		readonly WebSocket socket;
		readonly BlockingCollection<Reply> replies = new BlockingCollection<Reply>();

		public PosClient(string port = null, string origin = null){
			socket = new WebSocket("ws://localhost:" + (port ?? Program.head.port));
			socket.Origin = origin ?? new Uri(ElriDorFixture.Setting("frontUrl")).GetLeftPart(UriPartial.Authority);
			socket.OnMessage += (sender, e) => replies.Add(JsonReply(e.Data));
			socket.Connect();
		}

		public void Send(string action, string data = "", string section = "", string key = "", string value = ""){
			socket.Send("{\"action\":\"" + action + "\",\"data\":\"" + data + "\",\"section\":\"" + section + "\",\"key\":\"" + key + "\",\"value\":\"" + value + "\"}");
		}

		//The next message of that action (and data); the ones before it are passed over
		public Reply Expect(string action, string data = null){
			Reply reply;
			while(replies.TryTake(out reply, 10000)){
				if(reply.action == action && (data == null || reply.data == data)){
					return reply;
				}
			}
			throw new TimeoutException("no " + action);
		}

		public void Dispose(){
			socket.Close();
		}

		static Reply JsonReply(string json){
			using(MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(json))){
				return (Reply)new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(Reply)).ReadObject(ms);
			}
		}
	}

	//ElriDor as a process of its own, from a copy of its build output with a port and settings of its own
	class ElriDorProcess : IDisposable{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "ElriDor-" + Guid.NewGuid().ToString("N"));
		public readonly string Port = "8190";
		public readonly Process Process;

		public ElriDorProcess(string autolock = "0"){
			Directory.CreateDirectory(Folder);
			foreach(string file in Directory.GetFiles(Path.Combine(Programs.Root, "src/ElriDor/bin/Debug/net48"))){
				File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
			}
			string settings = File.ReadAllText(ElriDorFixture.Ini);
			settings = Regex.Replace(settings, "^port=.*$", "port=" + Port, RegexOptions.Multiline);
			settings = Regex.Replace(settings, "^autolock=.*$", "autolock=" + autolock, RegexOptions.Multiline);
			File.WriteAllText(Path.Combine(Folder, "settings.ini"), settings);

			Process = Process.Start(new ProcessStartInfo("mono", Path.Combine(Folder, "ElriDor.exe")){ UseShellExecute = false });
			Window.WaitFor(() => ElriDorFixture.Listening(Port));
		}

		public void Dispose(){
			if(!Process.HasExited){
				Process.Kill();
			}
			Process.WaitForExit();
			Directory.Delete(Folder, true);
		}
	}

	[DataContract]
	class Reply{
		[DataMember] public string action;
		[DataMember] public string data;
		[DataMember] public string track1;
		[DataMember] public string track2;
	}
}
