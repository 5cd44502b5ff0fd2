using System.Threading;

namespace ElriDor{
	partial class ServerServices{
		//MagTek USB HID swiper: its events reach SwiperThreadMagTek_CardDataChanged / _CardDataError while the port is open
		private void SwiperThreadMagTek(){
			try{
				magTek = new ctlUSBHID.USBHID();
				magTek.CardDataChanged += SwiperThreadMagTek_CardDataChanged;
				magTek.CardDataError += SwiperThreadMagTek_CardDataError;
				magTek.PortOpen = true;

				while(this.swiperFlagMagTek){
					Thread.Sleep(1000);
				}

				magTek.PortOpen = false;
			}catch{}
		}
	}
}
