/*
 * Paints a small expand/collapse button whose look depends on OpenCloseButtonInfoArgs.Opened. The
 * base painter lets a wrapped button painter draw the frame. It then draws a one-pixel horizontal
 * bar across the client area and, when closed, a vertical bar too, giving a minus or a plus. The
 * bitmap subclass ignores the wrapped painter and copies one of two 11x11 cells from a resource
 * image that each thread loads once.
 */
using System;
using System.Drawing;

namespace ElteRia.Usl.Core.Drawing {
	public class OpenCloseButtonInfoArgs : StyleObjectInfoArgs {
		bool opened;
		/// <summary>
		/// Cache-only constructor: empty bounds, closed, no appearance, Normal state.
		/// </summary>
		public OpenCloseButtonInfoArgs(GraphicsCache cache)
			: this(cache, Rectangle.Empty, false, null, ObjectState.Normal) {
		}
		public OpenCloseButtonInfoArgs(GraphicsCache cache, Rectangle bounds, bool opened, AppearanceObject style, ObjectState state) : base(cache, bounds, style, state) {
			this.opened = opened;
		}
		public bool Opened { get { return opened; } set { opened = value; } }
	}
	public class OpenCloseButtonObjectPainter : ObjectPainter {
		protected ObjectPainter fButtonPainter;
		public OpenCloseButtonObjectPainter(ObjectPainter buttonPainter) {
			fButtonPainter = buttonPainter;
		}
		protected virtual ObjectPainter ButtonPainter { get { return fButtonPainter; } }
		/// <summary>
		/// Asks the wrapped painter for full bounds with a 7x7 rectangle placed in e.Bounds. The
		/// finally block restores the caller's bounds even if that call throws.
		/// </summary>
		public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e) {
			Rectangle res;
			Rectangle old = e.Bounds;
			try {
				e.Bounds = new Rectangle(0, 0, 7, 7);
				res = ButtonPainter.CalcBoundsByClientRectangle(e);
			} finally {
				e.Bounds = old;
			}
			return res;
		}
		public override void DrawObject(ObjectInfoArgs e) {
			OpenCloseButtonInfoArgs be = e as OpenCloseButtonInfoArgs;
			ButtonPainter.DrawObject(e);
			// With no appearance the stroke uses the system control brush; otherwise it uses a
			// cached solid brush of ForeColor.
			Brush brush = be.Appearance == null ? SystemBrushes.Control : e.Cache.GetSolidBrush(be.Appearance.ForeColor);
			Rectangle rect = ButtonPainter.GetObjectClientRectangle(e);
			Rectangle r = rect;
			// Horizontal stroke at the vertical middle, one pixel tall, shortened by one pixel at
			// each end. Example: client Y 0 and height 9 put it at Y 4.
			r.Y = rect.Y + rect.Height / 2;
			r.Height = 1;
			r.Inflate(-1, 0);
			e.Cache.Paint.FillRectangle(e.Graphics, brush, r);
			r = rect;
			r.X = rect.X + rect.Width / 2;
			r.Width = 1;
			r.Inflate(0, -1);
			// The vertical stroke is drawn only when closed, turning the minus into a plus.
			if(!be.Opened) e.Cache.Paint.FillRectangle(e.Graphics, brush, r);
		}
	}
	public class Office2003OpenCloseButtonObjectPainter : OpenCloseButtonObjectPainter {
		/// <summary>
		/// Each thread lazily loads its own copy, and MakeTransparent runs once at that load.
		/// </summary>
		[ThreadStatic]
		static Bitmap office2003GroupButtons;
		static Bitmap Office2003GroupButtons {
			get {
				if(office2003GroupButtons == null) {
					office2003GroupButtons = ResourceImageHelper.CreateImageFromResources("ElteRia.Usl.Core.GroupButtons.bmp", typeof(Office2003OpenCloseButtonObjectPainter).Assembly) as Bitmap;
					office2003GroupButtons.MakeTransparent();
				}
				return office2003GroupButtons;
			}
		}
		/// <summary>
		/// The wrapped painter is null, so both inherited members that use it, CalcObjectMinBounds
		/// and DrawObject, are overridden below.
		/// </summary>
		public Office2003OpenCloseButtonObjectPainter() : base(null) {
		}
		public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e) {
			return new Rectangle(0, 0, 11, 11);
		}
		public override void DrawObject(ObjectInfoArgs e) {
			OpenCloseButtonInfoArgs be = e as OpenCloseButtonInfoArgs;
			Rectangle bounds = be.Bounds;
			Rectangle r = new Rectangle(0, 0, 11, 11);
			// The open image sits at X 0 of the strip and the closed image at X 11.
			if(!be.Opened)
				r.X += r.Width;
			e.Paint.DrawImage(e.Graphics, Office2003GroupButtons, bounds, r, true);
		}
	}
}
