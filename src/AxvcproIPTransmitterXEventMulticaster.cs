/*
 * Receives event callbacks from the COM transmitter object and forwards each one, as a .NET event,
 * to the wrapper passed in at construction.
 */
#pragma warning disable 1591

namespace AxVCProX {
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Support class for the Event interface
    ///Implements a multicaster to hook up the individual event - delegate pairs
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxvcproIPTransmitterXEventMulticaster : VCProX.IvcproIPTransmitterEvents {
        AxvcproIPTransmitterX parent;
        
        public AxvcproIPTransmitterXEventMulticaster(AxvcproIPTransmitterX parent) {
            this.parent = parent;
        }
        
        public virtual void OnTransExCmd(VCProX.unaIPTransExCmd cmd, int udata, ref string data) {
            AxVCProX.IvcproIPTransmitterEvents_OnTransExCmdEvent e = new AxVCProX.IvcproIPTransmitterEvents_OnTransExCmdEvent(cmd, udata, data);
            this.parent.RaiseOnOnTransExCmd(this.parent, e);
            // The string arrives by reference, so copying e.data back after handlers run returns
            // any handler's change to the caller.
            data = e.data;
        }
        
        public virtual void OnDataAvailable() {
            // This callback carries no payload, so an empty EventArgs is raised.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDataAvailable(this.parent, e);
        }
    }
}
