/*
 * Receives the media gate's COM events through IvcproMediaGateEvents and forwards each to the
 * owning AxvcproMediaGateX control. Each callback wraps its arguments in the matching event object
 * and calls the parent's Raise method for that event, passing the parent as sender.
 */
namespace AxVCProX
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproMediaGateXEventMulticaster : VCProX.IvcproMediaGateEvents
    {
        /// <summary>
        /// Every callback dereferences this without a check, so the constructor must be given a
        /// non-null parent.
        /// </summary>
        private AxvcproMediaGateX parent;

        public AxvcproMediaGateXEventMulticaster(AxvcproMediaGateX parent)
        {
            this.parent = parent;
        }

        public virtual void OnReceiveText(int connId, string text)
        {
            IvcproMediaGateEvents_OnReceiveTextEvent e = new IvcproMediaGateEvents_OnReceiveTextEvent(connId, text);
            this.parent.RaiseOnOnReceiveText(this.parent, e);
        }

        public virtual void OnClientConnect(int connId)
        {
            IvcproMediaGateEvents_OnClientConnectEvent e = new IvcproMediaGateEvents_OnClientConnectEvent(connId);
            this.parent.RaiseOnOnClientConnect(this.parent, e);
        }

        public virtual void OnClientDisconnect(int connId)
        {
            IvcproMediaGateEvents_OnClientDisconnectEvent e = new IvcproMediaGateEvents_OnClientDisconnectEvent(connId);
            this.parent.RaiseOnOnClientDisconnect(this.parent, e);
        }

        /// <summary>
        /// The accept flag is passed in by reference, so the decision the handlers make is returned
        /// to the COM caller.
        /// </summary>
        public virtual void OnAcceptClient(int connId, ref bool accept)
        {
            IvcproMediaGateEvents_OnAcceptClientEvent e = new IvcproMediaGateEvents_OnAcceptClientEvent(connId, accept);
            this.parent.RaiseOnOnAcceptClient(this.parent, e);
            // Copies back the value the handlers left in e.accept; without this step their
            // decision would be lost.
            accept = e.accept;
        }
    }
}
