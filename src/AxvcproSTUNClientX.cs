/*
 * Wraps the STUN client ActiveX control and raises OnResponse from its IvcproSTUNClientEvents
 * callback. CreateSink links a multicaster over this wrapper to the control, and DetachSink breaks
 * the link through the cookie.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// All four values are kept as the constructor receives them: error as an int, and mip, mport
    /// and bport as strings, so any parsing is left to handlers.
    /// </summary>
    public class IvcproSTUNClientEvents_OnResponseEvent {
        public int error;
        public string mip;
        public string mport;
        public string bport;

        public IvcproSTUNClientEvents_OnResponseEvent(int error, string mip, string mport, string bport) {
            this.error = error;
            this.mip = mip;
            this.mport = mport;
            this.bport = bport;
        }
    }

    public delegate void IvcproSTUNClientEvents_OnResponseEventHandler(object sender, IvcproSTUNClientEvents_OnResponseEvent e);

    public class AxvcproSTUNClientX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproSTUNClientX() : base("529185c2-a124-45ae-9310-6f2a3505cf62") {
        }

        public event IvcproSTUNClientEvents_OnResponseEventHandler OnResponse;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproSTUNClientXEventMulticaster(this), typeof(VCProX.IvcproSTUNClientEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        internal void RaiseOnOnResponse(object sender, IvcproSTUNClientEvents_OnResponseEvent e) {
            OnResponse?.Invoke(sender, e);
        }
    }
}
