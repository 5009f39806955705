/*
 * Turns the STUN client's response callback into an event on the owning control: the error code
 * and the three address strings go into one event object, which is passed, with the control as the
 * first argument, to the control's raise method.
 */
using System.Runtime.InteropServices;

namespace AxVCProX
{
    // Provides a mechanism for hosting objects that can raise events of type 'IvcproSTUNClientEvents'.    
    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproSTUNClientXEventMulticaster:VCProX.IvcproSTUNClientEvents  
    {
        private AxvcproSTUNClientX parent;

        public AxvcproSTUNClientXEventMulticaster(AxvcproSTUNClientX parent)
        {
            this.parent = parent;
        }

        public virtual void OnResponse(int error, string mip, string mport, string bport)
        {
		IvcproSTUNClientEvents_OnResponseEvent e = new IvcproSTUNClientEvents_OnResponseEvent(error, mip, mport, bport);
		parent.RaiseOnOnResponse(parent, e);
        }

    }//AxvcproSTUNClientXEventMulticaster
}
