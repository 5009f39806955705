/*
 * Wraps the IP server ActiveX control and turns five COM callbacks into .NET events: data
 * available, text received, client connect, client disconnect and accept request. The four
 * callbacks with parameters each get an argument class of public fields and a handler delegate;
 * OnDataAvailable uses the plain EventHandler. CreateSink joins a multicaster built over this
 * wrapper to the control's IvcproIpServerEvents connection point, and DetachSink releases it
 * through the kept cookie.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class IvcproIpServerEvents_OnReceiveTextEvent {
        public int connId;
        public string text;

        public IvcproIpServerEvents_OnReceiveTextEvent(int connId, string text) {
            this.connId = connId;
            this.text = text;
        }
    }

    public class IvcproIpServerEvents_OnClientConnectEvent {
        public int connId;

        public IvcproIpServerEvents_OnClientConnectEvent(int connId) {
            this.connId = connId;
        }
    }

    public class IvcproIpServerEvents_OnClientDisconnectEvent {
        public int connId;

        public IvcproIpServerEvents_OnClientDisconnectEvent(int connId) {
            this.connId = connId;
        }
    }

    /// <summary>
    /// Handlers reply by writing accept, as the example program's handler does; its initial value
    /// is the one passed to the constructor.
    /// </summary>
    public class IvcproIpServerEvents_OnAcceptClientEvent {
        public int connId;
        public bool accept;

        public IvcproIpServerEvents_OnAcceptClientEvent(int connId, bool accept) {
            this.connId = connId;
            this.accept = accept;
        }
    }

    public delegate void IvcproIpServerEvents_OnReceiveTextEventHandler(object sender, IvcproIpServerEvents_OnReceiveTextEvent e);
    public delegate void IvcproIpServerEvents_OnClientConnectEventHandler(object sender, IvcproIpServerEvents_OnClientConnectEvent e);
    public delegate void IvcproIpServerEvents_OnClientDisconnectEventHandler(object sender, IvcproIpServerEvents_OnClientDisconnectEvent e);
    public delegate void IvcproIpServerEvents_OnAcceptClientEventHandler(object sender, IvcproIpServerEvents_OnAcceptClientEvent e);

    public class AxvcproIpServerX : AxHost {
        /// <summary>
        /// Holds the link made by CreateSink; DetachSink needs it to be non-null.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproIpServerX() : base("738dfc23-dd12-4eef-a867-18993aac7ab7") {
        }

        public event EventHandler OnDataAvailable;
        public event IvcproIpServerEvents_OnReceiveTextEventHandler OnReceiveText;
        public event IvcproIpServerEvents_OnClientConnectEventHandler OnClientConnect;
        public event IvcproIpServerEvents_OnClientDisconnectEventHandler OnClientDisconnect;
        public event IvcproIpServerEvents_OnAcceptClientEventHandler OnAcceptClient;

        /// <summary>
        /// The cookie constructor throws when the control offers no connection point matching
        /// IvcproIpServerEvents.
        /// </summary>
        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproIpServerXEventMulticaster(this), typeof(VCProX.IvcproIpServerEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        /// <summary>
        /// Forwards sender as given instead of this wrapper; an empty handler list makes the call a
        /// no-op.
        /// </summary>
        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }

        internal void RaiseOnOnReceiveText(object sender, IvcproIpServerEvents_OnReceiveTextEvent e) {
            OnReceiveText?.Invoke(sender, e);
        }

        internal void RaiseOnOnClientConnect(object sender, IvcproIpServerEvents_OnClientConnectEvent e) {
            OnClientConnect?.Invoke(sender, e);
        }

        internal void RaiseOnOnClientDisconnect(object sender, IvcproIpServerEvents_OnClientDisconnectEvent e) {
            OnClientDisconnect?.Invoke(sender, e);
        }

        /// <summary>
        /// Handlers run in subscription order on one argument object, so a later handler sees, and
        /// can overwrite, an earlier handler's accept.
        /// </summary>
        internal void RaiseOnOnAcceptClient(object sender, IvcproIpServerEvents_OnAcceptClientEvent e) {
            OnAcceptClient?.Invoke(sender, e);
        }
    }
}
