/*
 * Runs a local WebSocket server that pages from an accepted origin use to drive the host's
 * point-of-sale hardware and desktop: printing receipts, opening a cash drawer with raw printer
 * bytes, listing and choosing printers, capturing signatures, reading card swipes, and locking,
 * rebooting or shutting down. The constructor starts a background thread that keeps the server
 * running by checking each second whether any TCP listener holds the configured port. It also
 * starts a swiper thread and timers that send keepalives and restart that thread. Each incoming
 * JSON message becomes an actionClass and is dispatched on its action string. Replies go to the
 * sender through CreateResponse, while swipe, signature and lock events go to every connection
 * through Broadcast, which snapshots the shared allSockets list under its lock.
 */
namespace ElriDor
{
    using Fleck;
    using Shell32;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.IO.Ports;
    using System.Linq;
    using System.Management;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;
    using Topaz;

    partial class ServerServices
    {
        /// <summary>
        /// Buffer the native reader fills in OnCardDataStateChanged; it is static because that
        /// callback is static and has no instance to write into.
        /// </summary>
        private static MTMSRDATA cardData;
        /// <summary>
        /// Reader object whose GetTrack and ClearBuffer calls supply and reset the tracks that
        /// SwiperThreadMagTek_CardDataChanged broadcasts.
        /// </summary>
        private static ctlUSBHID.USBHID magTek;
        /// <summary>
        /// Number of open connections. It changes only inside lock(allSockets) in the OnOpen and
        /// OnClose handlers, and each change is passed on to Program.head.UpdateConnections.
        /// </summary>
        private static int count;
        /// <summary>
        /// Kept as text and converted with Convert.ToInt32 wherever it is used, so a non-numeric
        /// value throws at runServer and isPortInUse, and ServerMain swallows that throw.
        /// </summary>
        private static string port;
        /// <summary>
        /// Comma-separated name fragments. Each one is trimmed and matched case-insensitively as a
        /// substring of installed printer names; for example "TM, Receipt" becomes the fragments
        /// "TM" and "Receipt".
        /// </summary>
        private static string printers;
        /// <summary>
        /// Comma-separated decimal byte values sent raw to a printer to open the drawer, e.g. "1,
        /// 2,3" becomes the bytes 1, 2 and 3; each value must fit 0–255 or Convert.ToByte throws.
        /// </summary>
        private static string cashDrawer;
        private static string cutter;
        /// <summary>
        /// Set true by runServer; ServerMain keeps its supervision loop running while this stays
        /// true, and Stop clears it.
        /// </summary>
        public bool serverFlag;
        /// <summary>
        /// While true, SwiperThreadOPOS keeps the native device open; clearing it makes that thread
        /// clear the buffer, close the device and end.
        /// </summary>
        public bool swiperFlagOPOS;
        /// <summary>
        /// Gate SwiperThreadOPOS polls before opening the device; until it is true, that thread
        /// only sleeps.
        /// </summary>
        public bool swiperStartFlagOPOS;
        /// <summary>
        /// Cleared by RestartSwiperThreadMagTek and Stop to ask the current swiper thread to
        /// finish; the restart then waits for IsAlive to turn false before it starts a replacement.
        /// </summary>
        public bool swiperFlagMagTek;
        /// <summary>
        /// Last online state reported to clients; offlineTimer_Elapsed compares against it, so a
        /// Status message is sent only when the state changes.
        /// </summary>
        public bool offlineFlag;
        public Thread serverThread;
        public Thread swiperThreadOPOS;
        public Thread swiperThreadMagTek;
        /// <summary>
        /// Open connections and also the lock object for every access to them. It is created on the
        /// server thread in ServerMain, so Broadcast tolerates null if it runs before that.
        /// </summary>
        private static List<IWebSocketConnection> allSockets;
        /// <summary>
        /// Fires every three minutes to send a NOOP message to all clients.
        /// </summary>
        private static System.Timers.Timer aliveTimer;
        /// <summary>
        /// Fires every four minutes to rebuild the swiper thread through RestartSwiperThreadMagTek.
        /// </summary>
        private static System.Timers.Timer swiperRestart;
        /// <summary>
        /// Handler target for offline checks; offlineTimer_Elapsed reports online/offline changes
        /// when it fires.
        /// </summary>
        private static System.Timers.Timer offlineTimer;
        /// <summary>
        /// The one signature tablet session. sigPlusStart creates it, and sigPlusSend disposes it
        /// and sets it to null, so null means no capture is in progress and the stop, clear and
        /// send handlers do nothing.
        /// </summary>
        private static SigPlusNET sigPlusNET;
        /// <summary>
        /// The callback delegate is held in a static readonly field so the garbage collector keeps
        /// it alive for as long as the native library can still call through the pointer it was
        /// given.
        /// </summary>
        private static readonly CardDataStateChangedCallBack cardDataStateChanged = OnCardDataStateChanged;

        /// <summary>
        /// Win32 ShowWindow, taking a window handle and a show command.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int ShowWindow(int hwnd, int cmdShow);

        /// <summary>
        /// Native card reader entry points. SwiperThreadOPOS calls them in the order close, open,
        /// register callback, clear buffer, and at shutdown clear, then close.
        /// </summary>
        [DllImport("MTUSCRA.dll")]
        private static extern void MTUSCRAClearBuffer();
        [DllImport("MTUSCRA.dll")]
        private static extern uint MTUSCRACloseDevice();
        [DllImport("MTUSCRA.dll")]
        private static extern uint MTUSCRAGetCardData(ref MTMSRDATA cardData);
        [DllImport("MTUSCRA.dll")]
        private static extern uint MTUSCRAOpenDevice(string deviceName);

