/*
 * Declares drag states; Move is 0, so an unset DragState reads as Move.
 */
using System.Windows.Forms;
using ElteRia.Usl.Core.Drawing;
using System.Security.Permissions;
using ElteRia.Usl.Core.DragDrop;

namespace ElteRia.Usl.Core.DragDrop {
	public enum DragState { Move, None, Remove, Copy } 
}
