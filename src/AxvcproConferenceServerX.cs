/*
 * Wraps a conference-server ActiveX control and turns its four COM callbacks into .NET events.
 * Each callback has an argument class holding its parameters as public fields, plus a matching
 * handler delegate. CreateSink links a multicaster built over this wrapper to the control's
 * IvcproConferenceServerEvents connection point, and DetachSink undoes that link through the
 * stored cookie. The internal RaiseOn methods fire the events. Unlike the IP server wrapper, this
 * one has no OnDataAvailable.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class IvcproConferenceServerEvents_OnReceiveTextEvent {
        public int connId;
        public string text;

        public IvcproConferenceServerEvents_OnReceiveTextEvent(int connId, string text) {
            this.connId = connId;
            this.text = text;
        }
    }

    public class IvcproConferenceServerEvents_OnClientConnectEvent {
        public int connId;

        public IvcproConferenceServerEvents_OnClientConnectEvent(int connId) {
            this.connId = connId;
        }
    }

    public class IvcproConferenceServerEvents_OnClientDisconnectEvent {
        public int connId;

        public IvcproConferenceServerEvents_OnClientDisconnectEvent(int connId) {
            this.connId = connId;
        }
    }

    /// <summary>
    /// accept is a writable field so a handler can give its answer by setting it; it starts at the
    /// value the constructor received.
    /// </summary>
    public class IvcproConferenceServerEvents_OnAcceptClientEvent {
        public int connId;
        public bool accept;

        public IvcproConferenceServerEvents_OnAcceptClientEvent(int connId, bool accept) {
            this.connId = connId;
            this.accept = accept;
        }
    }

    public delegate void IvcproConferenceServerEvents_OnReceiveTextEventHandler(object sender, IvcproConferenceServerEvents_OnReceiveTextEvent e);
    public delegate void IvcproConferenceServerEvents_OnClientConnectEventHandler(object sender, IvcproConferenceServerEvents_OnClientConnectEvent e);
    public delegate void IvcproConferenceServerEvents_OnClientDisconnectEventHandler(object sender, IvcproConferenceServerEvents_OnClientDisconnectEvent e);
    public delegate void IvcproConferenceServerEvents_OnAcceptClientEventHandler(object sender, IvcproConferenceServerEvents_OnAcceptClientEvent e);

    public class AxvcproConferenceServerX : AxHost {
        /// <summary>
        /// Set by CreateSink and used by DetachSink, which throws a NullReferenceException if
        /// CreateSink never ran.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproConferenceServerX() : base("01ae3812-f091-49f7-acce-2feb8b0b4c5d") {
        }

        public event IvcproConferenceServerEvents_OnReceiveTextEventHandler OnReceiveText;
        public event IvcproConferenceServerEvents_OnClientConnectEventHandler OnClientConnect;
        public event IvcproConferenceServerEvents_OnClientDisconnectEventHandler OnClientDisconnect;
        public event IvcproConferenceServerEvents_OnAcceptClientEventHandler OnAcceptClient;

        /// <summary>
        /// AxHost calls this after it creates the control. The cookie constructor throws if the
        /// control offers no connection point for the given interface.
        /// </summary>
        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproConferenceServerXEventMulticaster(this), typeof(VCProX.IvcproConferenceServerEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        /// <summary>
        /// Each RaiseOn method passes sender on unchanged and does nothing when no handler is
        /// attached. Being internal, the events can be raised only from this assembly.
        /// </summary>
        internal void RaiseOnOnReceiveText(object sender, IvcproConferenceServerEvents_OnReceiveTextEvent e) {
            OnReceiveText?.Invoke(sender, e);
        }

        internal void RaiseOnOnClientConnect(object sender, IvcproConferenceServerEvents_OnClientConnectEvent e) {
            OnClientConnect?.Invoke(sender, e);
        }

        internal void RaiseOnOnClientDisconnect(object sender, IvcproConferenceServerEvents_OnClientDisconnectEvent e) {
            OnClientDisconnect?.Invoke(sender, e);
        }

        internal void RaiseOnOnAcceptClient(object sender, IvcproConferenceServerEvents_OnAcceptClientEvent e) {
            OnAcceptClient?.Invoke(sender, e);
        }
    }
}
