// Stand-in for the ElteRia report engine's report: page settings in 1/100 inch, layout files, document building and the print tool (preview of page images the stand-in draws, printing).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Xml;
using ElteRia.Win.FastPrinting;

namespace ElteRia.Win.FastReports.UI {
	public interface IReport : IComponent {
		void CreateDocument();
	}

	public class FastReport : FastReportBase, IReport, ISupportInitialize {
		Document document;
		public FastReport() {
			// Letter, 1/100 inch.
			PageWidth = 850;
			PageHeight = 1100;
			PaperKind = PaperKind.Letter;
			Margins = new Margins(100, 100, 100, 100);
		}
		public Margins Margins { get; set; }
		public int PageWidth { get; set; }
		public int PageHeight { get; set; }
		public PaperKind PaperKind { get; set; }
		public string Version { get; set; }
		public Rectangle PageBounds { get { return new Rectangle(0, 0, PageWidth, PageHeight); } }
		internal Document Document {
			get {
				if(document == null) document = new Document();
				return document;
			}
		}
		public void BeginInit() { }
		public void EndInit() { }

		// Lays the bands out on pages with the bound data of the current rows.
		public void CreateDocument() {
			Document.Name = Name ?? GetType().Name;
			new ReportBuilder(this, Document).Build();
		}
		public void ShowPreview() {
			using(IReportPrintTool tool = ReportRuntime.CreatePrintTool(this))
				tool.ShowPreview();
		}
		public void ShowPreviewDialog() {
			using(IReportPrintTool tool = ReportRuntime.CreatePrintTool(this))
				tool.ShowPreviewDialog();
		}
		public void Print() {
			using(IReportPrintTool tool = ReportRuntime.CreatePrintTool(this))
				tool.Print();
		}

		// A layout file names the report type.
		public void SaveLayout(Stream stream) {
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.CloseOutput = false;
			using(XmlWriter writer = XmlWriter.Create(stream, settings)) {
				writer.WriteStartElement("FastReport");
				writer.WriteAttributeString("Type", GetType().AssemblyQualifiedName);
				writer.WriteAttributeString("Name", Name ?? string.Empty);
				writer.WriteEndElement();
			}
		}
		public void LoadLayout(Stream stream) {
			XmlDocument xml = new XmlDocument();
			xml.Load(stream);
			XmlAttribute name = xml.DocumentElement.Attributes["Name"];
			if(name != null && name.Value.Length > 0) Name = name.Value;
		}
		public static FastReport FromStream(Stream stream, bool loadState) {
			XmlDocument xml = new XmlDocument();
			xml.Load(stream);
			Type type = Type.GetType(xml.DocumentElement.GetAttribute("Type"), false) ?? typeof(FastReport);
			FastReport report = (FastReport)Activator.CreateInstance(type);
			string name = xml.DocumentElement.GetAttribute("Name");
			if(name.Length > 0) report.Name = name;
			return report;
		}
	}
}
