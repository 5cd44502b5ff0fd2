using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriDor{
	public class PrinterOffline : Form{
		public PrinterOffline(){
			Label messageTxt = new Label();
			Button closeBtn = new Button();

			messageTxt.Text = "The receipt printer is offline!\nCheck that it is on and connected.";
			messageTxt.Font = new Font(messageTxt.Font.FontFamily, 14);
			messageTxt.TextAlign = ContentAlignment.MiddleCenter;
			messageTxt.Dock = DockStyle.Fill;

			closeBtn.Text = "OK";
			closeBtn.Dock = DockStyle.Bottom;
			closeBtn.Height = 40;
			closeBtn.Click += delegate(object sender, EventArgs e){
				Close();
			};

			Controls.Add(messageTxt);
			Controls.Add(closeBtn);

			Text = "Printer offline";
			ClientSize = new Size(420, 160);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			TopMost = true;
		}
	}
}
