/*
 * Wraps the IP transmitter ActiveX control and raises OnTransExCmd and OnDataAvailable. Both
 * arrive through the one IvcproIPTransmitterEvents connection point that CreateSink joins through
 * a multicaster over this wrapper and that DetachSink leaves through the cookie.
 */
namespace AxVCProX {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// cmd keeps the control's unaIPTransExCmd value as given, udata is an int and data a string.
    /// The class does no checks on any of them.
    /// </summary>
    public class IvcproIPTransmitterEvents_OnTransExCmdEvent {
        public VCProX.unaIPTransExCmd cmd;
        public int udata;
        public string data;

        public IvcproIPTransmitterEvents_OnTransExCmdEvent(VCProX.unaIPTransExCmd cmd, int udata, string data) {
            this.cmd = cmd;
            this.udata = udata;
            this.data = data;
        }
    }

    public delegate void IvcproIPTransmitterEvents_OnTransExCmdEventHandler(object sender, IvcproIPTransmitterEvents_OnTransExCmdEvent e);

    public class AxvcproIPTransmitterX : AxHost {
        private AxHost.ConnectionPointCookie cookie;

        public AxvcproIPTransmitterX() : base("be359691-b86c-4313-88b5-1b1cce65d672") {
        }

        /// <summary>
        /// Both events come through IvcproIPTransmitterEvents, not IvcproBaseEvents, even though
        /// OnDataAvailable matches the base event.
        /// </summary>
        public event IvcproIPTransmitterEvents_OnTransExCmdEventHandler OnTransExCmd;
        public event EventHandler OnDataAvailable;

        protected override void CreateSink() {
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), new AxvcproIPTransmitterXEventMulticaster(this), typeof(VCProX.IvcproIPTransmitterEvents));
        }

        protected override void DetachSink() {
            cookie.Disconnect();
        }

        internal void RaiseOnOnTransExCmd(object sender, IvcproIPTransmitterEvents_OnTransExCmdEvent e) {
            OnTransExCmd?.Invoke(sender, e);
        }

        internal void RaiseOnOnDataAvailable(object sender, EventArgs e) {
            OnDataAvailable?.Invoke(sender, e);
        }
    }
}
