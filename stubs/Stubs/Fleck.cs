// Stand-in for Fleck, the WebSocket server library (not served by NuGet): the members ElriDor calls,
// handing on to the server of WebSocketSharp-netstandard. An exception of a connection's handler is
// logged at Error through FleckLog.LogAction, as a Fleck server does.
using System;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace Fleck
{
    public enum LogLevel
    {
        Debug,
        Info,
        Warn,
        Error
    }

    public static class FleckLog
    {
        public static LogLevel Level = LogLevel.Info;

        public static Action<LogLevel, string, Exception> LogAction = delegate (LogLevel level, string message, Exception ex)
        {
            if (level >= Level)
            {
                Console.WriteLine("{0} [{1}] {2} {3}", DateTime.Now, level, message, ex);
            }
        };
    }

    public interface IWebSocketConnectionInfo
    {
        string Origin { get; }
    }

    public interface IWebSocketConnection
    {
        Action OnOpen { get; set; }
        Action OnClose { get; set; }
        Action<string> OnMessage { get; set; }
        IWebSocketConnectionInfo ConnectionInfo { get; }
        void Send(string message);
        void Close();
    }

    public class WebSocketServer : IDisposable
    {
        private readonly WebSocketSharp.Server.WebSocketServer server;

        public WebSocketServer(string location)
        {
            server = new WebSocketSharp.Server.WebSocketServer(location);
            server.ReuseAddress = true;
        }

        // Fleck's listening socket: here the server above listens, so disposing either stops it
        public IDisposable ListenerSocket
        {
            get { return this; }
        }

        public void Start(Action<IWebSocketConnection> config)
        {
            server.AddWebSocketService<Session>("/", session => session.Config = config);
            server.Start();
        }

        public void Dispose()
        {
            if (server.IsListening)
            {
                server.Stop();
            }
        }

        private class Connection : IWebSocketConnection, IWebSocketConnectionInfo
        {
            public Action OnOpen { get; set; } = delegate { };
            public Action OnClose { get; set; } = delegate { };
            public Action<string> OnMessage { get; set; } = delegate { };
            public IWebSocketConnectionInfo ConnectionInfo { get { return this; } }
            // The Origin header of the handshake: the page that opened the connection (none from a program)
            public string Origin { get { return ReadOrigin(); } }
            public Func<string> ReadOrigin;
            public Action<string> SendText;
            public Action CloseSession;

            public void Send(string message)
            {
                SendText(message);
            }

            public void Close()
            {
                CloseSession();
            }
        }

        private class Session : WebSocketBehavior
        {
            public Action<IWebSocketConnection> Config;
            private readonly Connection connection = new Connection();

            public Session()
            {
                connection.SendText = Send;
                connection.ReadOrigin = () => Context.Origin;
                connection.CloseSession = () => Context.WebSocket.Close();
            }

            protected override void OnOpen()
            {
                Run(delegate { Config(connection); connection.OnOpen(); });
            }

            protected override void OnMessage(MessageEventArgs e)
            {
                Run(delegate { connection.OnMessage(e.Data); });
            }

            protected override void OnClose(CloseEventArgs e)
            {
                Run(connection.OnClose);
            }

            private static void Run(Action handler)
            {
                try
                {
                    handler();
                }
                catch (Exception ex)
                {
                    FleckLog.LogAction(LogLevel.Error, "Application Error", ex);
                }
            }
        }
    }
}
