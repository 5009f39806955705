/*
 * Receives the conference server's event callbacks through the IvcproConferenceServerEvents
 * interface and forwards each to the matching raise method on the parent wrapper. Callback
 * arguments are packed into an event object, with the parent passed as sender.
 */
namespace AxVCProX
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using VCProX;

    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproConferenceServerXEventMulticaster : IvcproConferenceServerEvents
    {
        /// <summary>
        /// Wrapper whose Raise methods receive every forwarded event; it also serves as the sender
        /// argument.
        /// </summary>
        private AxvcproConferenceServerX parent;
        
        public AxvcproConferenceServerXEventMulticaster(AxvcproConferenceServerX parent)
        {
            this.parent = parent;
        }

        public virtual void OnReceiveText(int connId, string text)
        {
            IvcproConferenceServerEvents_OnReceiveTextEvent e = new IvcproConferenceServerEvents_OnReceiveTextEvent(connId, text);
            parent.RaiseOnOnReceiveText(parent, e);
        }

        public virtual void OnClientConnect(int connId)
        {
            IvcproConferenceServerEvents_OnClientConnectEvent e = new IvcproConferenceServerEvents_OnClientConnectEvent(connId);
            parent.RaiseOnOnClientConnect(parent, e);
        }

        public virtual void OnClientDisconnect(int connId)
        {
            IvcproConferenceServerEvents_OnClientDisconnectEvent e = new IvcproConferenceServerEvents_OnClientDisconnectEvent(connId);
            parent.RaiseOnOnClientDisconnect(parent, e);
        }

        public virtual void OnAcceptClient(int connId, ref bool accept)
        {
            // The incoming accept value seeds the event object, so it stays unchanged unless a
            // handler sets e.accept.
            IvcproConferenceServerEvents_OnAcceptClientEvent e = new IvcproConferenceServerEvents_OnAcceptClientEvent(connId, accept);
            parent.RaiseOnOnAcceptClient(parent, e);
            // Copies the handlers' decision back into the by-ref flag; without this write the
            // caller would never see a rejection.
            accept = e.accept;
        }
    }
}
