/*
 * Lets an edit form change a working copy of a paragraph style and write it back to the source
 * style on ApplyChanges. The constructor takes the control and style from the parameters and
 * clones the style. StyleName, ParentStyle and NextStyle read and write that copy. ApplyChanges
 * copies its properties, name, parent, next style and tabs onto the source.
 */
using ElteRia.Win.FastRichEdit.Model;
using ElteRia.Usl.Core;

namespace ElteRia.Win.FastRichEdit.Forms {
	public class EditStyleFormController : FormController {
		private readonly EditStyleFormControllerParameters parameters;
		private readonly ParagraphStyle paragraphSourceStyle;
		private readonly ParagraphStyle paragraphStyle;
		private readonly IRichEditControl control;
		public EditStyleFormController(EditStyleFormControllerParameters parameters) {
			Guard.ArgumentNotNull(parameters, "parameters");
			this.parameters = parameters;
			this.control = parameters.EditStyleControl;
			this.paragraphSourceStyle = parameters.Style;
			// Clone reads parameters.Style.DocumentModel, so this must run after the parameters
			// field is set above.
			this.paragraphStyle = Clone(paragraphSourceStyle);
		}
		public override void ApplyChanges() {
			// Copies the same members, in the same order, as Clone, so a style cloned and then
			// applied back carries over each member Clone took.
			paragraphSourceStyle.CopyProperties(paragraphStyle);
			paragraphSourceStyle.StyleName = paragraphStyle.StyleName;
			paragraphSourceStyle.Parent = paragraphStyle.Parent;
			paragraphSourceStyle.NextParagraphStyle = paragraphStyle.NextParagraphStyle;
			paragraphSourceStyle.Tabs.SetTabs(paragraphStyle.Tabs.GetTabs());
		}
		public ParagraphStyle Clone(ParagraphStyle style) {
			// The new style always belongs to the source style's document model, whatever style is
			// passed in.
			ParagraphStyle result = new ParagraphStyle(parameters.Style.DocumentModel);
			result.CopyProperties(style);
			result.StyleName = style.StyleName;
			result.Parent = style.Parent;
			result.NextParagraphStyle = style.NextParagraphStyle;
			// Tabs are moved through GetTabs and SetTabs instead of assigning the Tabs object
			// itself.
			result.Tabs.SetTabs(style.Tabs.GetTabs());
			return result;
		}
		public IRichEditControl Control { get { return control; } }
		public string StyleName {
			get { return paragraphStyle.StyleName; }
			set { paragraphStyle.StyleName = value; }
		}
		public ParagraphStyle SourceStyle { get { return paragraphSourceStyle; } }
		public ParagraphStyle Style { get { return paragraphStyle; } }
		public ParagraphStyle ParentStyle {
			get { return paragraphStyle.Parent; }
			set { paragraphStyle.Parent = value; }
		}
		public ParagraphStyle NextStyle {
			get { return paragraphStyle.NextParagraphStyle; }
			set { paragraphStyle.NextParagraphStyle = value; }
		}
	}
}
