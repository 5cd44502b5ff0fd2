using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Hotkeys{
	public class GlobalHotkey{
		[DllImport("user32.dll")]
		private static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

		int modifier;
		int key;
		IntPtr hWnd;
		int id;

		public GlobalHotkey(int modifier, Keys key, Form form){
			this.modifier = modifier;
			this.key = (int)key;
			this.hWnd = form.Handle;
			this.id = GetHashCode();
		}

		//The form receives WM_HOTKEY in its WndProc
		public bool Register(){
			return RegisterHotKey(hWnd, id, modifier, key);
		}
	}
}
