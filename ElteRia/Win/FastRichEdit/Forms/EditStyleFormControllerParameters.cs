/*
 * Carries the control and the paragraph style into EditStyleFormController. The controller reads
 * them through the internal Style and EditStyleControl properties. The overloads that take a style
 * reject null through Guard.
 */
using ElteRia.Win.FastRichEdit.Model;
using ElteRia.Usl.Core;

namespace ElteRia.Win.FastRichEdit.Forms {
	public class EditStyleFormControllerParameters : FormControllerParameters {
		private readonly ParagraphStyle paragraphStyle;
		private readonly IRichEditControl editStyleControl;
		/// <summary>
		/// Leaves Style null. EditStyleFormController reads Style.DocumentModel when it clones, so
		/// it needs a style from another overload.
		/// </summary>
		public EditStyleFormControllerParameters(IRichEditControl control)
			: base(control) {
			editStyleControl = control;
		}
		public EditStyleFormControllerParameters(IRichEditControl control, ParagraphStyle style)
			: base(control) {
			Guard.ArgumentNotNull(style, "style");
			this.paragraphStyle = style;
			editStyleControl = control;
		}
		public EditStyleFormControllerParameters(IRichEditControl control, ParagraphStyle style, CharacterProperties characterProperties)
			: base(control) {
			Guard.ArgumentNotNull(style, "style");
			this.paragraphStyle = style;
			editStyleControl = control;
		}
		internal ParagraphStyle Style { get { return paragraphStyle; } }
		internal IRichEditControl EditStyleControl { get { return editStyleControl; } }
	}
}
