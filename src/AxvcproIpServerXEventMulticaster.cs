/*
 * Relays callbacks from the IvcproIpServerEvents source interface to the owning AxvcproIpServerX,
 * packing each call's arguments into an event object and passing the parent as sender. Only the
 * accept callback returns data, reading its ref flag back after the raise.
 */
#pragma warning disable 1591

namespace AxVCProX {
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Multicaster for IvcproIpServerEvents events.
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproIpServerXEventMulticaster : VCProX.IvcproIpServerEvents {
        /// <summary>
        /// Set by the constructor and used by every callback without a null check, so a null parent
        /// makes each callback throw.
        /// </summary>
        private AxvcproIpServerX parent;

        public AxvcproIpServerXEventMulticaster(AxvcproIpServerX parent) {
            this.parent = parent;
        }

        /// <summary>
        ///OnDataAvailable Event
        ///</summary>
        public virtual void OnDataAvailable() {
            // This callback carries no arguments, so a plain EventArgs is raised.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDataAvailable(parent, e);
        }

        /// <summary>
        ///OnReceiveText Event
        ///</summary>
        public virtual void OnReceiveText(int connId, string text) {
            IvcproIpServerEvents_OnReceiveTextEvent e = new IvcproIpServerEvents_OnReceiveTextEvent(connId, text);
            parent.RaiseOnOnReceiveText(parent, e);
        }

        /// <summary>
        ///OnClientConnect Event
        ///</summary>
        public virtual void OnClientConnect(int connId) {
            IvcproIpServerEvents_OnClientConnectEvent e = new IvcproIpServerEvents_OnClientConnectEvent(connId);
            parent.RaiseOnOnClientConnect(parent, e);
        }

        /// <summary>
        ///OnClientDisconnect Event
        ///</summary>
        public virtual void OnClientDisconnect(int connId) {
            IvcproIpServerEvents_OnClientDisconnectEvent e = new IvcproIpServerEvents_OnClientDisconnectEvent(connId);
            parent.RaiseOnOnClientDisconnect(parent, e);
        }

        /// <summary>
        ///OnAcceptClient Event
        ///</summary>
        public virtual void OnAcceptClient(int connId, ref bool accept) {
            // The incoming accept value seeds the event object, so handlers start from the
            // caller's value and may overwrite it.
            IvcproIpServerEvents_OnAcceptClientEvent e = new IvcproIpServerEvents_OnAcceptClientEvent(connId, accept);
            parent.RaiseOnOnAcceptClient(parent, e);
            // Copying the flag back returns the handlers' final decision to the COM caller through
            // the ref parameter.
            accept = e.accept;
        }
    }
}
#pragma warning restore 1591
