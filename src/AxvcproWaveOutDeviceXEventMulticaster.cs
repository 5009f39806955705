/*
 * Receives the COM control's OnDataAvailable callback and passes it to the owning
 * AxvcproWaveOutDeviceX, which raises it as a .NET event with itself as sender.
 */
using System;
using System.Windows.Forms;

namespace AxVCProX
{
    /// <summary>
    /// With ClassInterfaceType.None, COM sees this sink only through the event interface it
    /// implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxvcproWaveOutDeviceXEventMulticaster : VCProX.IvcproBaseEvents
    {
        private AxvcproWaveOutDeviceX parent;
        public AxvcproWaveOutDeviceXEventMulticaster(AxvcproWaveOutDeviceX parent)
        {
            this.parent = parent;
        }

         public virtual void OnDataAvailable()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnDataAvailable(parent, e);
        } // OnDataAvailable


    }
}
