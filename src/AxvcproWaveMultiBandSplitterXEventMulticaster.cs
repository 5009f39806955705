/*
 * Receives the COM control's OnDataAvailable callback through IvcproBaseEvents and forwards it to
 * the owning wrapper, which raises it as a .NET event.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VCProX;
namespace AxVCProX {
    /// <summary>
    /// ActiveX Interop class AxvcproWaveMultiBandSplitterX
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproWaveMultiBandSplitterXEventMulticaster:IvcproBaseEvents {
 
        private AxvcproWaveMultiBandSplitterX parent;
 
        public AxvcproWaveMultiBandSplitterXEventMulticaster (AxvcproWaveMultiBandSplitterX parent) {
            this.parent = parent;
        }
 
        #region IvcproBaseEvents Members

        public virtual void OnDataAvailable() {
            System.EventArgs e = new System.EventArgs ();
            
            // Passes the wrapper as sender, so handlers see the control rather than this sink; the
            // EventArgs are empty.
            parent.RaiseOnOnDataAvailable (parent, e);
        }

        #endregion
    }
}
