/*
 * Hosts the ActiveX control whose CLSID is given to AxHost and surfaces its one event. CreateSink
 * hooks a multicaster built over this wrapper to the control's IvcproBaseEvents connection point,
 * DetachSink drops that link, and RaiseOnOnDataAvailable fires OnDataAvailable.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class AxvcproAECX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproAECX() : base("73acf61c-f77d-4364-b3b2-2c2c062cb338") {
        }

        public event EventHandler OnDataAvailable;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproAECXEventMulticaster(this), typeof(VCProX.IvcproBaseEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }
    }
}
