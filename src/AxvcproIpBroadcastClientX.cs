/*
 * Hosts the broadcast client ActiveX control named by the CLSID given to AxHost; its only event,
 * OnDataAvailable, comes from IvcproBaseEvents.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class AxvcproIpBroadcastClientX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproIpBroadcastClientX() : base("3dec2b97-5ae0-4e76-a9c9-33ecf944828f") {
        }

        public event EventHandler OnDataAvailable;

        /// <summary>
        /// The cookie constructor throws if the control has no IvcproBaseEvents connection point.
        /// </summary>
        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproIpBroadcastClientXEventMulticaster(this), typeof(VCProX.IvcproBaseEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }
    }
}
