/*
 * Forwards the OnDataAvailable callback of IvcproBaseEvents to the server or client wrapper given
 * at construction, which raises its own event with that wrapper as sender and empty EventArgs.
 */
using System;
using System.Runtime.InteropServices;

namespace AxVCProX
{

    #region Event Multicaster For vcproIpBroadcastServerX

    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the IvcproBaseEvents members.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproIpBroadcastServerXEventMulticaster : VCProX.IvcproBaseEvents
    {
        /// <summary>
        /// The parent is not checked for null, so a null parent fails only when OnDataAvailable
        /// runs.
        /// </summary>
        AxvcproIpBroadcastServerX parent;
        public AxvcproIpBroadcastServerXEventMulticaster(AxvcproIpBroadcastServerX parent)
        {
            this.parent = parent;
        }
        public virtual void OnDataAvailable()
        {
            System.EventArgs e = new System.EventArgs();
            // Handlers receive the wrapper as sender, not this multicaster.
            parent.RaiseOnOnDataAvailable(parent, e);
        }
    }

    #endregion Event Multicaster For vcproIpBroadcastServerX
    #region Event Multicaster For vcproIpBroadcastClientX

    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproIpBroadcastClientXEventMulticaster : VCProX.IvcproBaseEvents
    {
        AxvcproIpBroadcastClientX parent;

        public AxvcproIpBroadcastClientXEventMulticaster(AxvcproIpBroadcastClientX parent)
        {
            this.parent = parent;
        }


        public virtual void OnDataAvailable()
        {
            System.EventArgs e = new System.EventArgs();
            // Same forwarding as the server multicaster, aimed at the client wrapper.
            parent.RaiseOnOnDataAvailable(parent, e);
        }
    }

    #endregion Event Multicaster For vcproIpBroadcastClientX
}
