/*
 * Wraps the media gate ActiveX control and raises four connection events from its
 * IvcproMediaGateEvents callbacks: text received, client connect, client disconnect and accept
 * request. Each event carries its parameters in a class of public fields, with a handler delegate
 * to match. CreateSink ties a multicaster over this wrapper to the control, DetachSink unties it
 * with the cookie, and the internal RaiseOn methods fire the events.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class IvcproMediaGateEvents_OnReceiveTextEvent {
        public int connId;
        public string text;

        public IvcproMediaGateEvents_OnReceiveTextEvent(int connId, string text) {
            this.connId = connId;
            this.text = text;
        }
    }

    public class IvcproMediaGateEvents_OnClientConnectEvent {
        public int connId;

        public IvcproMediaGateEvents_OnClientConnectEvent(int connId) {
            this.connId = connId;
        }
    }

    public class IvcproMediaGateEvents_OnClientDisconnectEvent {
        public int connId;

        public IvcproMediaGateEvents_OnClientDisconnectEvent(int connId) {
            this.connId = connId;
        }
    }

    /// <summary>
    /// accept is left writable so a handler can answer the request; it starts with the value passed
    /// to the constructor.
    /// </summary>
    public class IvcproMediaGateEvents_OnAcceptClientEvent {
        public int connId;
        public bool accept;

        public IvcproMediaGateEvents_OnAcceptClientEvent(int connId, bool accept) {
            this.connId = connId;
            this.accept = accept;
        }
    }

    public delegate void IvcproMediaGateEvents_OnReceiveTextEventHandler(object sender, IvcproMediaGateEvents_OnReceiveTextEvent e);
    public delegate void IvcproMediaGateEvents_OnClientConnectEventHandler(object sender, IvcproMediaGateEvents_OnClientConnectEvent e);
    public delegate void IvcproMediaGateEvents_OnClientDisconnectEventHandler(object sender, IvcproMediaGateEvents_OnClientDisconnectEvent e);
    public delegate void IvcproMediaGateEvents_OnAcceptClientEventHandler(object sender, IvcproMediaGateEvents_OnAcceptClientEvent e);

    public class AxvcproMediaGateX : AxHost {
        /// <summary>
        /// Null until CreateSink runs, and DetachSink dereferences it without a check.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproMediaGateX() : base("ff17344d-2adf-46b7-8eea-dbd35f552b93") {
        }

        public event IvcproMediaGateEvents_OnReceiveTextEventHandler OnReceiveText;
        public event IvcproMediaGateEvents_OnClientConnectEventHandler OnClientConnect;
        public event IvcproMediaGateEvents_OnClientDisconnectEventHandler OnClientDisconnect;
        public event IvcproMediaGateEvents_OnAcceptClientEventHandler OnAcceptClient;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproMediaGateXEventMulticaster(this), typeof(VCProX.IvcproMediaGateEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        /// <summary>
        /// sender is passed on unchanged, and nothing happens if no handler is attached.
        /// </summary>
        internal void RaiseOnOnReceiveText(object sender, IvcproMediaGateEvents_OnReceiveTextEvent e) {
            OnReceiveText?.Invoke(sender, e);
        }

        internal void RaiseOnOnClientConnect(object sender, IvcproMediaGateEvents_OnClientConnectEvent e) {
            OnClientConnect?.Invoke(sender, e);
        }

        internal void RaiseOnOnClientDisconnect(object sender, IvcproMediaGateEvents_OnClientDisconnectEvent e) {
            OnClientDisconnect?.Invoke(sender, e);
        }

        /// <summary>
        /// With several handlers, each runs in turn on the same argument object, so the accept
        /// value set by the last one is what remains.
        /// </summary>
        internal void RaiseOnOnAcceptClient(object sender, IvcproMediaGateEvents_OnAcceptClientEvent e) {
            OnAcceptClient?.Invoke(sender, e);
        }
    }
}
