/*
 * Wraps the wave RIFF ActiveX control and raises two events without arguments, OnDataAvailable and
 * OnStreamIsDone, from the IvcproWaveRiffEvents connection point that CreateSink joins and
 * DetachSink leaves.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    public class AxvcproWaveRiffX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproWaveRiffX() : base("7782611a-e97e-4e2f-a513-7def9773a82f") {
        }

        public event EventHandler OnDataAvailable;
        public event EventHandler OnStreamIsDone;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproWaveRiffXEventMulticaster(this), typeof(VCProX.IvcproWaveRiffEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }

        /// <summary>
        /// Fires with whatever sender the caller gives and does nothing when no handler is
        /// attached.
        /// </summary>
        internal void RaiseOnOnStreamIsDone(object sender, EventArgs e) {
            OnStreamIsDone?.Invoke(sender, e);
        }
    }
}
