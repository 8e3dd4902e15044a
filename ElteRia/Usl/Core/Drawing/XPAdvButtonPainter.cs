/*
 * Paints editor buttons with XP visual styles. For each button it switches the shared DrawArgs to
 * the theme and part that match the button kind, then offsets scrollbar arrow states by direction
 * and widens spin buttons to a fixed size.
 */
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Usl.Core.WXPaint;
using ElteRia.Win.FastEditors.Controls;
namespace ElteRia.Usl.Core.Drawing {
	public class XPAdvButtonPainter : XPButtonPainter {
		public XPAdvButtonPainter() {
			this.DrawArgs = new WXPPainterArgs("button", 1, 0);
		}
		/// <summary>
		/// Only glyph buttons may use the defaulted state.
		/// </summary>
		protected override bool AllowDefaultedStateId(ObjectInfoArgs e) {
			XPAdvButtonInfoArgs info = e as XPAdvButtonInfoArgs;
			return info.Button == ButtonPredefines.Glyph;
		}
		protected override void UpdateDrawArgs(ObjectInfoArgs e) {
			// Sets the theme name and part for this button before the base update runs, so that
			// update works on them.
			UpdateThemeNamePart(e);
			base.UpdateDrawArgs(e);
		}
		/// <summary>
		/// Any button kind whose numeric value is zero or greater counts as custom content.
		/// </summary>
		public virtual bool IsCustomContentButton(ObjectInfoArgs e) {
			XPAdvButtonInfoArgs info = e as XPAdvButtonInfoArgs;
			int b = (int)info.Button;
			if(b < 0) return false;
			return true;
		}
		public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e) {
			XPAdvButtonInfoArgs info = e as XPAdvButtonInfoArgs;
			Rectangle res = base.CalcObjectMinBounds(e);
			// Spin buttons take a fixed width of 16, while the height computed by the base is
			// kept.
			if(info.Button == ButtonPredefines.SpinDown || info.Button == ButtonPredefines.SpinUp) {
				res.Width = 16;
			}
			return res;
		}
		/// <summary>
		/// DrawArgs belongs to the painter and is rewritten for every button. Each case sets both
		/// ThemeName and PartId, so no value from a previously drawn button remains.
		/// </summary>
		protected virtual void UpdateThemeNamePart(ObjectInfoArgs e) {
			XPAdvButtonInfoArgs info = e as XPAdvButtonInfoArgs;
			switch (info.Button) {
				case ButtonPredefines.Right:
				case ButtonPredefines.Left:
				case ButtonPredefines.Up:
				case ButtonPredefines.Down:
					this.DrawArgs.ThemeName = "scrollbar";
					this.DrawArgs.PartId = 1;
					break;
				case ButtonPredefines.Combo:
					this.DrawArgs.ThemeName = "combobox";
					this.DrawArgs.PartId = 1;
					break;
				case ButtonPredefines.Close:
					this.DrawArgs.ThemeName = "window";
					this.DrawArgs.PartId = 19;
					break;
				case ButtonPredefines.SpinUp:
					this.DrawArgs.ThemeName = "spin";
					this.DrawArgs.PartId = 1;
					break;
				case ButtonPredefines.SpinDown:
					this.DrawArgs.ThemeName = "spin";
					this.DrawArgs.PartId = 2;
					break;
				case ButtonPredefines.SpinLeft:
					this.DrawArgs.ThemeName = "spin";
					this.DrawArgs.PartId = 4;
					break;
				case ButtonPredefines.SpinRight:
					this.DrawArgs.ThemeName = "spin";
					this.DrawArgs.PartId = 3;
					break;
				default:
					this.DrawArgs.ThemeName = "button";
					this.DrawArgs.PartId = 1;
					break;
			}
		}
		protected override int CalcThemeStateId(ObjectInfoArgs e) {
			XPAdvButtonInfoArgs info = e as XPAdvButtonInfoArgs;
			int stateId = CalcButtonStateId(e);
			// The scrollbar theme holds the four arrow directions in groups of four state ids: Up
			// adds 0, Down 4, Left 8 and Right 12. For example, state 2 on a Down button becomes
			// 6.
			if(this.DrawArgs.ThemeName != "scrollbar") return stateId;
			switch(info.Button) {
				case ButtonPredefines.Up:
					break;
				case ButtonPredefines.Down:
					stateId += 4;
					break;
				case ButtonPredefines.Left:
					stateId += 8;
					break;
				case ButtonPredefines.Right:
					stateId += 12;
					break;
			}
			return stateId;
		}
	}
}
