/*
 * Hosts the wave codec device ActiveX control named by the CLSID given to AxHost and exposes its
 * IvcproBaseEvents callback as OnDataAvailable.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class AxvcproWaveCodecDeviceX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproWaveCodecDeviceX() : base("dec5e750-37b7-4709-9a8f-d6dd5bc953ad") {
        }

        public event EventHandler OnDataAvailable;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproWaveCodecDeviceXEventMulticaster(this), typeof(VCProX.IvcproBaseEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        /// <summary>
        /// sender is passed through rather than replaced, and the call does nothing when no handler
        /// is attached.
        /// </summary>
        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }
    }
}
