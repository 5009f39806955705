/*
 * Hosts the wave mixer ActiveX control named by the CLSID given to AxHost and exposes its
 * IvcproBaseEvents callback as OnDataAvailable.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class AxvcproWaveMixerX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproWaveMixerX() : base("f59ec806-4ede-4479-83b6-4919f64e87eb") {
        }

        public event EventHandler OnDataAvailable;

        /// <summary>
        /// The cookie constructor throws if the control has no IvcproBaseEvents connection point.
        /// </summary>
        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproWaveMixerXEventMulticaster(this), typeof(VCProX.IvcproBaseEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }
    }
}