        /// <summary>
        /// Registers the function the native library calls when card data or device state changes;
        /// the delegate must stay reachable while registered.
        /// </summary>
        [DllImport("MTUSCRA.dll")]
        private static extern void MTUSCRACardDataStateChangedNotify(CardDataStateChangedCallBack callBack);
        [DllImport("MTUSCRA.dll")]
        private static extern void MTUSCRADeviceStateChangedNotify(DeviceStateChangedCallBack callBack);

        /// <summary>
        /// Query the current device and card-data states into the referenced values.
        /// </summary>
        [DllImport("MTUSCRA.dll")]
        private static extern void MTUSCRAGetDeviceState(ref uint deviceState);
        [DllImport("MTUSCRA.dll")]
        private static extern void MTUSCRAGetCardDataState(ref uint dataState);

        /// <summary>
        /// Signatures of the native notifications; the uint is the new state, and
        /// OnCardDataStateChanged treats the value 1 as "data ready".
        /// </summary>
        private delegate void CardDataStateChangedCallBack(uint dataState);
        private delegate void DeviceStateChangedCallBack(uint deviceState);

        /// <summary>
        /// Layout the native MTUSCRAGetCardData fills in place. The ByValTStr fields are fixed-size
        /// character buffers inside the struct, so the field order, the SizeConst values and the
        /// types must match the native struct exactly or every later field is read from the wrong
        /// offset.
        /// </summary>
        private struct MTMSRDATA
        {
            /// <summary>
            /// Size of each per-track and per-field text buffer; the two whole-card fields use 768
            /// instead.
            /// </summary>
            private const int DEF_MSR_DATA_LEN = 256;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 768)]
            public string m_szCardData;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 768)]
            public string m_szCardDataMasked;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szTrack1Data;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szTrack2Data;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szTrack3Data;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szTrack1DataMasked;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szTrack2DataMasked;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szTrack3DataMasked;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szMagnePrintData;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szCardEncodeType;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szMagnePrintStatus;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szDUKPTSessionID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szDeviceSerialNumber;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szDUKPTKSN;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szFirstName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szLastName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szPAN;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szMonth;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = DEF_MSR_DATA_LEN)]
            public string m_szYear;
            /// <summary>
            /// Numeric fields come after all the text buffers, as in the native layout;
            /// OnCardDataStateChanged reads only the track strings.
            /// </summary>
            public uint m_dwReaderID;
            public uint m_dwMagnePrintLength;
            public uint m_dwMagnePrintStatus;
            public uint m_dwTrack1Length;
            public uint m_dwTrack2Length;
            public uint m_dwTrack3Length;
            public uint m_dwTrack1LengthMasked;
            public uint m_dwTrack2LengthMasked;
            public uint m_dwTrack3LengthMasked;
            public uint m_dwCardEncodeType;
            public uint m_dwTrack1DcdStatus;
            public uint m_dwTrack2DcdStatus;
            public uint m_dwTrack3DcdStatus;
            public uint m_dwCardSwipeStatus;
        }

        /// <summary>
        /// Order matters: settings are copied from Program.head before the server thread starts,
        /// because ServerMain reads the port at once.
        /// </summary>
        public ServerServices()
        {
            this.swiperFlagOPOS = true;
            this.swiperStartFlagOPOS = false;
            this.swiperFlagMagTek = true;
            // Initial online state, used as the baseline that offlineTimer_Elapsed compares
            // against.
            this.offlineFlag = CheckIfOffline();
            count = 0;
            port = Program.head.port;
            printers = Program.head.printers;
            cashDrawer = Program.head.cashDrawer;
            cutter = Program.head.cutter;
            // Background threads don't keep the process alive, so the server and swiper threads
            // end when the application exits.
            this.serverThread = new Thread(ServerMain);
            this.serverThread.IsBackground = true;
            this.serverThread.Start();
            // The OPOS thread is only created here; ReStartswiperThreadOPOS builds a replacement
            // and starts that one.
            this.swiperThreadOPOS = new Thread(SwiperThreadOPOS);
            this.swiperThreadOPOS.IsBackground = true;
            this.swiperThreadMagTek = new Thread(SwiperThreadMagTek);
            this.swiperThreadMagTek.IsBackground = true;
            this.swiperThreadMagTek.Start();
            // 180000 ms is three minutes between NOOP keepalive broadcasts.
            aliveTimer = new System.Timers.Timer(180000);
            aliveTimer.Elapsed += aliveTimer_Elapsed;
            aliveTimer.Enabled = true;
            // 240000 ms is four minutes between forced swiper thread restarts.
            swiperRestart = new System.Timers.Timer(240000);
            swiperRestart.Elapsed += swiperRestart_Elapsed;
            swiperRestart.Enabled = true;
        }

        /// <summary>
        /// Builds and starts a Fleck server bound to localhost on the configured port and wires
        /// each connection's open, close and message handlers; ServerMain calls it again whenever
        /// the port has no listener.
        /// </summary>
        private WebSocketServer runServer()
        {
            this.serverFlag = true;
            WebSocketServer server = new WebSocketServer("ws://localhost:" + Convert.ToInt32(port));
            // Fleck calls this delegate once per new connection, before the handshake completes,
            // to configure that socket.
            server.Start(delegate (IWebSocketConnection socket)
            {
                // Connections whose Origin header the host doesn't accept get Close as their open
                // handler, so they are dropped as soon as the handshake finishes and never enter
                // allSockets or the count.
                if (!Program.head.IsOwnPage(socket.ConnectionInfo.Origin))
                {
                    socket.OnOpen = socket.Close;
                    return;
                }
                // On open, the socket is added and counted under the lock, the new count is
                // reported, the lock state is broadcast, and this client is sent its help ID.
                socket.OnOpen = delegate {
                    lock (allSockets)
                    {
                        allSockets.Add(socket);
                        count++;
                    }
                    Program.head.UpdateConnections(count);
                    // IsLock broadcasts, so every connected client, not only the new one, receives
                    // the current lock state.
                    IsLock();
                    socket.Send(CreateResponse("GET_HELPID", Program.head.ClientID));
                };
                // On close, the socket is removed and the count lowered under the same lock,
                // keeping the list and the count in step.
                socket.OnClose = delegate {
                    lock (allSockets)
                    {
                        allSockets.Remove(socket);
                        count--;
                    }
                    Program.head.UpdateConnections(count);
                };
                // Each text frame must be a JSON request; its action selects the handler below,
                // and unknown actions are ignored by the default case.
                socket.OnMessage = delegate (string message) {
                    // Members absent from the JSON stay null, so handlers that read data, section,
                    // key or value may receive null.
                    actionClass request = JSONHelper.Deserialize<actionClass>(message);
                    switch (request.action)
                    {
                        case "SHOW_DESKTOP":
                            {
                                // Late-bound COM call through the ProgID, so no interop reference
                                // is needed here; MinimizeAll minimizes every top-level window.
                                Type objShellType = Type.GetTypeFromProgID("Shell.Application");
                                object objShell = Activator.CreateInstance(objShellType);
                                objShellType.InvokeMember("MinimizeAll", System.Reflection.BindingFlags.InvokeMethod, null, objShell, null);
                                break;
                            }
                        case "SHOW_LOCKAPP":
                            Program.head.form.PopUpForm();
                            break;
                        case "GET_HELPID":
                            socket.Send(CreateResponse(request.action, Program.head.ClientID));
                            break;
                        case "GET_DEFAULT_PRINTER":
                            {
                                socket.Send(CreateResponse(request.action, GetDefaultPrinter()));
                                break;
                            }
                        case "AUTO_PRINT_MODE":
                            {
                                // Only the exact value "0" turns automatic print-dialog
                                // suppression off; any other value, including null, turns it on.
                                Program.head.AutoSupressPrintDialog = request.data != "0";
                                break;
                            }
                        case "PRINTERS_LIST":
                            {
                                // Replies with the online, idle printer names joined by "|".
                                socket.Send(CreateResponse(request.action, listAllPrinters()));
                                break;
                            }
                        case "SET_DEFAULT_PRINTER":
                            {
                                // Makes the named printer the Windows default through the host.
                                Program.head.setDefaultPrinter(request.data);
                                break;
                            }
                        case "PRINT_RECEIPT":
                            {
                                // Chooses a configured receipt printer, makes it the default, then
                                // prints the supplied content.
                                Print(request.data);
                                break;
                            }

                        case "SHOW_WINDOWS_PRINTERS":
                            // Runs "control printers" through cmd with a hidden console window, so
                            // only the Printers control panel appears.
                            Process process = new Process();
                            ProcessStartInfo info = new ProcessStartInfo("cmd", "/C control printers")
                            {
                                WindowStyle = ProcessWindowStyle.Hidden
                            };
                            process.StartInfo = info;
                            process.Start();
                            break;
                        case "HIDE_CHROME":
                            // Minimizes all windows through an early-bound Shell object.
                            HideChrome();
                            break;
                        case "OPEN_CASH_REGISTER":
                            {
                                // Drawer codes go to the current Windows default printer rather
                                // than to a printer chosen from the printers setting.
                                string defaultPrinter = GetDefaultPrinter();
                                string drawerCodes = "";
                                // An empty data string falls back to the configured codes; a
                                // non-empty one replaces them for this request only.
                                if (request.data != "")
                                    drawerCodes = request.data;
                                else
                                    drawerCodes = Program.head.cashDrawer;
                                // For example, "1, 2,3" splits into three parts, which are trimmed
                                // and parsed into the bytes 1, 2 and 3; a part that is not a
                                // number in 0–255 throws.
                                string[] codeTexts = drawerCodes.Split(',');
                                byte[] codes = new byte[codeTexts.Length];

                                for (int i = 0; i < codeTexts.Length; i++) {
                                    codes[i] = Convert.ToByte(codeTexts[i].Trim());
                                }

                                int length = codeTexts.Length;
                                // The bytes are copied into unmanaged memory because
                                // SendBytesToPrinter takes a pointer and a count; the buffer holds
                                // one byte per code and is freed after the send.
                                IntPtr pUnmanagedBytes = Marshal.AllocCoTaskMem(length);
                                Marshal.Copy(codes, 0, pUnmanagedBytes, length);
                                RawPrinterHelper.SendBytesToPrinter(defaultPrinter, pUnmanagedBytes, length);
                                Marshal.FreeCoTaskMem(pUnmanagedBytes);
                                break;
                            }
                        case "VERIFY_CONNECTED_PRINTER":
                            {
                                // Shows the printer-offline form when no configured printer is
                                // online.
                                VerifyPrinter();
                                break;
                            }
                        case "RESTART_MAGTEK_SWIPER":
                            {
                                // Rebuilds the swiper thread; this is the same restart the
                                // four-minute timer triggers.
                                RestartSwiperThreadMagTek();
                                break;
                            }
                        case "SIGPLUS_START":
                            sigPlusStart();
                            break;
                        case "SIGPLUS_STOP":
                            sigPlusStop();
                            break;
                        case "SIGPLUS_CLEAR":
                            sigPlusClear();
                            break;
                        case "SIGPLUS_SEND":
                            sigPlusSend();
                            break;
                        case "CHANGE_INI":
                            // Writes one INI entry from the request's section, key and value
                            // members.
                            Program.head.WriteToini(request.section, request.key, request.value);
                            break;
                        case "OPEN_FRONT":
                            Program.head.OpenFrontStore();
                            break;
                        case "RESET_PRINTER":
                            Program.head.SetChromePrinterWithClose();
                            break;
                        case "OPEN_CLOUD":
                            Program.head.OpenBackStore();
                            break;
                        case "OPEN_LABELS":
                            Program.head.OpenLabelMaker();
                            break;
                        case "SHUTDOWN":
                            Program.head.Shutdown();
                            break;
                        case "REBOOT":
                            Program.head.Reboot();
                            break;
                        case "UNLOCK":
                            Program.head.Unlock();
                            break;
                        case "LOCK":
                            Program.head.Lock();
                            break;
                        // Tears the server down, asks the application to exit, then kills the
                        // process outright; any failure of the kill is ignored.
                        case "KILL":
                        {
                                server.Dispose();
                                server.ListenerSocket.Dispose();
                                Application.Exit();
                                try
                                {
                                    Process.GetCurrentProcess().Kill();
                                }
                                catch
                                {
                                }
                        }
                            break;
                        default:
                            break;
                    }
                };
            });
            return server;
        }

        /// <summary>
        /// Wraps an action name and a data string in a LockClass and serializes it; most replies
        /// and broadcasts in this class use this action/data shape.
        /// </summary>
        public static string CreateResponse(string action, string data)
        {
            LockClass response = new LockClass();
            response.action = action;
            response.data = data;
            return JSONHelper.Serialize<LockClass>(response);
        }

        /// <summary>
        /// Body of the server thread: it creates the connection list, starts the server, installs
        /// the error hook, then polls once a second and restarts the server whenever the port has
        /// no listener, until serverFlag is cleared. Every exception is swallowed, so a failure
        /// ends the thread silently.
        /// </summary>
        private void ServerMain()
        {
            try
            {
                // Only warnings and errors reach LogAction.
                FleckLog.Level = LogLevel.Warn;
                allSockets = new List<IWebSocketConnection>();
                WebSocketServer server = null;
                // A failed first start leaves server null; the loop below retries once the port
                // check finds no listener.
                try
                {
                    server = runServer();
                }
                catch
                {
                }
                // On any Fleck error the server and its listener socket are disposed and the
                // connection list is emptied; the freed port is then noticed by the loop below,
                // which restarts the server.
                FleckLog.LogAction = delegate (LogLevel level, string message, Exception ex)
                {
                    if (level == LogLevel.Error)
                    {
                        server.Dispose();
                        server.ListenerSocket.Dispose();
                        lock (allSockets)
                            allSockets.Clear();
                    }
                };
                while (serverFlag)
                {
                    // The check looks for a listener from any process, so if another program holds
                    // the port, no restart is attempted.
                    if (!isPortInUse())
                    {
                        server?.Dispose();
                        server?.ListenerSocket.Dispose();
                        try
                        {
                            server = runServer();
                        }
                        catch
                        {
                        }
                    }
                    // Polling interval of one second between port checks.
                    Thread.Sleep(1000);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Scans all active TCP listeners on the machine, on every address, and reports true at the
        /// first one whose port equals the configured port.
        /// </summary>
        private bool isPortInUse()
        {
            int port = Convert.ToInt32(ServerServices.port);
            bool inUse = false;
            foreach (IPEndPoint listener in IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners())
            {
                if (listener.Port == port)
                {
                    inUse = true;
                    break;
                }
            }
            return inUse;
        }

        /// <summary>
        /// Sends one text message to every open connection. The list is copied under the lock and
        /// sent outside it, so opens and closes aren't held up by slow sends; an exception ends the
        /// pass, and later sockets in that pass get nothing.
        /// </summary>
        public static void Broadcast(string message)
        {
            try
            {
                List<IWebSocketConnection> sockets = new List<IWebSocketConnection>();
                if (allSockets != null)
                    lock (allSockets)
                        sockets = allSockets.ToList();
                foreach (var socket in sockets)
                    socket.Send(message);
            }
            catch { }
        }

        /// <summary>
        /// Broadcasts an IsLock message whose data is the text "true" or "false", taken from the
        /// host's Locked state.
        /// </summary>
        public void IsLock()
        {
            try
            {
                if (Program.head.Locked)
                {
                    Broadcast(JSONHelper.Serialize<LockClass>(new LockClass
                    {
                        action = "IsLock",
                        data = "true"
                    }));
                }
                else
                {
                    Broadcast(JSONHelper.Serialize<LockClass>(new LockClass
                    {
                        action = "IsLock",
                        data = "false"
                    }));
                }
            }
            catch { }
        }

        /// <summary>
        /// Synchronized makes the method lock on this instance, so a timer restart and a
        /// client-requested restart cannot interleave. The caller spins until the old thread has
        /// ended, then starts a fresh thread with the flag set true again.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void RestartSwiperThreadMagTek()
        {
            try
            {
                this.swiperFlagMagTek = false;
                do
                {
                } while (this.swiperThreadMagTek.IsAlive);
                this.swiperFlagMagTek = true;
                this.swiperThreadMagTek = new Thread(SwiperThreadMagTek);
                this.swiperThreadMagTek.IsBackground = true;
                this.swiperThreadMagTek.Start();
            }
            catch { }
        }

        /// <summary>
        /// Reads tracks 1 and 2 and broadcasts them when at least one is non-empty and neither is
        /// null, then clears the reader buffer. For example, track1 "" and track2 "xyz" are sent
        /// with an empty track1, but a null track1 sends nothing.
        /// </summary>
        private void SwiperThreadMagTek_CardDataChanged()
        {
            try
            {
                short trackNumber = 1;
                string track1 = magTek.GetTrack(ref trackNumber);
                trackNumber = 2;
                string track2 = magTek.GetTrack(ref trackNumber);
                if ((track1 != "") || (track2 != ""))
                {
                    if ((track1 != null) && (track2 != null))
                    {
                        Broadcast(JSONHelper.Serialize<swipedata>(new swipedata()
                        {
                            action = "cardswipe",
                            track1 = track1,
                            track2 = track2
                        }));
                        magTek.ClearBuffer();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Tells all clients a swipe failed, using the action-only message shape.
        /// </summary>
        private void SwiperThreadMagTek_CardDataError()
        {
            Broadcast(JSONHelper.Serialize<actionOnly>(new actionOnly()
            {
                action = "swipe_error"
            }));
        }
        /// <summary>
        /// Signals the running OPOS thread to close the device, waits until it ends, then starts a
        /// new one with both flags true, so the new thread opens the device at once instead of
        /// waiting on the start gate.
        /// </summary>
        public void ReStartswiperThreadOPOS()
        {
            try
            {
                this.swiperFlagOPOS = false;
                do
                {
                } while (this.swiperThreadOPOS.IsAlive);
                this.swiperThreadOPOS.Abort();
                this.swiperThreadOPOS = new Thread(SwiperThreadOPOS);
                this.swiperThreadOPOS.IsBackground = true;
                this.swiperFlagOPOS = true;
                this.swiperStartFlagOPOS = true;
                this.swiperThreadOPOS.Start();
            }
            catch { }
        }

        /// <summary>
        /// Waits, polling each second, until the start gate opens; then closes any previous device
        /// session before opening the reader by name, registers the data callback and clears stale
        /// data. It keeps the device open while swiperFlagOPOS is true, then clears and closes it.
        /// The plain-text "Started" and "Closed" broadcasts are not JSON.
        /// </summary>
        private void SwiperThreadOPOS()
        {
            try
            {
                while (!this.swiperStartFlagOPOS)
                {
                    Thread.Sleep(1000);
                };
                Broadcast("Started");
                MTUSCRACloseDevice();
	            MTUSCRAOpenDevice("MagTekMSR");
                MTUSCRACardDataStateChangedNotify(cardDataStateChanged);
                MTUSCRAClearBuffer();
                while (this.swiperFlagOPOS)
                {
                    Thread.Sleep(1000);
                };
                MTUSCRAClearBuffer();
                MTUSCRACloseDevice();
                Broadcast("Closed");
            }
            catch { }
        }

        /// <summary>
        /// Called by the native library, so it runs on whatever thread the library uses. For state
        /// 1 it copies the card data into the static buffer and broadcasts the two tracks when
        /// either is non-empty; any other state sends the plain text "Not 1".
        /// </summary>
        private static void OnCardDataStateChanged(uint dataState)
        {
            try
            {
                if (dataState == 1)
                {
                    MTUSCRAGetCardData(ref cardData);
                    if ((cardData.m_szTrack1Data != "") || (cardData.m_szTrack2Data != ""))
                    {
                            Broadcast(JSONHelper.Serialize<swipedata>(new swipedata()
                            {
                                action = "cardswipe",
                                track1 = cardData.m_szTrack1Data,
                                track2 = cardData.m_szTrack2Data
                            }));
                    }
                }
                else
                {
                        Broadcast("Not 1");
                }
            }
            catch { }
        }
        /// <summary>
        /// Starts a new capture session, disposing any earlier one first, so repeated starts leave
        /// exactly one tablet object; SetTabletState(1) enables capture before clients are told
        /// SIGPLUS_START_OK.
        /// </summary>
        private void sigPlusStart()
        {
            try
            {
                sigPlusNET?.Dispose();
                sigPlusNET = new SigPlusNET();
                sigPlusNET.SetTabletState(1);
                Broadcast(JSONHelper.Serialize<LockClass>(new LockClass() {
                    action = "SIGPLUS_START_OK",
                    data = ""
                }));
            }
            catch { }
        }

        /// <summary>
        /// Turns capture off but keeps the object, so a later clear or send can still use the
        /// strokes already captured.
        /// </summary>
        private void sigPlusStop()
        {
            try
            {
                if (sigPlusNET != null)
                {
                    sigPlusNET.SetTabletState(0);
                }
            }
            catch { }
        }

        /// <summary>
        /// Erases the captured strokes and notifies all clients; it does nothing when no session
        /// exists.
        /// </summary>
        private void sigPlusClear()
        {
            try
            {
                if (sigPlusNET!=null)
                {
                    sigPlusNET.ClearTablet();
                    Broadcast(JSONHelper.Serialize<LockClass>(new LockClass()
                    {
                        action = "SIGPLUS_IMAGE_ON_CLEAR",
                        data = ""
                    }));
                }
            }
            catch { }
        }

        /// <summary>
        /// Stops capture, renders the signature at 600 by 200 pixels, encodes it as JPEG and then
        /// base64, and broadcasts it as SIGPLUS_IMAGE. The session is then cleared, disposed and
        /// set to null, so another SIGPLUS_START is needed before the next capture.
        /// </summary>
        private void sigPlusSend()
        {
            try
            {
                if (sigPlusNET != null)
                {
                    sigPlusNET.SetTabletState(0);
                    sigPlusNET.SetImageXSize(600);
                    sigPlusNET.SetImageYSize(200);
                    // The justify mode is set for rendering and set back to 0 before the session
                    // is disposed.
                    sigPlusNET.SetJustifyMode(5);
                    Image img = sigPlusNET.GetSigImage();
                    MemoryStream ms = new MemoryStream();
                    img.Save(ms, ImageFormat.Jpeg);
                    img.Dispose();
                    LockClass response = new LockClass() {
                        action = "SIGPLUS_IMAGE",
                        data = Convert.ToBase64String(ms.ToArray())
                    };
                    ms.Dispose();
                    // When the encoded image equals this fixed literal exactly, the message
                    // carries empty data instead of the image.
                    if (response.data == "/9j/4AAQSkZJRgABAQEAYABgAAD/2wBDAAgGBgcGBQgHBwcJCQgKDBQNDAsLDBkSEw8UHRofHh0aHBwgJC4nICIsIxwcKDcpLDAxNDQ0Hyc5PTgyPC4zNDL/2wBDAQkJCQwLDBgNDRgyIRwhMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjL/wAARCADIAlgDASIAAhEBAxEB/8QAHwAAAQUBAQEBAQEAAAAAAAAAAAECAwQFBgcICQoL/8QAtRAAAgEDAwIEAwUFBAQAAAF9AQIDAAQRBRIhMUEGE1FhByJxFDKBkaEII0KxwRVS0fAkM2JyggkKFhcYGRolJicoKSo0NTY3ODk6Q0RFRkdISUpTVFVWV1hZWmNkZWZnaGlqc3R1dnd4eXqDhIWGh4iJipKTlJWWl5iZmqKjpKWmp6ipqrKztLW2t7i5usLDxMXGx8jJytLT1NXW19jZ2uHi4+Tl5ufo6erx8vP09fb3+Pn6/8QAHwEAAwEBAQEBAQEBAQAAAAAAAAECAwQFBgcICQoL/8QAtREAAgECBAQDBAcFBAQAAQJ3AAECAxEEBSExBhJBUQdhcRMiMoEIFEKRobHBCSMzUvAVYnLRChYkNOEl8RcYGRomJygpKjU2Nzg5OkNERUZHSElKU1RVVldYWVpjZGVmZ2hpanN0dXZ3eHl6goOEhYaHiImKkpOUlZaXmJmaoqOkpaanqKmqsrO0tba3uLm6wsPExcbHyMnK0tPU1dbX2Nna4uPk5ebn6Onq8vP09fb3+Pn6/9oADAMBAAIRAxEAPwD3+iiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooA//9k=")
                    {
                        response.data = "";
                    }
                    Broadcast(JSONHelper.Serialize<LockClass>(response));
                    sigPlusNET.SetJustifyMode(0);
                    sigPlusNET.ClearTablet();
                    sigPlusNET.Dispose();
                    sigPlusNET = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Minimizes all windows through the Shell COM object; failures are ignored.
        /// </summary>
        private static void HideChrome()
        {
            try
            {
            Shell shell = new Shell();
            shell.MinimizeAll();
            }
            catch { }
        }

        /// <summary>
        /// Finds the first online installed printer whose name contains any configured fragment,
        /// then sends the configured drawer codes to it as an ASCII string through the raw spooler.
        /// </summary>
        private static void OpenCashRegister()
        {
            try
            {
                // Fragments are trimmed so "A, B" matches on "B" rather than " B". An empty
                // fragment matches every name, because IndexOf of an empty string returns 0.
                string[] sPrinters = printers.Split(',');
                for (int i = 0; i < sPrinters.Length; i++)
                {
                    sPrinters[i]=sPrinters[i].Trim();
                }
                string[] _cashDrawer = cashDrawer.Split(',');
                byte[] codes = new byte[_cashDrawer.Length];
                for (int i = 0; i < _cashDrawer.Length; i++)
                {
                    codes[i] = Convert.ToByte(_cashDrawer[i].Trim());
                }
                ManagementScope scope = new ManagementScope(@"\root\cimv2");
                scope.Connect();

                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
                string thermalPrinter="";
                foreach (ManagementObject printer in searcher.Get())
                {
                    bool notFound = true;
                    for (int i = 0; i < sPrinters.Length; i++)
                    {
                        // A printer matches when its name contains a fragment regardless of case
                        // and WMI reports WorkOffline as false. The WMI printer order decides the
                        // winner; for example, with fragments "TM" and "Receipt", printers
                        // "Office" then "Front TM-80" select "Front TM-80".
                        if ((printer["Name"].ToString().IndexOf(sPrinters[i], 0, StringComparison.CurrentCultureIgnoreCase)!=-1) && (printer["WorkOffline"].ToString().ToLower().Equals("false")))
                        {
                            thermalPrinter = printer["Name"].ToString();
                            notFound = false;
                            break;
                        }
                    }
                    if (notFound == false)
                    {
                        break;
                    }
                }
                RawPrinterHelper.SendStringToPrinter(thermalPrinter, Encoding.ASCII.GetString(codes));
            }
            catch { }
        }

        /// <summary>
        /// Repeats the same configured-printer search and, when nothing matches, shows the
        /// PrinterOffline form. Application.Run runs a message loop on the calling thread and
        /// returns only after that form closes.
        /// </summary>
        private static void VerifyPrinter()
        {
            try
            {
                string[] sPrinters = printers.Split(',');
                for (int i = 0; i < sPrinters.Length; i++)
                {
                    sPrinters[i] = sPrinters[i].Trim();
                }
                ManagementScope scope = new ManagementScope(@"\root\cimv2");
                scope.Connect();

                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
                string thermalPrinter = "";
                foreach (ManagementObject printer in searcher.Get())
                {
                    bool notFound = true;
                    for (int i = 0; i < sPrinters.Length; i++)
                    {
                        if ((printer["Name"].ToString().IndexOf(sPrinters[i], 0, StringComparison.CurrentCultureIgnoreCase) != -1) && (printer["WorkOffline"].ToString().ToLower().Equals("false")))
                        {
                            thermalPrinter = printer["Name"].ToString();
                            notFound = false;
                            break;
                        }
                    }
                    if (notFound == false)
                    {
                        break;
                    }
                }
                if (thermalPrinter == "")
                {
                    Application.Run(new PrinterOffline());
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the name of the installed printer whose settings report it as the default,
        /// checking each printer in turn, or an empty string when none does.
        /// </summary>
        private static string GetDefaultPrinter()
        {
            PrinterSettings settings = new PrinterSettings();
            foreach (string strPrinter in PrinterSettings.InstalledPrinters)
            {
                settings.PrinterName = strPrinter;
                if (settings.IsDefaultPrinter)
                {
                    return strPrinter;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Sends bytes straight to a printer through the Windows spooler with the RAW data type, so
        /// the driver passes them through without rendering; this is how drawer codes reach the
        /// device.
        /// </summary>
        public class RawPrinterHelper
        {
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public class DOCINFOA
            {
                [MarshalAs(UnmanagedType.LPStr)]
                public string pDocName;
                [MarshalAs(UnmanagedType.LPStr)]
                public string pOutputFile;
                [MarshalAs(UnmanagedType.LPStr)]
                public string pDataType;
            }

            /// <summary>
            /// The ANSI entry points are bound by exact name, so the marshalled string and the
            /// DOCINFOA layout must stay ANSI.
            /// </summary>
            [DllImport("winspool.Drv", EntryPoint="OpenPrinterA", SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
            public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);
            [DllImport("winspool.Drv", EntryPoint="ClosePrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
            public static extern bool ClosePrinter(IntPtr hPrinter);
            [DllImport("winspool.Drv", EntryPoint="StartDocPrinterA", SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
            public static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);
            [DllImport("winspool.Drv", EntryPoint="EndDocPrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
            public static extern bool EndDocPrinter(IntPtr hPrinter);
            [DllImport("winspool.Drv", EntryPoint="StartPagePrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
            public static extern bool StartPagePrinter(IntPtr hPrinter);
            [DllImport("winspool.Drv", EntryPoint="EndPagePrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
            public static extern bool EndPagePrinter(IntPtr hPrinter);
            [DllImport("winspool.Drv", EntryPoint="WritePrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
            public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);

            /// <summary>
            /// Sets the Windows default printer by name; its boolean result is ignored by the
            /// callers here.
            /// </summary>
            [DllImport("winspool.drv", CharSet=CharSet.Auto, SetLastError=true)]
            public static extern bool SetDefaultPrinter(string Name);

            /// <summary>
            /// Runs open, start document, start page, write, end page, end document and close. Each
            /// step happens only if the one before it succeeded, and each end or close call undoes
            /// only what was opened. The result is WritePrinter's result, or false when an earlier
            /// step fails.
            /// </summary>
            public static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, int dwCount)
            {
                int dwWritten = 0;
                IntPtr hPrinter;
                DOCINFOA di = new DOCINFOA();
                bool success = false;
                di.pDocName = "Action on printer";
                di.pDataType = "RAW";
                // Normalize applies Unicode form C to the name before the ANSI conversion.
                if (OpenPrinter(szPrinterName.Normalize(), out hPrinter, IntPtr.Zero))
                {
                    if (StartDocPrinter(hPrinter, 1, di))
                    {
                        if (StartPagePrinter(hPrinter))
                        {
                            success = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);
                            EndPagePrinter(hPrinter);
                        }
                        EndDocPrinter(hPrinter);
                    }
                    ClosePrinter(hPrinter);
                }
                return success;
            }

            /// <summary>
            /// Copies the string to unmanaged ANSI memory, sends that many bytes, and frees the
            /// memory afterwards.
            /// </summary>
            public static bool SendStringToPrinter(string szPrinterName, string szString)
            {
                int dwCount = szString.Length;
                IntPtr pBytes = Marshal.StringToCoTaskMemAnsi(szString);
                SendBytesToPrinter(szPrinterName, pBytes, dwCount);
                Marshal.FreeCoTaskMem(pBytes);
                return true;
            }
        }
        /// <summary>
        /// JSON shape of the cardswipe broadcast: the action plus the raw track 1 and track 2 text.
        /// </summary>
        [DataContract]
        class swipedata
        {
            [DataMember]
            public string action { get; set; }
            [DataMember]
            public string track1 { get; set; }
            [DataMember]
            public string track2 { get; set; }
        }

        /// <summary>
        /// Incoming request shape: action selects the handler, data carries its argument, and
        /// section, key and value are read by CHANGE_INI.
        /// </summary>
        [DataContract]
        class actionClass
        {
            [DataMember]
            public string action { get; set; }
            [DataMember]
            public string data { get; set; }
            [DataMember]
            public string section { get; set; }
            [DataMember]
            public string key { get; set; }
            [DataMember]
            public string value { get; set; }
        }

        /// <summary>
        /// Action/data pair used by CreateResponse, the lock state, signature and status messages.
        /// </summary>
        [DataContract]
        public class LockClass
        {
            [DataMember]
            public string action { get; set; }
            [DataMember]
            public string data { get; set; }
        }

        /// <summary>
        /// Message shape with only an action, used for NOOP and swipe_error.
        /// </summary>
        [DataContract]
        class actionOnly
        {
            [DataMember]
            public string action { get; set; }
        }

        /// <summary>
        /// Makes the named printer the Windows default through winspool.
        /// </summary>
        private static void setPrinter(string printerName)
        {
            RawPrinterHelper.SetDefaultPrinter(printerName);
        }

        /// <summary>
        /// Lists the printers that WMI reports as not working offline and whose PrinterState is 0,
        /// joined by "|", for example "A|B"; with none, the result is an empty string.
        /// </summary>
        private static string listAllPrinters()
        {
            List<string> list = new List<string>();
            ManagementScope scope = new ManagementScope(@"\root\cimv2");
            scope.Connect();
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
            foreach (ManagementObject printer in searcher.Get())
            {
                string printerName = printer["Name"].ToString();
                int printerState = Convert.ToInt32(printer["PrinterState"]);
                if ((printer["WorkOffline"].ToString().ToLower().Equals("false")) && (printerState == 0))
                {
                    list.Add(printerName);
                }
            }
            return string.Join("|", list.ToArray());
        }

        /// <summary>
        /// Picks the first online printer matching a configured fragment, makes it the Windows
        /// default, then hands the content to the form's Print. When nothing matches, the default
        /// is left as it was and printing still goes ahead.
        /// </summary>
        private static void Print(string source)
        {
            try
            {
                string[] sPrinters = printers.Split(',');
                for (int i = 0; i < sPrinters.Length; i++)
                {
                    sPrinters[i] = sPrinters[i].Trim();
                }
                ManagementScope scope = new ManagementScope(@"\root\cimv2");
                scope.Connect();

                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
                ManagementObjectCollection results = searcher.Get();
                string thermalPrinter = "";
                foreach (ManagementObject printer in results)
                {
                    bool notFound = true;
                    for (int i = 0; i < sPrinters.Length; i++)
                    {
                        if ((printer["Name"].ToString().IndexOf(sPrinters[i], 0, StringComparison.CurrentCultureIgnoreCase) != -1) && (printer["WorkOffline"].ToString().ToLower().Equals("false")))
                        {
                            thermalPrinter = printer["Name"].ToString();
                            notFound = false;
                            break;
                        }
                    }
                    if (notFound == false)
                    {
                        break;
                    }
                }
                // The WMI collection and searcher are disposed before printing.
                results.Dispose();
                searcher.Dispose();
                if (thermalPrinter!="")
                {
                    RawPrinterHelper.SetDefaultPrinter(thermalPrinter);
                }
                Program.head.form.Print(source);
            }
            catch { }
        }

        /// <summary>
        /// Sends NOOP to every client, so idle connections still receive traffic at least every
        /// three minutes.
        /// </summary>
        private void aliveTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                Broadcast(JSONHelper.Serialize<actionOnly>(new actionOnly()
                {
                    action = "NOOP"
                }));
            }
            catch { }
        }

        /// <summary>
        /// Timer-driven restart; it goes through the synchronized RestartSwiperThreadMagTek, so it
        /// waits for any restart already in progress.
        /// </summary>
        private void swiperRestart_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                RestartSwiperThreadMagTek();
            }
            catch { }
        }

        /// <summary>
        /// Re-checks the online state and broadcasts a Status message only on a change; for
        /// example, going from false to true sends data "offline".
        /// </summary>
        private void offlineTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                bool offline = CheckIfOffline();
                if (offlineFlag != offline)
                {
                    offlineFlag = offline;
                    string status = "";
                    if (offline)
                        status = "offline";
                    else
                        status = "online";
                    Broadcast(JSONHelper.Serialize<LockClass>(new LockClass()
                    {
                        action = "Status",
                        data = status
                    }));
                }
            }
            catch { }
        }

        private bool CheckIfOffline()
        {
            return false;
        }

        /// <summary>
        /// Signals the threads and timers to stop without waiting for them. Setting
        /// swiperStartFlagOPOS true together with clearing the keep flag lets an OPOS thread still
        /// waiting at its start gate pass through, open and close the device, and end. Background
        /// threads also end when the process exits.
        /// </summary>
        public void Stop()
        {
            try
            {
                if ((this.serverThread != null) && this.serverThread.IsAlive)
                {
                    this.serverFlag = false;
                }
                if ((this.swiperThreadOPOS != null) && this.swiperThreadOPOS.IsAlive)
                {
                    this.swiperStartFlagOPOS = true;
                    this.swiperFlagOPOS = false;
                }
                if ((this.swiperThreadMagTek != null) && this.swiperThreadMagTek.IsAlive)
                {
                    this.swiperFlagMagTek = false;
                }
                if (aliveTimer.Enabled)
                {
                    aliveTimer.Enabled = false;
                }
                if (swiperRestart.Enabled)
                {
                    swiperRestart.Enabled = false;
                }
            }
            catch { }
        }
    }
}
