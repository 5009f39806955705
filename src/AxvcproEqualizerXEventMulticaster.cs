/*
 * Receives the control's OnDataAvailable callback through IvcproBaseEvents and forwards it to the
 * owning AxvcproEqualizerX wrapper, which raises it with empty event arguments.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxVCProX {
	[ClassInterface(ClassInterfaceType.None)]
	public class AxvcproEqualizerXEventMulticaster : VCProX.IvcproBaseEvents {

	private AxvcproEqualizerX parent;

	public AxvcproEqualizerXEventMulticaster(AxvcproEqualizerX parent) {
	this.parent = parent;
	}

	public virtual void OnDataAvailable() {
	EventArgs e = new EventArgs();
	// The parent is passed as the sender, so handlers see the wrapper rather than this
	// multicaster.
	parent.RaiseOnOnDataAvailable(parent,e);
	}
	}
	}
