// Stand-in for the ElteRia suite's XP theme painters: the visual-styles renderer where the system has one, else plain ControlPaint drawing.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ElteRia.Usl.Core.Drawing;
using ElteRia.Win.FastEditors.Controls;

namespace ElteRia.Usl.Core.WXPaint {
	public enum XPThemeType { Unknown = 0, NormalColor = 1, HomeStead = 2, Metallic = 3 }
	public class WXPPainter {
		static readonly WXPPainter defaultPainter = new WXPPainter();
		public static WXPPainter Default { get { return defaultPainter; } }
		// Unknown unless visual styles are on; never throws.
		public XPThemeType GetXPThemeType() {
			try {
				if(!VisualStyleRenderer.IsSupported) return XPThemeType.Unknown;
				switch(VisualStyleInformation.ColorScheme) {
					case "NormalColor": return XPThemeType.NormalColor;
					case "HomeStead": return XPThemeType.HomeStead;
					case "Metallic": return XPThemeType.Metallic;
				}
			} catch(Exception) {
			}
			return XPThemeType.Unknown;
		}
	}
	public class WXPPainterArgs {
		public WXPPainterArgs(string themeName, int partId, int stateId) {
			ThemeName = themeName;
			PartId = partId;
			StateId = stateId;
		}
		public string ThemeName { get; set; }
		public int PartId { get; set; }
		public int StateId { get; set; }
	}
	public class XPObjectPainter : ObjectPainter {
		public WXPPainterArgs DrawArgs { get; set; }
		protected virtual int CalcThemeStateId(ObjectInfoArgs e) { return CalcButtonStateId(e); }
		protected virtual bool AllowDefaultedStateId(ObjectInfoArgs e) { return false; }
		protected virtual void UpdateDrawArgs(ObjectInfoArgs e) { DrawArgs.StateId = CalcThemeStateId(e); }
		// Normal 1, Hot 2, Pressed 3, Disabled 4, Defaulted 5.
		protected int CalcButtonStateId(ObjectInfoArgs e) {
			if((e.State & ObjectState.Disabled) != 0) return 4;
			if((e.State & ObjectState.Pressed) != 0) return 3;
			if((e.State & ObjectState.Hot) != 0) return 2;
			if((e.State & ObjectState.Selected) != 0 && AllowDefaultedStateId(e)) return 5;
			return 1;
		}
		public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return new Rectangle(0, 0, 8, 8); }
		public override Rectangle GetObjectClientRectangle(ObjectInfoArgs e) { return Rectangle.Inflate(e.Bounds, -2, -2); }
		public override Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e, Rectangle client) { return Rectangle.Inflate(client, 2, 2); }
		public override void DrawObject(ObjectInfoArgs e) {
			UpdateDrawArgs(e);
			if(VisualStyleRenderer.IsSupported) {
				try {
					new VisualStyleRenderer(DrawArgs.ThemeName, DrawArgs.PartId, DrawArgs.StateId).DrawBackground(e.Graphics, e.Bounds);
					return;
				} catch(ArgumentException) {
				}
			}
			ButtonState state = DrawArgs.StateId == 3 ? ButtonState.Pushed : DrawArgs.StateId == 4 ? ButtonState.Inactive : ButtonState.Normal;
			if(DrawArgs.ThemeName == "treeview") {
				// The tree's expand box: minus when opened (state 2), plus when closed.
				Rectangle r = e.Bounds;
				e.Graphics.FillRectangle(SystemBrushes.Window, r);
				e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
				int cy = r.Y + r.Height / 2, cx = r.X + r.Width / 2;
				e.Graphics.DrawLine(SystemPens.ControlText, r.X + 2, cy, r.Right - 3, cy);
				if(DrawArgs.StateId == 1) e.Graphics.DrawLine(SystemPens.ControlText, cx, r.Y + 2, cx, r.Bottom - 3);
			}
			else if(DrawArgs.ThemeName == "scrollbar" || DrawArgs.ThemeName == "spin") {
				int id = DrawArgs.ThemeName == "scrollbar" ? (DrawArgs.StateId - 1) / 4 : DrawArgs.PartId - 1;
				ScrollButton[] kinds = DrawArgs.ThemeName == "scrollbar"
					? new[] { ScrollButton.Up, ScrollButton.Down, ScrollButton.Left, ScrollButton.Right }
					: new[] { ScrollButton.Up, ScrollButton.Down, ScrollButton.Right, ScrollButton.Left };
				ControlPaint.DrawScrollButton(e.Graphics, e.Bounds, kinds[Math.Max(0, Math.Min(3, id))], state);
			}
			else if(DrawArgs.ThemeName == "combobox") ControlPaint.DrawComboButton(e.Graphics, e.Bounds, state);
			else if(DrawArgs.ThemeName == "window") ControlPaint.DrawCaptionButton(e.Graphics, e.Bounds, CaptionButton.Close, state);
			else ControlPaint.DrawButton(e.Graphics, e.Bounds, state);
		}
	}
	public class XPButtonPainter : XPObjectPainter {
		public XPButtonPainter() { DrawArgs = new WXPPainterArgs("button", 1, 0); }
	}
	public class XPHeaderPainter : XPButtonPainter {
		public XPHeaderPainter() { DrawArgs = new WXPPainterArgs("header", 1, 0); }
	}
	public class XPAdvButtonInfoArgs : StyleObjectInfoArgs {
		public XPAdvButtonInfoArgs(GraphicsCache cache, Rectangle bounds, ButtonPredefines button, ObjectState state) : base(cache, bounds, null, state) {
			Button = button;
		}
		public ButtonPredefines Button { get; set; }
	}
}
