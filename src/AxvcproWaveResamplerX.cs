/*
 * Hosts the wave resampler ActiveX control named by the CLSID given to AxHost and exposes its
 * IvcproBaseEvents callback as OnDataAvailable.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class AxvcproWaveResamplerX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproWaveResamplerX() : base("60424b9c-769f-4ccb-b320-ef885c19f8d0") {
        }

        public event EventHandler OnDataAvailable;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproWaveResamplerXEventMulticaster(this), typeof(VCProX.IvcproBaseEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        /// <summary>
        /// Forwards sender unchanged, and does nothing with no subscribers.
        /// </summary>
        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }
    }
}
