using System;
using System.Runtime.InteropServices;

namespace AxVCProX
{
    // Provides a mechanism for hosting objects that can raise events of type 'IvcproBaseEvents'.    
    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproSTUNServerXEventMulticaster:VCProX.IvcproBaseEvents  
    {
        private AxvcproSTUNServerX parent;

        public AxvcproSTUNServerXEventMulticaster(AxvcproSTUNServerX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The native event has no arguments; handlers get an empty EventArgs with the STUN server
        /// wrapper as sender.
        /// </summary>
        public virtual void OnDataAvailable()
        {
		EventArgs e = new EventArgs();
		parent.RaiseOnOnDataAvailable(parent, e);
        }

    }//AxvcproSTUNServerXEventMulticaster
}
