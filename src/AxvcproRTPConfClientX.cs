/*
 * Hosts the RTP conference client ActiveX control named by the CLSID given to AxHost and raises
 * OnDataAvailable from IvcproBaseEvents.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class AxvcproRTPConfClientX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproRTPConfClientX() : base("caf4444f-d08c-4d51-8905-e4f4f2015165") {
        }

        /// <summary>
        /// This is the only event; it comes from the same base interface the wave and broadcast
        /// wrappers use.
        /// </summary>
        public event EventHandler OnDataAvailable;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproRTPConfClientXEventMulticaster(this), typeof(VCProX.IvcproBaseEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }
    }
}
