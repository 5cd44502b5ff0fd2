using System;
using System.Windows.Forms;

namespace ElriDor{
	static class Program{
		public static Head head;

		[STAThread]
		static void Main(){
			head = new Head();
			new MainForm();
			head.server = new ServerServices();

			//No main form: the window starts hidden, the tray icon is the way in
			Application.Run();
		}
	}
}
