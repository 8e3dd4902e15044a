// Stand-in for the ElteRia printing system's document model the report engine fills: bricks (text, image, frame) with a style, pages, document bands, unit conversion.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using ElteRia.Usl.Core;
using ElteRia.Win.FastReports.UI;

namespace ElteRia.Win.FastPrinting {
	public enum BorderDashStyle { Solid, Dash, Dot, DashDot, DashDotDot, Double }

	public class BrickStyle {
		static readonly Font defaultFont = new Font("Times New Roman", 9.75f);
		public static Font DefaultFont { get { return defaultFont; } }
		public BrickStyle(BrickStyle source) {
			Font = DefaultFont;
			ForeColor = Color.Black;
			BackColor = Color.Transparent;
			BorderColor = Color.Black;
			BorderWidth = 1f;
			Padding = new PaddingInfo(0, 0, 0, 0, 100f);
			TextAlignment = TextAlignment.TopLeft;
			StringFormat = new BrickStringFormat(StringAlignment.Near);
			if(source == null) return;
			Font = source.Font;
			ForeColor = source.ForeColor;
			BackColor = source.BackColor;
			BorderColor = source.BorderColor;
			BorderWidth = source.BorderWidth;
			BorderDashStyle = source.BorderDashStyle;
			Padding = source.Padding;
			Sides = source.Sides;
			TextAlignment = source.TextAlignment;
			StringFormat = source.StringFormat;
		}
		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
		public float BorderWidth { get; set; }
		public BorderDashStyle BorderDashStyle { get; set; }
		public PaddingInfo Padding { get; set; }
		public BorderSide Sides { get; set; }
		public TextAlignment TextAlignment { get; set; }
		public BrickStringFormat StringFormat { get; set; }
	}

	// A framed area of a page (1/100 inch); text and image bricks add their content.
	public class VisualBrick {
		public VisualBrick() { Style = new BrickStyle(null); }
		public RectangleF Rect { get; set; }
		public BrickStyle Style { get; set; }
		internal virtual void Draw(Graphics g) {
			RectangleF r = Rect;
			if(Style.BackColor.A > 0)
				using(Brush b = new SolidBrush(Style.BackColor)) g.FillRectangle(b, r);
			DrawContent(g, new RectangleF(r.X + Style.Padding.Left, r.Y + Style.Padding.Top,
				r.Width - Style.Padding.Left - Style.Padding.Right, r.Height - Style.Padding.Top - Style.Padding.Bottom));
			if(Style.Sides == BorderSide.None || Style.BorderWidth <= 0) return;
			using(Pen pen = new Pen(Style.BorderColor, Style.BorderWidth)) {
				if(Style.BorderDashStyle == BorderDashStyle.Dash) pen.DashStyle = DashStyle.Dash;
				else if(Style.BorderDashStyle == BorderDashStyle.Dot) pen.DashStyle = DashStyle.Dot;
				if((Style.Sides & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
				if((Style.Sides & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
				if((Style.Sides & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
				if((Style.Sides & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
			}
		}
		internal virtual void DrawContent(Graphics g, RectangleF client) { }
	}

	public class TextBrick : VisualBrick {
		public TextBrick() { Text = string.Empty; }
		public string Text { get; set; }
		public HorzAlignment HorzAlignment { get; set; }
		public VertAlignment VertAlignment { get; set; }
		internal bool WordWrap { get; set; }
		internal override void DrawContent(Graphics g, RectangleF client) {
			if(string.IsNullOrEmpty(Text)) return;
			using(StringFormat format = new StringFormat()) {
				int a = (int)Style.TextAlignment;
				// Columns of the alignment bits: left (and justify, drawn as left), center, right.
				format.Alignment = (a & 0x222) != 0 ? StringAlignment.Center : (a & 0x444) != 0 ? StringAlignment.Far : StringAlignment.Near;
				format.LineAlignment = (a & 0x1070) != 0 ? StringAlignment.Center : (a & 0x2700) != 0 ? StringAlignment.Far : StringAlignment.Near;
				if(HorzAlignment == HorzAlignment.Center) format.Alignment = StringAlignment.Center;
				if(VertAlignment == VertAlignment.Center) format.LineAlignment = StringAlignment.Center;
				if(!WordWrap && Text.IndexOf('\n') < 0) format.FormatFlags |= StringFormatFlags.NoWrap;
				format.Trimming = StringTrimming.Character;
				using(Brush b = new SolidBrush(Style.ForeColor)) g.DrawString(Text, Style.Font, b, client, format);
			}
		}
	}

	internal class ImageBrick : VisualBrick {
		public Image Image { get; set; }
		public ImageSizeMode Sizing { get; set; }
		internal override void DrawContent(Graphics g, RectangleF client) {
			if(Image == null) return;
			if(Sizing == ImageSizeMode.StretchImage) {
				g.DrawImage(Image, client);
				return;
			}
			float scale = Math.Min(client.Width / Image.Width, client.Height / Image.Height);
			if(Sizing == ImageSizeMode.Normal) scale = Math.Min(1f, scale);
			float w = Image.Width * scale, h = Image.Height * scale;
			g.DrawImage(Image, client.X + (client.Width - w) / 2, client.Y + (client.Height - h) / 2, w, h);
		}
	}

	// One printed page: its bricks in page coordinates (1/100 inch).
	public class Page {
		readonly List<VisualBrick> bricks = new List<VisualBrick>();
		public Page(SizeF size) { PageSize = size; }
		public SizeF PageSize { get; private set; }
		public List<VisualBrick> Bricks { get { return bricks; } }
		public void Draw(Graphics g) {
			foreach(VisualBrick brick in bricks) brick.Draw(g);
		}
		// The page as an image of 100 dots per inch.
		public Bitmap ToBitmap() {
			Bitmap bitmap = new Bitmap((int)PageSize.Width, (int)PageSize.Height);
			bitmap.SetResolution(100, 100);
			using(Graphics g = Graphics.FromImage(bitmap)) {
				g.Clear(Color.White);
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
				g.PageUnit = GraphicsUnit.Pixel;
				Draw(g);
			}
			return bitmap;
		}
	}

	public class Document {
		readonly List<Page> pages = new List<Page>();
		public string Name { get; set; }
		public List<Page> Pages { get { return pages; } }
		// Drops the pages; the print helpers call it before every new document.
		public void Dispose() { pages.Clear(); }
	}

	// A band as printed: margin bands repeat on every page.
	public class DocumentBand {
		public bool RepeatEveryPage { get; set; }
	}
	public class RootDocumentBand : DocumentBand {
	}
	public class SelfGeneratedDocumentBand : DocumentBand {
	}
	public class SelfGeneratedSubreportDocumentBand : SelfGeneratedDocumentBand {
		public SelfGeneratedSubreportDocumentBand(RootDocumentBand root, Band band, float height, SubreportBase subreport) {
			Root = root;
			Band = band;
			Height = height;
			Subreport = subreport;
		}
		public RootDocumentBand Root { get; private set; }
		public Band Band { get; private set; }
		public float Height { get; private set; }
		public SubreportBase Subreport { get; private set; }
	}

	public static class GraphicsDpi {
		public const float Pixel = 96f;
	}
	public static class GraphicsUnitConverter {
		public static float Convert(float value, float fromDpi, float toDpi) {
			return value * toDpi / fromDpi;
		}
	}
}

namespace ElteRia.Win.FastPrinting.Native {
	public static class PSNativeMethods {
		// Windows Forms here, never ASP.NET.
		public static bool AspIsRunning { get { return false; } }
	}
}
