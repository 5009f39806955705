/*
 * Turns the server's user-connect, user-verify and room add/remove callbacks into events on the
 * owning control: each callback packs its arguments into an event object and passes it, with the
 * control as the first argument, to the control's matching raise method. Only the verify callback
 * returns a value, through its ref parameter.
 */
using System.Runtime.InteropServices;

namespace AxVCProX
{
    // Provides a mechanism for hosting objects that can raise events of type 'IvcproRTPConfServerEvents'.    
    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproRTPConfServerXEventMulticaster:VCProX.IvcproRTPConfServerEvents  
    {
        private AxvcproRTPConfServerX parent;

        public AxvcproRTPConfServerXEventMulticaster(AxvcproRTPConfServerX parent)
        {
            this.parent = parent;
        }

        public virtual void onUserConnect(int userID, int roomID, string ip, string port, bool isConnected)
        {
		IvcproRTPConfServerEvents_onUserConnectEvent e = new IvcproRTPConfServerEvents_onUserConnectEvent(userID, roomID, ip, port, isConnected);
		parent.RaiseOnonUserConnect(parent, e);
        }

        public virtual void onUserVerify(int userID, int roomID, string ip, string port, ref bool accept)
        {
		// The incoming accept value is the default, so handlers that leave it unchanged keep the
		// caller's choice.
		IvcproRTPConfServerEvents_onUserVerifyEvent e = new IvcproRTPConfServerEvents_onUserVerifyEvent(userID, roomID, ip, port, accept);
		parent.RaiseOnonUserVerify(parent, e);
		// Copying e.accept back after the raise call returns lets a handler's change reach the
		// caller.
		accept = e.accept;
        }

        public virtual void onRoomAddRemove(int roomID, bool isAdded)
        {
		IvcproRTPConfServerEvents_onRoomAddRemoveEvent e = new IvcproRTPConfServerEvents_onRoomAddRemoveEvent(roomID, isAdded);
		parent.RaiseOnonRoomAddRemove(parent, e);
        }

    }//AxvcproRTPConfServerXEventMulticaster
}
