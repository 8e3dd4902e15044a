// Stand-in for the suite's paragraph style: name, parent and next style, tab stops and the paragraph formatting it gives.
using System.Collections.Generic;

namespace ElteRia.Win.FastRichEdit.Model {
	// Tab stop positions in twips.
	public class TabFormattingInfo : List<int> {
		public TabFormattingInfo() { }
		public TabFormattingInfo(IEnumerable<int> positions) : base(positions) { }
	}
	public class TabProperties {
		TabFormattingInfo tabs = new TabFormattingInfo();
		public TabFormattingInfo GetTabs() { return new TabFormattingInfo(tabs); }
		public void SetTabs(TabFormattingInfo value) { tabs = new TabFormattingInfo(value); }
	}
	public class ParagraphStyle {
		readonly TabProperties tabs = new TabProperties();
		public ParagraphStyle(DocumentModel documentModel) { DocumentModel = documentModel; }
		public DocumentModel DocumentModel { get; private set; }
		public string StyleName { get; set; }
		public ParagraphStyle Parent { get; set; }
		public ParagraphStyle NextParagraphStyle { get; set; }
		public TabProperties Tabs { get { return tabs; } }
		public ParagraphAlignment Alignment { get; set; }
		// In twips.
		public int LeftIndent { get; set; }
		// Copies the paragraph formatting (not the name, parent, next style or tabs).
		public void CopyProperties(ParagraphStyle source) {
			Alignment = source.Alignment;
			LeftIndent = source.LeftIndent;
		}
	}
}
