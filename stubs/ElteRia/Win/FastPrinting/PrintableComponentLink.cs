// Stand-in for the ElteRia printing system: lays out a printable control's lines (header, then rows) on pages, previews them, writes .xls and .pdf.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Usl.LookAndFeel;
using ElteRia.Win.FastPrintingLinks;

namespace ElteRia.Win.FastPrinting {
	// A control whose visible columns and rows can be printed: the first line is the header.
	public interface IPrintable {
		List<string[]> GetPrintLines();
	}
	public class PrintingSystemBase : Component, ISupportInitialize {
		internal readonly List<Bitmap> Pages = new List<Bitmap>();
		internal List<string[]> Lines = new List<string[]>();
		readonly BrickGraphics graph = new BrickGraphics(new SizeF(0, 0));
		public BrickGraphics Graph { get { return graph; } }
		readonly Document document = new Document();
		public Document Document { get { return document; } }
		public void BeginInit() { }
		public void EndInit() { }
	}
	public class PrintingSystem : PrintingSystemBase, IPrintingSystem {
		readonly List<object> links = new List<object>();
		public PrintingSystem() { }
		public PrintingSystem(IContainer container) { if(container != null) container.Add(this); }
		public List<object> Links { get { return links; } }
		public void ExportToXls(string filePath) { PrintExport.Write(this, "Xls", filePath, null); }
		public void ExportToXls(Stream stream) { PrintExport.Write(this, "Xls", stream, null); }
		public void ExportToXls(string filePath, XlsExportOptions options) { PrintExport.Write(this, "Xls", filePath, options); }
		public void ExportToXls(Stream stream, XlsExportOptions options) { PrintExport.Write(this, "Xls", stream, options); }
		public void ExportToXlsx(string filePath) { PrintExport.Write(this, "Xlsx", filePath, null); }
		public void ExportToXlsx(Stream stream) { PrintExport.Write(this, "Xlsx", stream, null); }
		public void ExportToXlsx(string filePath, XlsxExportOptions options) { PrintExport.Write(this, "Xlsx", filePath, options); }
		public void ExportToXlsx(Stream stream, XlsxExportOptions options) { PrintExport.Write(this, "Xlsx", stream, options); }
		public void ExportToImage(string filePath) { PrintExport.Write(this, "Image", filePath, null); }
		public void ExportToImage(Stream stream) { PrintExport.Write(this, "Image", stream, null); }
		public void ExportToImage(string filePath, ImageExportOptions options) { PrintExport.Write(this, "Image", filePath, options); }
		public void ExportToImage(Stream stream, ImageExportOptions options) { PrintExport.Write(this, "Image", stream, options); }
		public void ExportToRtf(string filePath) { PrintExport.Write(this, "Rtf", filePath, null); }
		public void ExportToRtf(Stream stream) { PrintExport.Write(this, "Rtf", stream, null); }
		public void ExportToHtml(string filePath) { PrintExport.Write(this, "Html", filePath, null); }
		public void ExportToHtml(Stream stream) { PrintExport.Write(this, "Html", stream, null); }
		public void ExportToHtml(string filePath, HtmlExportOptions options) { PrintExport.Write(this, "Html", filePath, options); }
		public void ExportToHtml(Stream stream, HtmlExportOptions options) { PrintExport.Write(this, "Html", stream, options); }
		public void ExportToMht(string filePath) { PrintExport.Write(this, "Mht", filePath, null); }
		public void ExportToMht(Stream stream) { PrintExport.Write(this, "Mht", stream, null); }
		public void ExportToMht(string filePath, MhtExportOptions options) { PrintExport.Write(this, "Mht", filePath, options); }
		public void ExportToMht(Stream stream, MhtExportOptions options) { PrintExport.Write(this, "Mht", stream, options); }
		public void ExportToPdf(string filePath) { PrintExport.Write(this, "Pdf", filePath, null); }
		public void ExportToPdf(Stream stream) { PrintExport.Write(this, "Pdf", stream, null); }
		public void ExportToPdf(string filePath, PdfExportOptions options) { PrintExport.Write(this, "Pdf", filePath, options); }
		public void ExportToPdf(Stream stream, PdfExportOptions options) { PrintExport.Write(this, "Pdf", stream, options); }
		public void ExportToText(string filePath) { PrintExport.Write(this, "Text", filePath, null); }
		public void ExportToText(Stream stream) { PrintExport.Write(this, "Text", stream, null); }
		public void ExportToText(string filePath, TextExportOptions options) { PrintExport.Write(this, "Text", filePath, options); }
		public void ExportToText(Stream stream, TextExportOptions options) { PrintExport.Write(this, "Text", stream, options); }
		public void ExportToCsv(string filePath) { PrintExport.Write(this, "Csv", filePath, null); }
		public void ExportToCsv(Stream stream) { PrintExport.Write(this, "Csv", stream, null); }
		public void ExportToCsv(string filePath, CsvExportOptions options) { PrintExport.Write(this, "Csv", filePath, options); }
		public void ExportToCsv(Stream stream, CsvExportOptions options) { PrintExport.Write(this, "Csv", stream, options); }
	}
	static class PdfWriter {
		public static void Write(Stream stream, List<Bitmap> pages) {
			List<long> offsets = new List<long>();
			Action<string> text = s => { byte[] b = Encoding.ASCII.GetBytes(s); stream.Write(b, 0, b.Length); };
			text("%PDF-1.4\n");
			int count = pages.Count;
			StringBuilder kids = new StringBuilder();
			for(int i = 0; i < count; i++) kids.Append((3 + i * 3) + " 0 R ");
			offsets.Add(stream.Position); text("1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n");
			offsets.Add(stream.Position); text("2 0 obj << /Type /Pages /Kids [" + kids + "] /Count " + count + " >> endobj\n");
			for(int i = 0; i < count; i++) {
				Bitmap page = pages[i];
				int n = 3 + i * 3;
				float w = page.Width * 72f / 100, h = page.Height * 72f / 100;
				string ws = w.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture), hs = h.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
				byte[] jpeg;
				using(MemoryStream ms = new MemoryStream()) { page.Save(ms, ImageFormat.Jpeg); jpeg = ms.ToArray(); }
				string content = "q " + ws + " 0 0 " + hs + " 0 0 cm /Im0 Do Q";
				offsets.Add(stream.Position);
				text(n + " 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 " + ws + " " + hs + "] /Resources << /XObject << /Im0 " + (n + 2) + " 0 R >> >> /Contents " + (n + 1) + " 0 R >> endobj\n");
				offsets.Add(stream.Position);
				text((n + 1) + " 0 obj << /Length " + content.Length + " >> stream\n" + content + "\nendstream endobj\n");
				offsets.Add(stream.Position);
				text((n + 2) + " 0 obj << /Type /XObject /Subtype /Image /Width " + page.Width + " /Height " + page.Height + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >> stream\n");
				stream.Write(jpeg, 0, jpeg.Length);
				text("\nendstream endobj\n");
			}
			long xref = stream.Position;
			text("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
			foreach(long o in offsets) text(o.ToString("0000000000") + " 00000 n \n");
			text("trailer << /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
		}
	}
	public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);
	public class CreateAreaEventArgs : EventArgs {
		public CreateAreaEventArgs(BrickGraphics graph) { Graph = graph; }
		public BrickGraphics Graph { get; private set; }
	}
	// Records what an area handler draws, to be painted on the first page.
	public class BrickGraphics {
		internal readonly List<Action<Graphics>> Drawings = new List<Action<Graphics>>();
		internal float Bottom;
		public BrickGraphics(SizeF clientPageSize) {
			ClientPageSize = clientPageSize;
			Font = Control.DefaultFont;
			StringFormat = new BrickStringFormat(StringAlignment.Near);
		}
		public SizeF ClientPageSize { get; private set; }
		readonly BrickStyle defaultBrickStyle = new BrickStyle(null);
		public BrickStyle DefaultBrickStyle { get { return defaultBrickStyle; } }
		public Font Font { get; set; }
		public BrickStringFormat StringFormat { get; set; }
		public void DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides) {
			Font font = Font;
			StringFormat format = new StringFormat();
			format.Alignment = StringFormat.Alignment;
			format.LineAlignment = StringAlignment.Center;
			Bottom = Math.Max(Bottom, rect.Bottom);
			Drawings.Add(g => {
				using(Brush brush = new SolidBrush(foreColor)) g.DrawString(text, font, brush, rect, format);
				if(sides != BorderSide.None) g.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, rect.Height);
			});
		}
	}
	public class PrintableComponentLink : PrintableComponentLinkBase {
		const int PageWidth = 827, PageHeight = 1169, Margin = 50, RowHeight = 22;
		readonly ImageCollection imageCollection = new ImageCollection();
		public PrintableComponentLink() { }
		public PrintableComponentLink(IContainer container) { if(container != null) container.Add(this); }
		public override object Component { get; set; }
		public PrintingSystem PrintingSystem { get; set; }
		public override PrintingSystemBase PrintingSystemBase { get; set; }
		public ImageCollection ImageCollection { get { return imageCollection; } }
		public bool Landscape { get; set; }
		public System.Drawing.Printing.PaperKind PaperKind { get; set; }
		public Size CustomPaperSize { get; set; }
		public string PaperName { get; set; }
		public System.Drawing.Printing.Margins Margins { get; set; }
		public event CreateAreaEventHandler CreateReportHeaderArea;
		PrintingSystemBase PrintSystem {
			get {
				if(PrintingSystemBase == null) PrintingSystemBase = PrintingSystem ?? new PrintingSystem();
				return PrintingSystemBase;
			}
		}
		// Lays the component's lines out on pages: the report header area, then the column header and the rows.
		public void CreateDocument(bool buildPagesInBackground) { CreateDocument(); }
		public override void CreateDocument() {
			PrintingSystemBase ps = PrintSystem;
			IPrintable printable = Component as IPrintable;
			ps.Lines = printable == null ? new List<string[]>() : printable.GetPrintLines();
			foreach(Bitmap b in ps.Pages) b.Dispose();
			ps.Pages.Clear();
			int columns = ps.Lines.Count == 0 ? 0 : ps.Lines[0].Length;
			float[] widths = new float[columns];
			float total = 0;
			using(Font font = new Font(Control.DefaultFont.FontFamily, 9f), bold = new Font(Control.DefaultFont.FontFamily, 9f, FontStyle.Bold)) {
				// Each column as wide as its widest text (at most 160), the page turned when they do not fit upright, then scaled to the page.
				using(Bitmap b = new Bitmap(1, 1))
				using(Graphics g = Graphics.FromImage(b)) {
					for(int c = 0; c < columns; c++) {
						float w = 24;
						foreach(string[] line in ps.Lines) w = Math.Max(w, Math.Min(160, g.MeasureString(line[c], bold).Width + 6));
						widths[c] = w;
						total += w;
					}
				}
				bool landscape = Landscape || total > PageWidth - 2 * Margin;
				int width = landscape ? PageHeight : PageWidth, height = landscape ? PageWidth : PageHeight;
				int client = width - 2 * Margin;
				if(total > client)
					for(int c = 0; c < columns; c++) widths[c] = widths[c] * client / total;
				BrickGraphics header = new BrickGraphics(new SizeF(client, 0));
				if(CreateReportHeaderArea != null) CreateReportHeaderArea(this, new CreateAreaEventArgs(header));
				int row = 1;
				do {
					Bitmap page = new Bitmap(width, height);
					page.SetResolution(100, 100);
					using(Graphics g = Graphics.FromImage(page)) {
						g.Clear(Color.White);
						g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
						float y = Margin;
						if(ps.Pages.Count == 0) {
							g.TranslateTransform(Margin, Margin);
							foreach(Action<Graphics> d in header.Drawings) d(g);
							g.ResetTransform();
							y += header.Bottom;
						}
						if(columns > 0) {
							DrawLine(g, ps.Lines[0], widths, y, bold, Color.Gainsboro);
							y += RowHeight;
						}
						for(; row < ps.Lines.Count && y + RowHeight <= height - Margin; row++, y += RowHeight)
							DrawLine(g, ps.Lines[row], widths, y, font, Color.White);
						g.DrawString((ps.Pages.Count + 1).ToString(), font, Brushes.Black, width / 2, height - Margin + 10);
					}
					ps.Pages.Add(page);
				} while(row < ps.Lines.Count);
			}
		}
		static void DrawLine(Graphics g, string[] line, float[] widths, float y, Font font, Color back) {
			float x = Margin;
			StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
			format.LineAlignment = StringAlignment.Center;
			format.Trimming = StringTrimming.EllipsisCharacter;
			for(int c = 0; c < widths.Length; c++) {
				RectangleF r = new RectangleF(x, y, widths[c], RowHeight);
				using(Brush b = new SolidBrush(back)) g.FillRectangle(b, r);
				g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
				g.DrawString(line[c], font, Brushes.Black, new RectangleF(r.X + 2, r.Y, r.Width - 4, r.Height), format);
				x += widths[c];
			}
		}
		// Sends the laid-out pages to the printer of that name (the default printer for an empty name).
		public void Print(string printerName) {
			List<Bitmap> pages = PrintSystem.Pages;
			using(System.Drawing.Printing.PrintDocument document = new System.Drawing.Printing.PrintDocument()) {
				if(!string.IsNullOrEmpty(printerName)) document.PrinterSettings.PrinterName = printerName;
				int index = 0;
				document.PrintPage += (s, e) => {
					e.Graphics.DrawImage(pages[index], e.PageBounds);
					e.HasMorePages = ++index < pages.Count;
				};
				document.Print();
			}
		}
		// Asks for the printer first.
		public void PrintDlg() {
			using(PrintDialog dialog = new PrintDialog()) {
				dialog.UseEXDialog = true;
				if(dialog.ShowDialog() == DialogResult.OK) Print(dialog.PrinterSettings.PrinterName);
			}
		}
		public void ShowRibbonPreview(UserLookAndFeel lookAndFeel) { ShowPreview(lookAndFeel); }
		// A window with the laid-out pages, one at a time.
		public void ShowPreview(UserLookAndFeel lookAndFeel) {
			CreateDocument();
			List<Bitmap> pages = PrintSystem.Pages;
			Form form = new Form();
			form.Text = "打印预览";
			form.Size = new Size(900, 760);
			form.StartPosition = FormStartPosition.CenterScreen;
			Panel view = new Panel();
			view.Dock = DockStyle.Fill;
			view.AutoScroll = true;
			view.BackColor = Color.DarkGray;
			PictureBox picture = new PictureBox();
			picture.SizeMode = PictureBoxSizeMode.AutoSize;
			picture.Location = new Point(10, 10);
			view.Controls.Add(picture);
			ToolStrip bar = new ToolStrip();
			ToolStripLabel label = new ToolStripLabel();
			int index = 0;
			Action show = () => {
				picture.Image = pages[index];
				label.Text = (index + 1) + " / " + pages.Count;
			};
			bar.Items.Add("<", null, delegate { if(index > 0) { index--; show(); } });
			bar.Items.Add(label);
			bar.Items.Add(">", null, delegate { if(index < pages.Count - 1) { index++; show(); } });
			// Without a printer the reason is shown (Mono: no printers are installed).
			bar.Items.Add("打印", null, delegate {
				try { Print(""); } catch(Exception ex) { MessageBox.Show(form, ex.Message, form.Text); }
			});
			form.Controls.Add(view);
			form.Controls.Add(bar);
			show();
			form.Show();
		}
	}
}
