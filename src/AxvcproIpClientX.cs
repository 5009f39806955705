/*
 * Wraps the IP client ActiveX control and raises four events from its IvcproIpClientEvents
 * callbacks. Only OnReceiveText carries data, a connection id and the text, in its own argument
 * class. OnDataAvailable, OnConnect and OnDisconnect use the plain EventHandler. CreateSink and
 * DetachSink open and close the link to the control through the stored cookie.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class IvcproIpClientEvents_OnReceiveTextEvent {
        public int connId;
        public string text;

        public IvcproIpClientEvents_OnReceiveTextEvent(int connId, string text) {
            this.connId = connId;
            this.text = text;
        }
    }

    public delegate void IvcproIpClientEvents_OnReceiveTextEventHandler(object sender, IvcproIpClientEvents_OnReceiveTextEvent e);

    public class AxvcproIpClientX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproIpClientX() : base("f69bf0ca-1007-45bb-871f-2a5fc12c57e5") {
        }

        public event EventHandler OnDataAvailable;
        public event IvcproIpClientEvents_OnReceiveTextEventHandler OnReceiveText;
        /// <summary>
        /// OnConnect and OnDisconnect carry no connection id, unlike the server wrappers' client
        /// events, so handlers cannot tell connections apart from the arguments.
        /// </summary>
        public event EventHandler OnConnect;
        public event EventHandler OnDisconnect;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproIpClientXEventMulticaster(this), typeof(VCProX.IvcproIpClientEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }

        internal void RaiseOnOnReceiveText(object sender, IvcproIpClientEvents_OnReceiveTextEvent e) {
            OnReceiveText?.Invoke(sender, e);
        }

        internal void RaiseOnOnConnect(object sender, EventArgs e) {
            OnConnect?.Invoke(sender, e);
        }

        internal void RaiseOnOnDisconnect(object sender, EventArgs e) {
            OnDisconnect?.Invoke(sender, e);
        }
    }
}
