using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElriDor;
using Xunit;

namespace NewPOSMaster.Tests{
	//Printers, receipt, cash drawer and the offline window, against CUPS as .ci/run sets it up: the queues Thermal (the thermal printer's stand-in,
	//stubs/printer/thermal.py, writing to THERMAL_PRINTER_FILE) and Office
	[Collection("ElriDor")]
	public class ElriDorPrintingTests{
		static readonly string paper = Environment.GetEnvironmentVariable("THERMAL_PRINTER_FILE");

		static string Default(PosClient pos){
			pos.Send("GET_DEFAULT_PRINTER");
			return pos.Expect("GET_DEFAULT_PRINTER").data;
		}

		static void Run(string command, string arguments){
			Process.Start(new ProcessStartInfo(command, arguments){ UseShellExecute = false }).WaitForExit();
		}

		static byte[] TakePaper(int length){
			byte[] bytes = null;
			Window.WaitFor(() => File.Exists(paper) && (bytes = File.ReadAllBytes(paper)).Length >= length);
			File.Delete(paper);
			return bytes;
		}

		[Fact]
		public void PrintersAreListedAndTheDefaultIsSetForChrome(){
			string chrome = Path.Combine(Programs.Folder, "chrome");
			File.Copy("/bin/sleep", chrome, true);
			using(PosClient pos = new PosClient())
			using(Process running = Process.Start(chrome, "60")){
				pos.Send("PRINTERS_LIST");
				Assert.Equal(new[]{ "Office", "Thermal" }, pos.Expect("PRINTERS_LIST").data.Split('|').OrderBy(name => name));

				pos.Send("SET_DEFAULT_PRINTER", "Thermal");
				Assert.Equal("Thermal", Default(pos));
				pos.Send("SET_DEFAULT_PRINTER", "Office");
				Assert.Equal("Office", Default(pos));

				ElriDorFixture.TakeStubsLog();
				pos.Send("RESET_PRINTER");
				Assert.True(running.WaitForExit(10000));
				Window.WaitFor(() => ElriDorFixture.TakeStubsLog().Contains("chrome.exe --kiosk " + ElriDorFixture.Setting("frontUrl")));
				Window.Click("restartPrinterToolStripMenuItem");
				Window.WaitFor(() => ElriDorFixture.TakeStubsLog().Contains("chrome.exe --kiosk " + ElriDorFixture.Setting("frontUrl")));
			}
		}

		[Fact]
		public void TheReceiptGoesToTheThermalPrinterThroughTheWindowsBrowser(){
			using(PosClient pos = new PosClient()){
				pos.Send("SET_DEFAULT_PRINTER", "Office");
				Assert.Equal("Office", Default(pos));
				typeof(MainForm).GetField("printJob", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(Window.Form, false);

				pos.Send("PRINT_RECEIPT", "<html><body>Receipt</body></html>");

				Assert.Equal("Thermal", Default(pos));
				Assert.True((bool)Window.Field("printJob"));
			}
		}

		[Fact]
		public void TheCashDrawerOpensWithTheCodesOfTheMessageElseTheSettings(){
			File.Delete(paper);
			using(PosClient pos = new PosClient()){
				pos.Send("SET_DEFAULT_PRINTER", "Thermal");
				Assert.Equal("Thermal", Default(pos));

				pos.Send("OPEN_CASH_REGISTER");
				byte[] drawer = ElriDorFixture.Setting("cashDrawer").Split(',').Select(code => Convert.ToByte(code)).ToArray();
				Assert.Equal(drawer, TakePaper(drawer.Length));

				pos.Send("OPEN_CASH_REGISTER", "27, 112, 1, 60, 120");
				Assert.Equal(new byte[]{ 27, 112, 1, 60, 120 }, TakePaper(5));
			}
		}

		[Fact]
		public void AnOfflineThermalPrinterBringsUpTheOfflineWindow(){
			Run("cupsdisable", "Thermal");
			try{
				using(PosClient pos = new PosClient()){
					pos.Send("PRINTERS_LIST");
					Assert.Equal("Office", pos.Expect("PRINTERS_LIST").data);

					pos.Send("VERIFY_CONNECTED_PRINTER");
					Form offline = null;
					Window.WaitFor(() => (offline = Window.On(() => Application.OpenForms.OfType<PrinterOffline>().FirstOrDefault())) != null);
					offline.Invoke((MethodInvoker)offline.Close);

					Run("cupsenable", "Thermal");
					pos.Send("VERIFY_CONNECTED_PRINTER");
					pos.Send("GET_HELPID");
					pos.Expect("GET_HELPID");
					Assert.Empty(Window.On(() => Application.OpenForms.OfType<PrinterOffline>().ToArray()));
				}
			}finally{
				Run("cupsenable", "Thermal");
			}
		}
	}
}
