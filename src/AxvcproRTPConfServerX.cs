/*
 * Wraps the RTP conference server ActiveX control and raises three .NET events from its
 * IvcproRTPConfServerEvents callbacks: user connect, user verify and room add/remove. Each event's
 * parameters arrive in a class of public fields, with ip and port both held as strings. CreateSink
 * hooks a multicaster over this wrapper to the control, and DetachSink unhooks it through the
 * cookie.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class IvcproRTPConfServerEvents_onUserConnectEvent {
        public int userID;
        public int roomID;
        public string ip;
        public string port;
        public bool isConnected;

        public IvcproRTPConfServerEvents_onUserConnectEvent(int userID, int roomID, string ip, string port, bool isConnected) {
            this.userID = userID;
            this.roomID = roomID;
            this.ip = ip;
            this.port = port;
            this.isConnected = isConnected;
        }
    }

    /// <summary>
    /// accept is the field a handler writes to answer the verify request; its starting value is the
    /// one passed to the constructor.
    /// </summary>
    public class IvcproRTPConfServerEvents_onUserVerifyEvent {
        public int userID;
        public int roomID;
        public string ip;
        public string port;
        public bool accept;

        public IvcproRTPConfServerEvents_onUserVerifyEvent(int userID, int roomID, string ip, string port, bool accept) {
            this.userID = userID;
            this.roomID = roomID;
            this.ip = ip;
            this.port = port;
            this.accept = accept;
        }
    }

    /// <summary>
    /// isAdded is one flag for both cases, so a single handler covers adding and removing a room.
    /// </summary>
    public class IvcproRTPConfServerEvents_onRoomAddRemoveEvent {
        public int roomID;
        public bool isAdded;

        public IvcproRTPConfServerEvents_onRoomAddRemoveEvent(int roomID, bool isAdded) {
            this.roomID = roomID;
            this.isAdded = isAdded;
        }
    }

    public delegate void IvcproRTPConfServerEvents_onUserConnectEventHandler(object sender, IvcproRTPConfServerEvents_onUserConnectEvent e);
    public delegate void IvcproRTPConfServerEvents_onUserVerifyEventHandler(object sender, IvcproRTPConfServerEvents_onUserVerifyEvent e);
    public delegate void IvcproRTPConfServerEvents_onRoomAddRemoveEventHandler(object sender, IvcproRTPConfServerEvents_onRoomAddRemoveEvent e);

    public class AxvcproRTPConfServerX : AxHost {
        /// <summary>
        /// Set by CreateSink; DetachSink throws if it is still null.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproRTPConfServerX() : base("b03e6dad-f038-4ec8-aae9-6edc070f6415") {
        }

        public event IvcproRTPConfServerEvents_onUserConnectEventHandler onUserConnect;
        public event IvcproRTPConfServerEvents_onUserVerifyEventHandler onUserVerify;
        public event IvcproRTPConfServerEvents_onRoomAddRemoveEventHandler onRoomAddRemove;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproRTPConfServerXEventMulticaster(this), typeof(VCProX.IvcproRTPConfServerEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        /// <summary>
        /// Each RaiseOn method forwards sender and the argument object as received and does nothing
        /// without subscribers.
        /// </summary>
        internal void RaiseOnonUserConnect(object sender, IvcproRTPConfServerEvents_onUserConnectEvent e) {
            onUserConnect?.Invoke(sender, e);
        }

        internal void RaiseOnonUserVerify(object sender, IvcproRTPConfServerEvents_onUserVerifyEvent e) {
            onUserVerify?.Invoke(sender, e);
        }

        internal void RaiseOnonRoomAddRemove(object sender, IvcproRTPConfServerEvents_onRoomAddRemoveEvent e) {
            onRoomAddRemove?.Invoke(sender, e);
        }
    }
}
