/*
 * Declares the input event kinds, a None-or-Handled result and the delegate type for ProcessEvent
 * handlers.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Security.Permissions;
namespace ElteRia.Usl.Core.Controls {
	public enum EventResult { 
		None = 0,
		Handled = 1
	}
	public enum EventType {
		KeyDown, KeyUp, KeyPress, Click, DoubleClick, MouseDown, MouseUp, MouseMove, MouseWheel,
		ProcessKey, Resize, MouseEnter, MouseLeave, LostCapture
	}
	public delegate void ProcessEventEventHandler(object sender, ProcessEventEventArgs e);
}
