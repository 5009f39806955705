/*
 * Hosts the multi-band splitter ActiveX control named by the CLSID given to AxHost and raises
 * OnDataAvailable from its IvcproBaseEvents callback.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class AxvcproWaveMultiBandSplitterX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproWaveMultiBandSplitterX() : base("17c018a0-6e21-4750-9a94-d0ff0ca1e987") {
        }

        public event EventHandler OnDataAvailable;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproWaveMultiBandSplitterXEventMulticaster(this), typeof(VCProX.IvcproBaseEvents));
        }

        /// <summary>
        /// Relies on the cookie set by CreateSink; if CreateSink never ran, this throws.
        /// </summary>
        protected override void DetachSink() {
            cookie.Disconnect();
        }

        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }
    }
}
