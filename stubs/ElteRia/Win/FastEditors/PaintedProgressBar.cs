// Stand-in for the inside of the ElteRia progress bar editor: a bar painted by the suite's progress bar painter.
using System;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Usl.Core.Drawing;

namespace ElteRia.Win.FastEditors {
	class PaintedProgressBar : Control {
		int minimum, maximum = 100, value;
		public PaintedProgressBar() {
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}
		public int Minimum { get { return minimum; } set { minimum = value; Invalidate(); } }
		public int Maximum { get { return maximum; } set { maximum = value; Invalidate(); } }
		public int Value { get { return value; } set { this.value = value; Invalidate(); } }
		protected override void OnPaint(PaintEventArgs e) {
			AppearanceObject appearance = new AppearanceObject();
			appearance.BackColor = SystemColors.Window;
			ProgressBarObjectInfoArgs args = new ProgressBarObjectInfoArgs(appearance);
			args.Percent = Maximum > Minimum ? (float)(Value - Minimum) / (Maximum - Minimum) : 0;
			using(GraphicsCache cache = new GraphicsCache(e)) {
				args.Cache = cache;
				args.Bounds = ClientRectangle;
				new ProgressBarObjectPainter().DrawObject(args);
				ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
			}
		}
	}
}
