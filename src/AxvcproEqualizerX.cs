/*
 * Hosts the equalizer ActiveX control named by the CLSID passed to AxHost and exposes its single
 * IvcproBaseEvents callback as OnDataAvailable.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class AxvcproEqualizerX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproEqualizerX() : base("4d13f2e5-adc9-4b73-ae8c-c249748070f3") {
        }

        public event EventHandler OnDataAvailable;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproEqualizerXEventMulticaster(this), typeof(VCProX.IvcproBaseEvents));
        }

        /// <summary>
        /// Uses the cookie that CreateSink stored, so CreateSink must have run first.
        /// </summary>
        protected override void DetachSink() {
            cookie.Disconnect();
        }

        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }
    }
}
