/*
 * Implements IvcproBaseEvents and forwards each OnDataAvailable callback to the owning
 * AxvcproWaveMixerX, which raises it as a .NET event.
 */
using VCProX;

namespace AxVCProX {
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxvcproWaveMixerXEventMulticaster : IvcproBaseEvents {
        private AxvcproWaveMixerX parent;

        public AxvcproWaveMixerXEventMulticaster(AxvcproWaveMixerX parent) {
            this.parent = parent;
        }

        public virtual void OnDataAvailable() {
            System.EventArgs e = new System.EventArgs();
            // The control itself is passed as sender, not this multicaster, with empty event data.
            parent.RaiseOnOnDataAvailable(parent,e);
        }
    }
}
