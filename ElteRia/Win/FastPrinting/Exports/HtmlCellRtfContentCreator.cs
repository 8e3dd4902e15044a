/*
 * Renders a rich-text document model as HTML inside a table cell. The creator builds a div and
 * wraps the export context's image repository so the rich-text exporter can ask it for image
 * sources. It then sets the exporter options, lets HtmlContentExporter fill the div, and appends
 * the div to the cell's controls. The wrapper answers each image request by passing the image's
 * native image and the auto-dispose flag to the wrapped repository.
 */
using System;
using ElteRia.Win.FastPrinting.Export.Web;
using ElteRia.Win.FastPrinting.HtmlExport;
using ElteRia.Win.FastPrinting.HtmlExport.Controls;
using ElteRia.Win.FastPrinting.Native;
using ElteRia.Usl.Core;
using ElteRia.Win.FastRichEdit.Export;
using ElteRia.Win.FastRichEdit.Export.Html;
using ElteRia.Win.FastRichEdit.Model;
using ElteRia.Win.FastRichEdit.Utils;

namespace ElteRia.Win.FastPrinting.Exports {
	public class HtmlCellRtfContentCreator {
		readonly WSHtmlTableCell cell;
		public HtmlCellRtfContentCreator(WSHtmlTableCell cell) {
			Guard.ArgumentNotNull(cell, "cell");
			this.cell = cell;
		}
		public void CreateContent(DocumentModel documentModel, HtmlExportContext context) {
			this.cell.Controls.Add(CreatePlainHtmlTextControl(documentModel, context));
		}
		/// <summary>
		/// Each call builds a fresh div, wrapper, options and exporter, so cells share only the
		/// context's image repository and script container.
		/// </summary>
		WSWebControlBase CreatePlainHtmlTextControl(DocumentModel documentModel, HtmlExportContext context) {
			WSWebControlBase resultingPanel = new WSHtmlGenericControl(WSHtmlTextWriterTag.Div);
			RichEditImageRepositoryWrapper imageRepository = new RichEditImageRepositoryWrapper(context.ImageRepository);
			HtmlDocumentExporterOptions options = new HtmlDocumentExporterOptions();
			options.HtmlNumberingListExportFormat = HtmlNumberingListExportFormat.Text;
			options.CssPropertiesExportType = CssPropertiesExportType.None;
			options.FontUnit = HtmlFontUnit.Pt;
			HtmlContentExporter htmlExportHelper = new HtmlContentExporter(documentModel, context.ScriptContainer,
				imageRepository, options
			);
			htmlExportHelper.Export(resultingPanel);
			return resultingPanel;
		}
	}
	public class RichEditImageRepositoryWrapper : IRichEditImageRepository, IDisposable {
		readonly IImageRepository repository;
		public RichEditImageRepositoryWrapper(IImageRepository repository) {
			Guard.ArgumentNotNull(repository, "repository");
			this.repository = repository;
		}
		/// <summary>
		/// img is dereferenced, so a null image throws; only its native image reaches the
		/// repository, which turns it into a source string.
		/// </summary>
		public string GetImageSource(RichEditImage img, bool autoDisposeImage) {
			return this.repository.GetImageSource(img.NativeImage, autoDisposeImage);
		}
		public void Dispose() {
		}
	}
}
