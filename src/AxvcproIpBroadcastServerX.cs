/*
 * Hosts the broadcast server ActiveX control named by the CLSID given to AxHost and raises
 * OnDataAvailable from its IvcproBaseEvents callback.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class AxvcproIpBroadcastServerX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproIpBroadcastServerX() : base("378026ca-4fe5-49be-a4d7-2bcb14e3043f") {
        }

        public event EventHandler OnDataAvailable;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproIpBroadcastServerXEventMulticaster(this), typeof(VCProX.IvcproBaseEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        /// <summary>
        /// sender is passed through rather than replaced by this wrapper, and with no subscribers
        /// nothing happens.
        /// </summary>
        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }
    }
}
