// Stand-in for the suite's HTML export of rich text content: one paragraph element per model paragraph, runs as text with b/i/u/s tags, pictures through the image repository.
using System.Globalization;
using ElteRia.Win.FastPrinting.Export.Web;
using ElteRia.Win.FastPrinting.HtmlExport.Controls;
using ElteRia.Win.FastRichEdit.Model;
using ElteRia.Win.FastRichEdit.Utils;

namespace ElteRia.Win.FastRichEdit.Export {
	public enum HtmlNumberingListExportFormat { Html, Text }
	public enum CssPropertiesExportType { Style, Link, Inline, None }
	public enum HtmlFontUnit { Pt, Px }
	public class HtmlDocumentExporterOptions {
		public HtmlDocumentExporterOptions() { CssPropertiesExportType = CssPropertiesExportType.Inline; }
		public HtmlNumberingListExportFormat HtmlNumberingListExportFormat { get; set; }
		// None: no style attributes, only the b/i/u/s tags.
		public CssPropertiesExportType CssPropertiesExportType { get; set; }
		public HtmlFontUnit FontUnit { get; set; }
	}
	public interface IRichEditImageRepository {
		string GetImageSource(RichEditImage image, bool autoDisposeImage);
	}
}
namespace ElteRia.Win.FastRichEdit.Export.Html {
	public class HtmlContentExporter {
		readonly DocumentModel documentModel;
		readonly IRichEditImageRepository imageRepository;
		readonly HtmlDocumentExporterOptions options;
		public HtmlContentExporter(DocumentModel documentModel, IScriptContainer scriptContainer, IRichEditImageRepository imageRepository, HtmlDocumentExporterOptions options) {
			this.documentModel = documentModel;
			this.imageRepository = imageRepository;
			this.options = options;
			ScriptContainer = scriptContainer;
		}
		public IScriptContainer ScriptContainer { get; private set; }
		public void Export(WSWebControlBase parent) {
			bool css = options.CssPropertiesExportType != CssPropertiesExportType.None;
			foreach(Paragraph paragraph in documentModel.MainPieceTable.Paragraphs) {
				WSWebControlBase p = new WSHtmlGenericControl(WSHtmlTextWriterTag.P);
				if(css) p.Style["text-align"] = paragraph.Alignment.ToString().ToLowerInvariant();
				foreach(TextRunBase run in paragraph.Runs) p.Controls.Add(ExportRun(run, css));
				parent.Controls.Add(p);
			}
		}
		WSWebControlBase ExportRun(TextRunBase run, bool css) {
			InlinePictureRun picture = run as InlinePictureRun;
			if(picture != null) {
				WSWebControlBase img = new WSHtmlGenericControl(WSHtmlTextWriterTag.Img);
				img.Attributes["src"] = imageRepository.GetImageSource(picture.Image, false);
				return img;
			}
			WSWebControlBase result = new WSHtmlGenericControl(WSHtmlTextWriterTag.Span);
			if(css) {
				result.Style["font-family"] = run.FontName;
				float size = options.FontUnit == HtmlFontUnit.Px ? run.FontSize * 96 / 72 : run.FontSize;
				result.Style["font-size"] = size.ToString("0.#", CultureInfo.InvariantCulture) + (options.FontUnit == HtmlFontUnit.Px ? "px" : "pt");
			}
			WSWebControlBase inner = result;
			if(run.FontBold) inner = Wrap(inner, WSHtmlTextWriterTag.B);
			if(run.FontItalic) inner = Wrap(inner, WSHtmlTextWriterTag.I);
			if(run.FontUnderlineType != UnderlineType.None) inner = Wrap(inner, WSHtmlTextWriterTag.U);
			if(run.FontStrikeoutType != StrikeoutType.None) inner = Wrap(inner, WSHtmlTextWriterTag.S);
			inner.Controls.Add(new WSLiteralControl(run.Text ?? string.Empty));
			return result;
		}
		static WSWebControlBase Wrap(WSWebControlBase outer, WSHtmlTextWriterTag tag) {
			WSWebControlBase inner = new WSHtmlGenericControl(tag);
			outer.Controls.Add(inner);
			return inner;
		}
	}
}
