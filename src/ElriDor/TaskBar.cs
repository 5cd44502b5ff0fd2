/*
 * Hides and restores the Windows taskbar and Start button through user32: the constructor looks up
 * both window handles once, and Show and Hide pass those stored handles to ShowWindow.
 */
using System.Runtime.InteropServices;
using Hotkeys;

namespace ElriDor
{
    class TaskBar
    {
        /// <summary>
        /// These are the ShowWindow command codes for hiding a window and for normal display.
        /// </summary>
        private const int SW_HIDE = 0;
        private const int SW_SHOW = 1;
 
        /// <summary>
        /// Both handles stay zero when FindWindow finds no match or throws, because the constructor
        /// swallows exceptions.
        /// </summary>
        int HandleTaskBar;
        int HandleStartButton;
 
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        static extern int FindWindow(string className, string windowText);
 
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        static extern int ShowWindow(int hwnd, int command);
 
        public TaskBar()
        {
            try
            {
                HandleTaskBar   = FindWindow("Shell_TrayWnd", "");
                HandleStartButton = FindWindow("Button", "Start");
            }
            catch
            {
            }
        }
 
        public void Show()
        {
            try
            {
                ShowWindow(this.HandleTaskBar, SW_SHOW);
                ShowWindow(this.HandleStartButton, SW_SHOW);
            }
            catch
            {
            }
        }
 
        public void Hide()
        {
            try
            {
                ShowWindow(this.HandleTaskBar, SW_HIDE);
                ShowWindow(this.HandleStartButton, SW_HIDE);
            }
            catch
            {
            }
        }
    }
}
