/*
 * Paints open/close buttons with the treeview theme, part 2, using state 2 when the button is
 * opened and state 1 otherwise.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ElteRia.Usl.Core.WXPaint;

namespace ElteRia.Usl.Core.Drawing {
	public class WindowsXPOpenCloseButtonObjectPainter : XPObjectPainter {
		public WindowsXPOpenCloseButtonObjectPainter() {
			this.DrawArgs = new WXPPainterArgs("treeview", 2, 0);
		}
		protected override int CalcThemeStateId(ObjectInfoArgs e) {
			OpenCloseButtonInfoArgs info = e as OpenCloseButtonInfoArgs;
			if(info.Opened) return 2;
			return 1;
		}
	}
}
