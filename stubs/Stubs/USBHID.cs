// Stand-in for ctlUSBHID, the interop of MagTek's USB HID swipe reader control (MTUSBHIDSwipe.ocx), a device:
// the members ElriDor calls. A swipe is a line "track1|track2" appended to the file named by MAGTEK_SWIPE_FILE;
// while the port is open, each new line raises CardDataChanged, and a line that is not two tracks raises CardDataError.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace ctlUSBHID
{
    public class USBHID
    {
        public event Action CardDataChanged;
        public event Action CardDataError;

        private readonly string swipeFile = Environment.GetEnvironmentVariable("MAGTEK_SWIPE_FILE");
        private string track1 = "";
        private string track2 = "";
        private long position;
        private Timer reader;

        public bool PortOpen
        {
            get { return reader != null; }
            set
            {
                if (value && reader == null)
                {
                    position = File.Exists(swipeFile) ? new FileInfo(swipeFile).Length : 0;
                    reader = new Timer(ReadSwipes, null, 100, 100);
                }
                else if (!value && reader != null)
                {
                    reader.Dispose();
                    reader = null;
                }
            }
        }

        public string GetTrack(ref short trackNumber)
        {
            return trackNumber == 1 ? track1 : trackNumber == 2 ? track2 : "";
        }

        public void ClearBuffer()
        {
            track1 = "";
            track2 = "";
        }

        private void ReadSwipes(object state)
        {
            lock (this)
            {
                if (!File.Exists(swipeFile))
                {
                    return;
                }
                // Read while others may be appending: a swipe that comes meanwhile is read at the next tick
                byte[] bytes;
                using (FileStream stream = new FileStream(swipeFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    bytes = new byte[stream.Length];
                    stream.Read(bytes, 0, bytes.Length);
                }
                int end = Array.LastIndexOf(bytes, (byte)'\n');
                if (end < position)
                {
                    return;
                }
                string swipes = Encoding.UTF8.GetString(bytes, (int)position, end - (int)position);
                position = end + 1;
                foreach (string swipe in swipes.Split('\n'))
                {
                    string[] tracks = swipe.TrimEnd('\r').Split('|');
                    if (tracks.Length == 2)
                    {
                        track1 = tracks[0];
                        track2 = tracks[1];
                        CardDataChanged?.Invoke();
                    }
                    else
                    {
                        CardDataError?.Invoke();
                    }
                }
            }
        }
    }
}
