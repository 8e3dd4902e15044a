// Stand-in for the suite's rich-edit control: holds its document model, tells listeners before it is disposed, lets its owner customize merge fields.
using System;
using System.Windows.Forms;
using ElteRia.Win.FastRichEdit.API.Native;
using ElteRia.Win.FastRichEdit.Model;

namespace ElteRia.Win.FastRichEdit {
	public interface IRichEditControl { }
	public class RichEditControl : Control, IRichEditControl {
		readonly DocumentModel documentModel = new DocumentModel();
		readonly InnerRichEditDocumentServer innerControl;
		public RichEditControl() { innerControl = new InnerRichEditDocumentServer(this); }
		public DocumentModel DocumentModel { get { return documentModel; } }
		public InnerRichEditDocumentServer InnerControl { get { return innerControl; } }
		public event EventHandler BeforeDispose;
		public event CustomizeMergeFieldsEventHandler CustomizeMergeFields;
		internal void RaiseCustomizeMergeFields(CustomizeMergeFieldsEventArgs e) {
			if(CustomizeMergeFields != null) CustomizeMergeFields(this, e);
		}
		protected override void Dispose(bool disposing) {
			if(disposing && BeforeDispose != null) BeforeDispose(this, EventArgs.Empty);
			base.Dispose(disposing);
		}
	}
	public class InnerRichEditDocumentServer {
		readonly RichEditControl owner;
		public InnerRichEditDocumentServer(RichEditControl owner) { this.owner = owner; }
		// Lets the owner's CustomizeMergeFields handlers change the names; returns the names they leave.
		public MergeFieldName[] RaiseCustomizeMergeFields(CustomizeMergeFieldsEventArgs e) {
			owner.RaiseCustomizeMergeFields(e);
			return e.MergeFieldsNames;
		}
	}
}
