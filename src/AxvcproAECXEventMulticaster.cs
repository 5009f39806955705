/*
 * Forwards the parameterless OnDataAvailable callback of the IvcproBaseEvents interface to the
 * AxvcproAECX given at construction by calling its RaiseOnOnDataAvailable.
 */
#pragma warning disable 1591

namespace AxVCProX {

    /// <summary>
    /// Support class to handle Multicast events
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxvcproAECXEventMulticaster : VCProX.IvcproBaseEvents {
        
        private AxvcproAECX parent;
        
        public AxvcproAECXEventMulticaster(AxvcproAECX parent) {
            this.parent = parent;
        }
        
        /// <remarks>
        /// Auto-generated method
        /// </remarks>
        public virtual void OnDataAvailable() {
            System.EventArgs e = new System.EventArgs();
            // The parent is passed as sender, so handlers receive the wrapper rather than this
            // multicaster, and the EventArgs carry no data.
            this.parent.RaiseOnOnDataAvailable(this.parent, e);
        }
    }
}
