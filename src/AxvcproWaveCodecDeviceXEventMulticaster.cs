/*
 * Relays the COM OnDataAvailable callback from the VCProX base-events interface to the owning
 * wrapper, which raises it as a .NET event.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxVCProX
{
	//============================================================================
	// Handles all event notification methods that fire on behalf of vcproWaveCodecDeviceX.

	[ClassInterface(ClassInterfaceType.None)]
	public class AxvcproWaveCodecDeviceXEventMulticaster : VCProX.IvcproBaseEvents
	{

		AxvcproWaveCodecDeviceX parent;

		public AxvcproWaveCodecDeviceXEventMulticaster(AxvcproWaveCodecDeviceX parent) 
		{
			this.parent = parent;
		}


		public virtual void OnDataAvailable()
		{
			EventArgs e = new EventArgs();
			// The wrapper, not this sink, is the sender, and the arguments are empty because the
			// callback carries no data.
			parent.RaiseOnOnDataAvailable(parent, e);
		}

	}
}
