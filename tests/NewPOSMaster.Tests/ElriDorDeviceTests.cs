using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using ElriDor;
using Xunit;

namespace NewPOSMaster.Tests{
	//The card swiper and the signature pad: their stand-ins read the files that the fixture names in MAGTEK_SWIPE_FILE and SIGPLUS_POINTS_FILE
	[Collection("ElriDor")]
	public class ElriDorDeviceTests{
		const string track1 = "%B4111111111111111^DOE/JOHN^2512101?";
		const string track2 = ";4111111111111111=2512101?";

		static void Swipe(PosClient pos){
			File.AppendAllText(ElriDorFixture.Swipes, track1 + "|" + track2 + "\n");
			Reply swipe = pos.Expect("cardswipe");
			Assert.Equal(track1, swipe.track1);
			Assert.Equal(track2, swipe.track2);
		}

		//The swiper's thread is started again: wait for the new one to open the port
		static void Restarted(Thread before){
			Window.WaitFor(() => Program.head.server.swiperThreadMagTek != before && Program.head.server.swiperThreadMagTek.IsAlive);
			Thread.Sleep(500);
		}

		[Fact]
		public void SwipesReachEveryClientAndTheSwiperRestarts(){
			using(PosClient pos = new PosClient(), other = new PosClient()){
				Swipe(pos);
				Assert.Equal(track2, other.Expect("cardswipe").track2);

				File.AppendAllText(ElriDorFixture.Swipes, "not a card\n");
				pos.Expect("swipe_error");

				Thread before = Program.head.server.swiperThreadMagTek;
				pos.Send("RESTART_MAGTEK_SWIPER");
				Restarted(before);
				Swipe(pos);

				before = Program.head.server.swiperThreadMagTek;
				Window.Click("menuStrip_Settings_Swiper");
				Restarted(before);
				Swipe(pos);

				System.Timers.Timer every4Minutes = (System.Timers.Timer)typeof(ServerServices).GetField("swiperRestart", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
				Assert.Equal(240000, every4Minutes.Interval);
				before = Program.head.server.swiperThreadMagTek;
				every4Minutes.AutoReset = false;
				every4Minutes.Interval = 100;
				Restarted(before);
				every4Minutes.AutoReset = true;
				every4Minutes.Interval = 240000;
				every4Minutes.Start();
				Swipe(pos);
			}
		}

		static int Ink(Reply image){
			if(image.data == ""){
				return 0;
			}
			using(Bitmap jpeg = new Bitmap(new MemoryStream(Convert.FromBase64String(image.data)))){
				Assert.Equal(new Size(600, 200), jpeg.Size);
				int dark = 0;
				for(int x = 0; x < jpeg.Width; x++){
					for(int y = 0; y < jpeg.Height; y++){
						dark += jpeg.GetPixel(x, y).GetBrightness() < 0.5 ? 1 : 0;
					}
				}
				return dark;
			}
		}

		[Fact]
		public void TheSignatureComesAsAJpegOfThePenStrokes(){
			using(PosClient pos = new PosClient()){
				pos.Send("SIGPLUS_START");
				pos.Expect("SIGPLUS_START_OK");
				File.AppendAllText(ElriDorFixture.Pen, "100,50 200,150 300,50\n");

				pos.Send("SIGPLUS_SEND");

				Assert.True(Ink(pos.Expect("SIGPLUS_IMAGE")) > 500);
			}
		}

		[Fact]
		public void ClearingOrStoppingTheTabletLeavesNoSignature(){
			using(PosClient pos = new PosClient()){
				pos.Send("SIGPLUS_START");
				pos.Expect("SIGPLUS_START_OK");
				File.AppendAllText(ElriDorFixture.Pen, "100,50 200,150\n");
				pos.Send("SIGPLUS_CLEAR");
				pos.Expect("SIGPLUS_IMAGE_ON_CLEAR");
				pos.Send("SIGPLUS_SEND");
				Assert.Equal(0, Ink(pos.Expect("SIGPLUS_IMAGE")));

				pos.Send("SIGPLUS_START");
				pos.Expect("SIGPLUS_START_OK");
				pos.Send("SIGPLUS_STOP");
				pos.Send("GET_HELPID");
				pos.Expect("GET_HELPID");
				File.AppendAllText(ElriDorFixture.Pen, "100,50 200,150\n");
				pos.Send("SIGPLUS_SEND");
				Assert.Equal(0, Ink(pos.Expect("SIGPLUS_IMAGE")));
			}
		}
	}
}
