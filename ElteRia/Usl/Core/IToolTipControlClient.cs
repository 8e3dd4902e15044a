/*
 * Declares a client that returns tooltip info for a point and reports whether tooltips show.
 */
using System.Drawing;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace ElteRia.Usl.Core{
	[ComVisible(false)]
	public interface IToolTipControlClient {
		ToolTipControlInfo GetObjectInfo(Point point);
		bool ShowToolTips { get; }
	}
}
