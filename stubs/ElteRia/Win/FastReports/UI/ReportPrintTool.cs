// Stand-in for the ElteRia report engine's print tools: the print and design contexts ReportRuntime chooses from, and the preview window that shows the page images the stand-in draws (Mono's print preview shows none) with a Print button.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using ElteRia.Usl.LookAndFeel;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastReports.UserDesigner;

namespace ElteRia.Win.FastReports.UI {
	public interface IReportPrintTool : IDisposable {
		void ShowPreview();
		void ShowPreviewDialog();
		void Print();
		void PrintDialog();
	}

	public abstract class ReportPrintContext {
		public abstract IReportPrintTool CreateTool(IReport report);
	}
	// Prints without a window; showing a preview is not supported.
	public class ReportPrintContextNoninteractive : ReportPrintContext {
		public override IReportPrintTool CreateTool(IReport report) {
			return new ReportPrintTool(report, false);
		}
	}
	// The Windows Forms context ReportRuntime loads by name: its tool is the preview.
	public class ReportPrintContextWin : ReportPrintContext {
		public override IReportPrintTool CreateTool(IReport report) {
			return new ReportPrintTool(report, true);
		}
	}

	public abstract class ReportDesignContext {
		public abstract IReportDesignTool CreateTool(FastReport report);
	}
	public class ReportDesignContextNoninteractive : ReportDesignContext {
		public override IReportDesignTool CreateTool(FastReport report) {
			return new NoninteractiveDesignTool();
		}
		class NoninteractiveDesignTool : IReportDesignTool {
			public void Dispose() { }
			public void ShowDesigner() { throw new NotSupportedException(); }
			public void ShowDesignerDialog() { throw new NotSupportedException(); }
			public void ShowDesigner(UserLookAndFeel lookAndFeel) { throw new NotSupportedException(); }
			public void ShowDesignerDialog(UserLookAndFeel lookAndFeel) { throw new NotSupportedException(); }
			public void ShowDesigner(UserLookAndFeel lookAndFeel, DesignDockPanelType hiddenPanels) { throw new NotSupportedException(); }
			public void ShowDesignerDialog(UserLookAndFeel lookAndFeel, DesignDockPanelType hiddenPanels) { throw new NotSupportedException(); }
			public void ShowRibbonDesigner() { throw new NotSupportedException(); }
			public void ShowRibbonDesignerDialog() { throw new NotSupportedException(); }
			public void ShowRibbonDesigner(UserLookAndFeel lookAndFeel) { throw new NotSupportedException(); }
			public void ShowRibbonDesignerDialog(UserLookAndFeel lookAndFeel) { throw new NotSupportedException(); }
			public void ShowRibbonDesigner(UserLookAndFeel lookAndFeel, DesignDockPanelType hiddenPanels) { throw new NotSupportedException(); }
			public void ShowRibbonDesignerDialog(UserLookAndFeel lookAndFeel, DesignDockPanelType hiddenPanels) { throw new NotSupportedException(); }
		}
	}

	internal class ReportPrintTool : IReportPrintTool {
		readonly FastReport report;
		readonly bool interactive;
		public ReportPrintTool(IReport report, bool interactive) {
			this.report = (FastReport)report;
			this.interactive = interactive;
		}
		public void Dispose() { }
		public void ShowPreview() {
			CreatePreview().Show();
		}
		public void ShowPreviewDialog() {
			using(Form form = CreatePreview()) form.ShowDialog();
		}
		public void PrintDialog() {
			if(!interactive) throw new NotSupportedException();
			using(System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog()) {
				dialog.Document = new PrintDocument();
				dialog.UseEXDialog = true;
				if(dialog.ShowDialog() == DialogResult.OK) Print();
			}
		}
		public void Print() {
			report.CreateDocument();
			PrintPages(report.Document);
		}
		Form CreatePreview() {
			if(!interactive) throw new NotSupportedException();
			report.CreateDocument();
			return new ReportPreviewForm(report.Document);
		}

		// Prints the pages on the default printer; with no printer installed, hands them to the printer stand-in
		// (a PDF file) and returns its path, else null.
		internal static string PrintPages(Document document) {
			int index = 0;
			using(PrintDocument print = new PrintDocument()) {
				print.DocumentName = document.Name;
				print.PrintPage += (s, e) => {
					e.Graphics.PageUnit = GraphicsUnit.Display;
					document.Pages[index++].Draw(e.Graphics);
					e.HasMorePages = index < document.Pages.Count;
				};
				try {
					if(document.Pages.Count > 0) print.Print();
					return null;
				} catch(InvalidPrinterException) {
					return FilePrinter.Print(document);
				}
			}
		}
	}

	// Printer stand-in for a machine without a printer: writes the pages as a PDF under the temporary folder.
	internal static class FilePrinter {
		public static string Print(Document document) {
			string folder = Path.Combine(Path.GetTempPath(), "ElteRia.Printer");
			Directory.CreateDirectory(folder);
			string path = Path.Combine(folder, (document.Name ?? "Report") + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".pdf");
			System.Collections.Generic.List<Bitmap> bitmaps = new System.Collections.Generic.List<Bitmap>();
			try {
				foreach(Page page in document.Pages) bitmaps.Add(page.ToBitmap());
				using(FileStream stream = new FileStream(path, FileMode.Create)) PdfWriter.Write(stream, bitmaps);
			} finally {
				foreach(Bitmap b in bitmaps) b.Dispose();
			}
			return path;
		}
	}

	// The pages one under another, scrolled, with a Print button.
	internal class ReportPreviewForm : Form {
		readonly Document document;
		readonly Panel view = new Panel();
		public ReportPreviewForm(Document document) {
			this.document = document;
			Text = "打印预览 - " + document.Name;
			Size = new Size(920, 760);
			StartPosition = FormStartPosition.CenterScreen;
			view.Dock = DockStyle.Fill;
			view.AutoScroll = true;
			view.BackColor = Color.DarkGray;
			int y = 10;
			foreach(Page page in document.Pages) {
				PictureBox picture = new PictureBox();
				picture.SizeMode = PictureBoxSizeMode.AutoSize;
				picture.Image = page.ToBitmap();
				picture.Location = new Point(10, y);
				view.Controls.Add(picture);
				y += picture.Height + 10;
			}
			ToolStrip bar = new ToolStrip();
			bar.Items.Add("打印", null, delegate { PrintClick(); });
			bar.Items.Add(new ToolStripLabel("共 " + document.Pages.Count + " 页"));
			Controls.Add(view);
			Controls.Add(bar);
		}
		void PrintClick() {
			try {
				string file = ReportPrintTool.PrintPages(document);
				MessageBox.Show(this, file == null ? "已发送到打印机。" : "没有安装打印机，已打印到文件：" + file, Text);
			} catch(Exception ex) {
				MessageBox.Show(this, ex.Message, Text);
			}
		}
		protected override void Dispose(bool disposing) {
			if(disposing)
				foreach(Control c in view.Controls) {
					PictureBox picture = c as PictureBox;
					if(picture != null && picture.Image != null) picture.Image.Dispose();
				}
			base.Dispose(disposing);
		}
	}
}
