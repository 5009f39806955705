using System;
using System.Runtime.InteropServices;

namespace AxVCProX
{
    // Provides a mechanism for hosting objects that can raise events of type 'IvcproBaseEvents'.    
    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproRTPConfClientXEventMulticaster:VCProX.IvcproBaseEvents  
    {
        private AxvcproRTPConfClientX parent;

        public AxvcproRTPConfClientXEventMulticaster(AxvcproRTPConfClientX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The native event has no arguments, so an empty EventArgs is forwarded with the wrapper
        /// as sender.
        /// </summary>
        public virtual void OnDataAvailable()
        {
		EventArgs e = new EventArgs();
		parent.RaiseOnOnDataAvailable(parent, e);
        }

    }//AxvcproRTPConfClientXEventMulticaster
}
