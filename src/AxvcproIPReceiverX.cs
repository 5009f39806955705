/*
 * Wraps the IP receiver ActiveX control and raises three events from its IvcproIPReceiverEvents
 * callbacks: onText, onRTPPacket, and OnDataAvailable, which uses the plain EventHandler.
 * CreateSink links a multicaster built over this wrapper to the control, and DetachSink unlinks it
 * through the cookie.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// data is typed object, so handlers must cast it to whatever the control sends. len travels
    /// beside it, and nothing here checks len against data.
    /// </summary>
    public class IvcproIPReceiverEvents_onRTPPacketEvent {
        public int len;
        public object data;

        public IvcproIPReceiverEvents_onRTPPacketEvent(int len, object data) {
            this.len = len;
            this.data = data;
        }
    }

    public delegate void IvcproIPReceiverEvents_onTextEventHandler(object sender, IvcproIPReceiverEvents_onTextEvent e);
    public delegate void IvcproIPReceiverEvents_onRTPPacketEventHandler(object sender, IvcproIPReceiverEvents_onRTPPacketEvent e);

    public class AxvcproIPReceiverX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproIPReceiverX() : base("a243dcf1-1597-40ca-b350-0c3df1113124") {
        }

        public event IvcproIPReceiverEvents_onTextEventHandler onText;
        public event IvcproIPReceiverEvents_onRTPPacketEventHandler onRTPPacket;
        public event EventHandler OnDataAvailable;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproIPReceiverXEventMulticaster(this), typeof(VCProX.IvcproIPReceiverEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        internal void RaiseOnonText(object sender, IvcproIPReceiverEvents_onTextEvent e) {
            onText?.Invoke(sender, e);
        }

        /// <summary>
        /// Forwards the same argument object it receives, so every handler sees one shared instance
        /// of the packet data.
        /// </summary>
        internal void RaiseOnonRTPPacket(object sender, IvcproIPReceiverEvents_onRTPPacketEvent e) {
            onRTPPacket?.Invoke(sender, e);
        }

        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }
    }
}
