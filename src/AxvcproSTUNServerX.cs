/*
 * Hosts the STUN server ActiveX control named by the CLSID given to AxHost; its only event,
 * OnDataAvailable, comes from IvcproBaseEvents.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class AxvcproSTUNServerX : AxHost {
        /// <summary>
        /// Null until CreateSink runs, and DetachSink dereferences it, so the two calls must come
        /// in that order.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproSTUNServerX() : base("5e540bd7-2a12-48e2-8c22-c827ad480533") {
        }

        public event EventHandler OnDataAvailable;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproSTUNServerXEventMulticaster(this), typeof(VCProX.IvcproBaseEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }
    }
}
