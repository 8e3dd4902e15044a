// Stand-in for the ElteRia printing system's exporters: writes the laid-out lines or pages of a printing system as xls, xlsx, image, rtf, html, mht, pdf, text or csv.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;

namespace ElteRia.Win.FastPrinting {
	static class PrintExport {
		static readonly Encoding Utf8 = new UTF8Encoding(false);
		public static void Write(PrintingSystemBase ps, string format, string filePath, ExportOptionsBase options) {
			using(FileStream fs = new FileStream(filePath, FileMode.Create)) Write(ps, format, fs, options);
		}
		public static void Write(PrintingSystemBase ps, string format, Stream stream, ExportOptionsBase options) {
			List<string[]> lines = ps.Lines;
			switch(format) {
				case "Xls": Text(stream, Xls(lines, options as XlsExportOptions ?? new XlsExportOptions())); break;
				case "Xlsx": Xlsx(stream, lines, options as XlsxExportOptions ?? new XlsxExportOptions()); break;
				case "Image": Image(stream, ps.Pages, options as ImageExportOptions ?? new ImageExportOptions()); break;
				case "Rtf": Text(stream, Rtf(lines)); break;
				case "Html": Text(stream, Html(lines, options as HtmlExportOptions ?? new HtmlExportOptions())); break;
				case "Mht": Text(stream, Mht(Html(lines, options as MhtExportOptions ?? new MhtExportOptions()))); break;
				case "Pdf": PdfWriter.Write(stream, ps.Pages); break;
				case "Text": Text(stream, Separated(lines, options as TextExportOptions ?? new TextExportOptions(), false)); break;
				case "Csv": Text(stream, Separated(lines, options as CsvExportOptions ?? new CsvExportOptions(), true)); break;
				default: throw new ArgumentException("Unknown export format " + format, "format");
			}
			stream.Flush();
		}
		static void Text(Stream stream, string text) {
			byte[] b = Utf8.GetBytes(text);
			stream.Write(b, 0, b.Length);
		}
		static bool IsNumber(string s) {
			double d;
			return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
		}
		// SpreadsheetML workbook, which spreadsheet programs open as .xls.
		static string Xls(List<string[]> lines, XlsExportOptions options) {
			StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n");
			sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n");
			sb.Append("<Worksheet ss:Name=\"" + SecurityElement.Escape(options.SheetName) + "\"><Table>\n");
			foreach(string[] line in lines) {
				sb.Append("<Row>");
				foreach(string cell in line)
					sb.Append("<Cell><Data ss:Type=\"" + (IsNumber(cell) ? "Number" : "String") + "\">" + SecurityElement.Escape(cell) + "</Data></Cell>");
				sb.Append("</Row>\n");
			}
			return sb.Append("</Table></Worksheet>\n</Workbook>\n").ToString();
		}
		static string ColumnName(int c) {
			string s = "";
			for(c++; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s;
			return s;
		}
		// An Office Open XML workbook of one sheet with inline strings, in a zip of stored entries.
		static void Xlsx(Stream stream, List<string[]> lines, XlsxExportOptions options) {
			StringBuilder sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
			for(int r = 0; r < lines.Count; r++) {
				sheet.Append("<row r=\"" + (r + 1) + "\">");
				for(int c = 0; c < lines[r].Length; c++) {
					string cell = lines[r][c], refName = ColumnName(c) + (r + 1);
					if(IsNumber(cell)) sheet.Append("<c r=\"" + refName + "\"><v>" + cell + "</v></c>");
					else sheet.Append("<c r=\"" + refName + "\" t=\"inlineStr\"><is><t xml:space=\"preserve\">" + SecurityElement.Escape(cell) + "</t></is></c>");
				}
				sheet.Append("</row>");
			}
			sheet.Append("</sheetData></worksheet>");
			const string head = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n";
			ZipWriter zip = new ZipWriter(stream);
			zip.Add("[Content_Types].xml", head + "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
			zip.Add("_rels/.rels", head + "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
			zip.Add("xl/workbook.xml", head + "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"" + SecurityElement.Escape(options.SheetName) + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
			zip.Add("xl/_rels/workbook.xml.rels", head + "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
			zip.Add("xl/worksheets/sheet1.xml", sheet.ToString());
			zip.Finish();
		}
		// The pages one under another in one image.
		static void Image(Stream stream, List<Bitmap> pages, ImageExportOptions options) {
			int width = 1, height = 0;
			foreach(Bitmap p in pages) { width = Math.Max(width, p.Width); height += p.Height; }
			using(Bitmap image = new Bitmap(width, Math.Max(1, height))) {
				using(Graphics g = Graphics.FromImage(image)) {
					g.Clear(Color.White);
					int y = 0;
					foreach(Bitmap p in pages) { g.DrawImageUnscaled(p, 0, y); y += p.Height; }
				}
				image.Save(stream, options.Format);
			}
		}
		static string Rtf(List<string[]> lines) {
			StringBuilder sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs18\n");
			for(int r = 0; r < lines.Count; r++) {
				sb.Append("\\trowd");
				for(int c = 0; c < lines[r].Length; c++) sb.Append("\\clbrdrt\\brdrs\\clbrdrl\\brdrs\\clbrdrb\\brdrs\\clbrdrr\\brdrs\\cellx" + (c + 1) * 1800);
				foreach(string cell in lines[r]) sb.Append("\\pard\\intbl " + (r == 0 ? "\\b " : "") + RtfText(cell) + (r == 0 ? "\\b0" : "") + "\\cell");
				sb.Append("\\row\n");
			}
			return sb.Append("}").ToString();
		}
		static string RtfText(string s) {
			StringBuilder sb = new StringBuilder();
			foreach(char ch in s) {
				if(ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
				else if(ch > 127) sb.Append("\\u" + (short)ch + "?");
				else sb.Append(ch);
			}
			return sb.ToString();
		}
		static string Html(List<string[]> lines, HtmlExportOptions options) {
			StringBuilder sb = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + SecurityElement.Escape(options.Title) + "</title></head><body>\n<table border=\"1\" cellspacing=\"0\" cellpadding=\"2\">\n");
			for(int r = 0; r < lines.Count; r++) {
				string tag = r == 0 ? "th" : "td";
				sb.Append("<tr>");
				foreach(string cell in lines[r]) sb.Append("<" + tag + ">" + SecurityElement.Escape(cell) + "</" + tag + ">");
				sb.Append("</tr>\n");
			}
			return sb.Append("</table>\n</body></html>\n").ToString();
		}
		// A web archive of the one html page.
		static string Mht(string html) {
			const string boundary = "----=_NextPart_000";
			return "MIME-Version: 1.0\r\nContent-Type: multipart/related; boundary=\"" + boundary + "\"; type=\"text/html\"\r\n\r\n--" + boundary
				+ "\r\nContent-Type: text/html; charset=\"utf-8\"\r\nContent-Transfer-Encoding: base64\r\nContent-Location: file:///document.htm\r\n\r\n"
				+ Convert.ToBase64String(Utf8.GetBytes(html), Base64FormattingOptions.InsertLineBreaks) + "\r\n\r\n--" + boundary + "--\r\n";
		}
		static string Separated(List<string[]> lines, TextExportOptions options, bool quote) {
			StringBuilder sb = new StringBuilder();
			foreach(string[] line in lines) {
				for(int c = 0; c < line.Length; c++) {
					if(c > 0) sb.Append(options.Separator);
					string cell = line[c];
					if(quote && (cell.Contains(options.Separator) || cell.Contains("\"") || cell.Contains("\n"))) cell = "\"" + cell.Replace("\"", "\"\"") + "\"";
					sb.Append(cell);
				}
				sb.Append("\r\n");
			}
			return sb.ToString();
		}
	}
	// A zip archive of stored (uncompressed) entries.
	class ZipWriter {
		readonly Stream stream;
		readonly MemoryStream central = new MemoryStream();
		int count;
		public ZipWriter(Stream stream) {
			this.stream = stream;
		}
		long written;
		void Put(Stream s, params object[] values) {
			foreach(object v in values) {
				byte[] b = v is int ? BitConverter.GetBytes((int)v) : v is short ? BitConverter.GetBytes((short)v) : (byte[])v;
				s.Write(b, 0, b.Length);
				if(s == stream) written += b.Length;
			}
		}
		public void Add(string name, string text) {
			byte[] data = new UTF8Encoding(false).GetBytes(text), nameBytes = Encoding.ASCII.GetBytes(name);
			int crc = (int)Crc32(data), offset = (int)written;
			Put(stream, 0x04034b50, (short)20, (short)0, (short)0, (short)0, (short)0x21, crc, data.Length, data.Length, (short)nameBytes.Length, (short)0, nameBytes, data);
			Put(central, 0x02014b50, (short)20, (short)20, (short)0, (short)0, (short)0, (short)0x21, crc, data.Length, data.Length, (short)nameBytes.Length, (short)0, (short)0, (short)0, (short)0, 0, offset, nameBytes);
			count++;
		}
		public void Finish() {
			int centralOffset = (int)written;
			byte[] dir = central.ToArray();
			Put(stream, dir, 0x06054b50, (short)0, (short)0, (short)count, (short)count, dir.Length, centralOffset, (short)0);
		}
		static uint Crc32(byte[] data) {
			uint crc = 0xFFFFFFFF;
			foreach(byte b in data) {
				crc ^= b;
				for(int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
			}
			return ~crc;
		}
	}
}
