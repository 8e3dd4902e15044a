// Stand-in for the ElteRia suite's LabelInfo: a label of text pieces, some of them links, that wraps its words and tells which piece was clicked.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ElteRia.Usl.Core.Frames {
	public delegate void LabelInfoItemClickEvent(object sender, LabelInfoItemClickEventArgs e);
	public class LabelInfoItemClickEventArgs : EventArgs {
		public LabelInfoItemClickEventArgs(LabelInfoText infoText) { InfoText = infoText; }
		public LabelInfoText InfoText { get; private set; }
	}
	public class LabelInfoText {
		public LabelInfoText(string text, Color color, bool active) {
			Text = text;
			Color = color;
			Active = active;
		}
		public string Text { get; private set; }
		public Color Color { get; private set; }
		public bool Active { get; private set; }
		internal readonly List<RectangleF> Bounds = new List<RectangleF>();
	}
	public class LabelInfoTextCollection : List<LabelInfoText> {
		readonly LabelInfo owner;
		internal LabelInfoTextCollection(LabelInfo owner) { this.owner = owner; }
		public void Add(string text) { Add(text, Color.Empty, false); }
		public void Add(string text, bool active) { Add(text, Color.Empty, active); }
		public void Add(string text, Color color, bool active) {
			Add(new LabelInfoText(text, color, active));
			owner.Invalidate();
		}
	}
	public class LabelInfo : Control {
		public const string Break = "<BREAK>";
		readonly LabelInfoTextCollection texts;
		public LabelInfo() {
			texts = new LabelInfoTextCollection(this);
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}
		public LabelInfoTextCollection Texts { get { return texts; } }
		public event LabelInfoItemClickEvent ItemClick;
		// Lays the words out left to right, wrapping at the width; "\r\n" breaks the line, <BREAK> starts a paragraph half a line lower.
		public void CalcLayout(Graphics g) {
			float x = 0, y = 0, lineHeight = Font.GetHeight(g);
			StringFormat format = new StringFormat(StringFormat.GenericTypographic);
			format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
			foreach(LabelInfoText t in texts) {
				t.Bounds.Clear();
				if(t.Text == Break) {
					if(x > 0) y += lineHeight;
					x = 0;
					y += lineHeight / 2;
					continue;
				}
				string[] lines = t.Text.Split(new[] { "\r\n" }, StringSplitOptions.None);
				for(int l = 0; l < lines.Length; l++) {
					if(l > 0) { x = 0; y += lineHeight; }
					foreach(string word in lines[l].Split(' ')) {
						if(word.Length == 0) { x += 4; continue; }
						SizeF size = g.MeasureString(word + " ", Font, new PointF(0, 0), format);
						if(x > 0 && x + size.Width > Width) { x = 0; y += lineHeight; }
						t.Bounds.Add(new RectangleF(x, y, size.Width, lineHeight));
						x += size.Width;
					}
				}
			}
		}
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			CalcLayout(e.Graphics);
			foreach(LabelInfoText t in texts) {
				Color color = t.Color.IsEmpty ? ForeColor : t.Color;
				using(Font font = t.Active && !t.Color.IsEmpty ? new Font(Font, FontStyle.Underline) : null)
				using(Brush brush = new SolidBrush(color)) {
					int w = 0;
					string[] words = t.Text.Replace("\r\n", " ").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					foreach(RectangleF r in t.Bounds) {
						if(w < words.Length) e.Graphics.DrawString(words[w++], font ?? Font, brush, r.Location);
					}
				}
			}
		}
		public LabelInfoText GetItemAt(Point p) {
			foreach(LabelInfoText t in texts)
				foreach(RectangleF r in t.Bounds)
					if(r.Contains(p)) return t;
			return null;
		}
		protected override void OnMouseClick(MouseEventArgs e) {
			base.OnMouseClick(e);
			LabelInfoText t = GetItemAt(e.Location);
			if(t != null && ItemClick != null) ItemClick(this, new LabelInfoItemClickEventArgs(t));
		}
	}
}
