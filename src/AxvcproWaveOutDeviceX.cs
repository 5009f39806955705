/*
 * Hosts the wave output ActiveX control named by the CLSID given to AxHost and exposes its
 * IvcproBaseEvents callback as OnDataAvailable.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class AxvcproWaveOutDeviceX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproWaveOutDeviceX() : base("ffbc0d0c-a90c-4d1e-857a-f9c0ced38c4b") {
        }

        public event EventHandler OnDataAvailable;

        /// <summary>
        /// AxHost calls this after it creates the control; the link stays until DetachSink
        /// disconnects the cookie.
        /// </summary>
        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproWaveOutDeviceXEventMulticaster(this), typeof(VCProX.IvcproBaseEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }
    }
}
