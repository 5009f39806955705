/*
 * Receives the callbacks of the VCProX IP client event interface and re-raises each one as a .NET
 * event on the owning AxvcproIpClientX, with that owner as sender. Callbacks without data send a
 * new EventArgs, and received text is wrapped together with its connection id.
 */
namespace AxVCProX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// No class interface is generated, so COM sees only the implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproIpClientXEventMulticaster : VCProX.IvcproIpClientEvents
    {
        /// <summary>
        /// Must not be null, because every callback dereferences it to raise its event.
        /// </summary>
        private AxvcproIpClientX parent;

        public AxvcproIpClientXEventMulticaster(AxvcproIpClientX parent)
        {
            this.parent = parent;
        }
        public virtual void OnDataAvailable()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnDataAvailable(this.parent, e);
        }

        public virtual void OnReceiveText(int connId, string text)
        {
            IvcproIpClientEvents_OnReceiveTextEvent e = new IvcproIpClientEvents_OnReceiveTextEvent(connId, text);
            this.parent.RaiseOnOnReceiveText(this.parent, e);
        }

        public virtual void OnConnect()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnConnect(this.parent, e);
        }

        public virtual void OnDisconnect()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnDisconnect(this.parent, e);
        }
    }
}
