// Stand-in for the ElteRia report engine's page builder: runs the bands over the report's rows (master, then detail rows through the relation), resolves the bindings and lays bricks out on pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastReports.Native.Data;

namespace ElteRia.Win.FastReports.UI {
	internal class ReportBuilder {
		readonly FastReport report;
		readonly Document document;
		readonly ReportDataContext context;
		readonly List<Band> pageBands = new List<Band>();
		float left, bodyTop, bodyBottom, y;
		bool bodyEmpty, headersPending;
		Page page;
		GroupHeaderBand repeatHeader;

		public ReportBuilder(FastReport report, Document document) {
			this.report = report;
			this.document = document;
			context = new ReportDataContext(report);
		}

		public void Build() {
			document.Pages.Clear();
			left = report.Margins.Left;
			bodyTop = report.Margins.Top;
			bodyBottom = report.PageHeight - report.Margins.Bottom;
			foreach(Band band in report.Bands.InPrintOrder())
				if(band is MarginBand || band is PageBand) pageBands.Add(band);
			foreach(Band band in pageBands)
				if(band is PageFooterBand && band.Visible) bodyBottom -= band.HeightF;
			NewPage();
			RunRows(report, report.DataSource, report.DataMember);
		}

		// Header bands once, then per row the detail band and the detail reports, then the footers.
		void RunRows(FastReportBase owner, object dataSource, string dataMember) {
			List<Band> bands = owner.Bands.InPrintOrder();
			CurrencyManager rows = GetRows(dataSource ?? report.DataSource, dataMember);
			GroupHeaderBand outerHeader = repeatHeader;
			foreach(Band band in bands)
				if(band is ReportHeaderBand || band is GroupHeaderBand) {
					Place(band);
					GroupHeaderBand header = band as GroupHeaderBand;
					if(header != null && header.RepeatEveryPage) repeatHeader = header;
				}
			int count = rows == null ? 1 : rows.Count;
			for(int i = 0; i < count; i++) {
				if(rows != null) rows.Position = i;
				foreach(Band band in bands)
					if(band is DetailBand) Place(band);
				List<DetailReportBand> details = new List<DetailReportBand>();
				foreach(Band band in bands)
					if(band is DetailReportBand) details.Add((DetailReportBand)band);
				details.Sort((a, b) => a.Level.CompareTo(b.Level));
				foreach(DetailReportBand detail in details)
					if(detail.Visible) RunRows(detail, detail.DataSource, detail.DataMember);
			}
			repeatHeader = outerHeader;
			foreach(Band band in bands)
				if(band is GroupFooterBand || band is ReportFooterBand) Place(band);
		}

		CurrencyManager GetRows(object dataSource, string dataMember) {
			if(dataSource == null) return null;
			try {
				return context[dataSource, dataMember ?? string.Empty] as CurrencyManager;
			} catch(ArgumentException) {
				return null;
			}
		}

		void Place(Band band) {
			if(!band.Visible) return;
			bool pageBreak = band.PageBreak == PageBreak.BeforeBand;
			foreach(XRControl c in band.Controls)
				if(c is XRPageBreak) pageBreak = true;
			if(!bodyEmpty && (pageBreak || y + band.HeightF > bodyBottom)) NewPage();
			// The report header comes before the page header on the first page.
			if(!(band is ReportHeaderBand)) PrintPageHeaders();
			PrintBand(band, y);
			y += band.HeightF;
			bodyEmpty = false;
		}

		void NewPage() {
			page = new Page(new SizeF(report.PageWidth, report.PageHeight));
			document.Pages.Add(page);
			y = bodyTop;
			bodyEmpty = true;
			foreach(Band band in pageBands) {
				if(!band.Visible || (document.Pages.Count > 1 && !(band is PageBand) && !band.CreateDocumentBandCore().RepeatEveryPage)) continue;
				if(band is TopMarginBand) PrintBand(band, 0);
				else if(band is BottomMarginBand) PrintBand(band, report.PageHeight - report.Margins.Bottom);
				else if(band is PageFooterBand) PrintBand(band, bodyBottom);
			}
			headersPending = true;
		}

		// On top of the page body: the page header, then the repeated group header of the detail rows.
		void PrintPageHeaders() {
			if(!headersPending) return;
			headersPending = false;
			foreach(Band band in pageBands)
				if(band is PageHeaderBand && band.Visible) {
					PrintBand(band, y);
					y += band.HeightF;
				}
			if(repeatHeader != null && document.Pages.Count > 1 && repeatHeader.Visible) {
				PrintBand(repeatHeader, y);
				y += repeatHeader.HeightF;
			}
		}

