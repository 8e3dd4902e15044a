// Stand-in for the suite's rich-edit form controller bases: a controller applies its edits; its parameters carry the control.
namespace ElteRia.Win.FastRichEdit.Forms {
	public abstract class FormController {
		public abstract void ApplyChanges();
	}
	public class FormControllerParameters {
		readonly IRichEditControl control;
		public FormControllerParameters(IRichEditControl control) { this.control = control; }
		public IRichEditControl Control { get { return control; } }
	}
}
