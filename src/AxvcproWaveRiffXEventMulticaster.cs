/*
 * Receives the two parameterless wave RIFF COM events and forwards each to the owning
 * AxvcproWaveRiffX control, with the parent as sender.
 */
namespace AxVCProX
{
    using System.Runtime.InteropServices;
    using System;

    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproWaveRiffXEventMulticaster : VCProX.IvcproWaveRiffEvents
    {
        private AxvcproWaveRiffX parent;

        public AxvcproWaveRiffXEventMulticaster(AxvcproWaveRiffX parent)
        {
            this.parent = parent;
        }

        public virtual void OnDataAvailable()
        {
            // These events carry no data, so each call passes a new empty EventArgs.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDataAvailable(this.parent, e);
        }

        public virtual void OnStreamIsDone()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnStreamIsDone(this.parent, e);
        }
    }
}