		void PrintBand(Band band, float top) {
			foreach(XRControl c in band.Controls) PrintControl(c, left, top);
		}

		void PrintControl(XRControl c, float x, float top) {
			PrintAt(c, new RectangleF(x + c.LocationFloat.X, top + c.LocationFloat.Y, c.WidthF, c.HeightF));
		}

		// Tables split their height among the rows and rows their width among the cells by weight.
		void PrintAt(XRControl c, RectangleF rect) {
			if(!c.Visible || c is XRPageBreak) return;
			XRTable table = c as XRTable;
			if(table != null) {
				double total = 0;
				foreach(XRTableRow row in table.Rows) total += row.Weight;
				float ry = rect.Y;
				foreach(XRTableRow row in table.Rows) {
					float h = total > 0 ? (float)(rect.Height * row.Weight / total) : 0;
					PrintAt(row, new RectangleF(rect.X, ry, rect.Width, h));
					ry += h;
				}
				return;
			}
			XRTableRow tableRow = c as XRTableRow;
			if(tableRow != null) {
				double total = 0;
				foreach(XRTableCell cell in tableRow.Cells) total += cell.Weight;
				float cx = rect.X;
				foreach(XRTableCell cell in tableRow.Cells) {
					float w = total > 0 ? (float)(rect.Width * cell.Weight / total) : 0;
					PrintAt(cell, new RectangleF(cx, rect.Y, w, rect.Height));
					cx += w;
				}
				return;
			}
			SubreportBase subreport = c as SubreportBase;
			if(subreport != null) subreport.BeforeReportPrintCore();
			VisualBrick brick = c.CreateBrickCore();
			c.PutStateToBrick(brick, null);
			brick.Rect = rect;
			TextBrick text = brick as TextBrick;
			if(text != null) {
				if(c is XRPageInfo) text.Text = document.Pages.Count.ToString();
				else if(c.Controls.Count > 0) text.Text = string.Empty;
				else {
					XRBinding binding = c.DataBindings["Text"];
					if(binding != null) text.Text = FormatValue(GetValue(binding), binding.FormatString);
				}
				XRLabel label = c as XRLabel;
				text.WordWrap = label != null && label.Multiline;
			}
			ImageBrick image = brick as ImageBrick;
			if(image != null) {
				XRPictureBox box = (XRPictureBox)c;
				XRBinding imageBinding = box.DataBindings["Image"], urlBinding = box.DataBindings["ImageUrl"];
				if(imageBinding != null) image.Image = ImageFromBytes(GetValue(imageBinding) as byte[]);
				else if(urlBinding != null) image.Image = ImageFromFile(Convert.ToString(GetValue(urlBinding)));
				else image.Image = box.Image ?? ImageFromFile(box.ImageUrl);
				image.Sizing = box.Sizing;
			}
			page.Bricks.Add(brick);
			foreach(XRControl child in c.Controls) PrintControl(child, rect.X, rect.Y);
		}

		// The member's column in the current row of its list ("table.column", "table.relation.column"); null when there is no row.
		object GetValue(XRBinding binding) {
			string member = binding.DataMember ?? string.Empty;
			int dot = member.LastIndexOf('.');
			CurrencyManager rows = GetRows(binding.DataSource ?? report.DataSource, dot < 0 ? string.Empty : member.Substring(0, dot));
			if(rows == null || rows.Count == 0 || rows.Position < 0) return null;
			PropertyDescriptor property = rows.GetItemProperties().Find(member.Substring(dot + 1), true);
			object value = property == null ? null : property.GetValue(rows.Current);
			return value is DBNull ? null : value;
		}

		static string FormatValue(object value, string format) {
			if(value == null) return string.Empty;
			return string.IsNullOrEmpty(format) ? Convert.ToString(value) : string.Format(format, value);
		}

		static Image ImageFromBytes(byte[] bytes) {
			if(bytes == null || bytes.Length == 0) return null;
			try {
				return Image.FromStream(new MemoryStream(bytes));
			} catch(ArgumentException) {
				return null;
			}
		}

		static Image ImageFromFile(string path) {
			if(string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
			try {
				using(Image file = Image.FromFile(path)) return new Bitmap(file);
			} catch(Exception) {
				return null;
			}
		}
	}
}
