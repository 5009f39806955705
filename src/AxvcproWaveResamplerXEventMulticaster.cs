using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxVCProX
{
	#region vcpro Event Multicaster support classes

	/// <summary>
	/// AxvcproWaveResamplerXEventMulticaster receives old COM style events for the AxvcproWaveResamplerX control
	/// and forwards them to the control that owns it.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxvcproWaveResamplerXEventMulticaster : VCProX.IvcproBaseEvents
	{
		AxvcproWaveResamplerX parent;
		
		public AxvcproWaveResamplerXEventMulticaster(AxvcproWaveResamplerX parent)
		{
			this.parent = parent;
		}

		virtual public void OnDataAvailable()
		{
			// The notification carries no data.
			System.EventArgs e = new System.EventArgs();
			// Passes the control as sender, so handlers see the object they subscribed on, not
			// this sink.
			parent.RaiseOnOnDataAvailable(parent, e);
		}

	}

	#endregion

}
