#pragma warning disable 1591

namespace AxVCProX
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Support classes for event : onText
    ///</summary>
    public class IvcproIPReceiverEvents_onTextEvent {
        
        /// <summary>
        ///text : string
        ///</summary>
        public string text;
        
        public IvcproIPReceiverEvents_onTextEvent(string text) {
            this.text = text;
        }
    }
    
    /// <summary>
    ///Multicaster proxy class for AxvcproIPReceiverX.
    /// Add listeners to this class to receive the events that it exposes.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxvcproIPReceiverXEventMulticaster : VCProX.IvcproIPReceiverEvents {
        
        private AxvcproIPReceiverX parent;
        
        /// <summary>
        /// Parent must not be null, because every event method dereferences it when the component
        /// fires.
        /// </summary>
        public AxvcproIPReceiverXEventMulticaster(AxvcproIPReceiverX parent) {
            this.parent = parent;
        }
        
        /// <summary>
        ///Event : onText
        ///</summary>
        public virtual void onText(string text) {
            IvcproIPReceiverEvents_onTextEvent e = new IvcproIPReceiverEvents_onTextEvent(text);
            // Passes the hosting control as sender, not this proxy, so listeners see the event
            // coming from the control they subscribed to.
            parent.RaiseOnonText(this.parent, e);}
        
        /// <summary>
        ///Event : onRTPPacket
        ///</summary>
        public virtual void onRTPPacket(int len, /* VARIANT */ object data) {
            // The VARIANT payload is handed on as received, and len is not checked against it
            // here.
            IvcproIPReceiverEvents_onRTPPacketEvent e = new IvcproIPReceiverEvents_onRTPPacketEvent(len, data);
            parent.RaiseOnonRTPPacket(this.parent, e);}
        
        /// <summary>
        ///Event : OnDataAvailable
        ///</summary>
        public virtual void OnDataAvailable() {
            // This notification carries no arguments, so a plain EventArgs is enough.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDataAvailable(this.parent, e);}
    }
}

#pragma warning restore 1591
