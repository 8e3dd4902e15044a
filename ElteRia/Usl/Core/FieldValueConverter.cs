/*
 * Declares a handler delegate that returns a default horizontal alignment through an out
 * parameter, which every handler must assign.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using ElteRia.Usl.Core.DragDrop;
using ElteRia.Usl.Core.Design;
using System.Security.Permissions;
namespace ElteRia.Usl.Core {
	public delegate void ViewStyleGetDefaultHorzAlignment(object sender, out HorzAlignment align);
}
