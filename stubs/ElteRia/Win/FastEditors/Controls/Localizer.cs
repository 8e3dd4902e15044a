// Stand-in for the ElteRia suite's editor localizer: the texts the editors show, replaceable through Active.
namespace ElteRia.Win.FastEditors.Controls {
	public enum StringId {
		BadMemo, BarEditMenuCopy, BarEditMenuCut, BarEditMenuDelete, BarEditMenuPaste, BarEditMenuSelectAll, BarEditMenuUndo, CalcIcon,
		CancelButtonText, DataNavigatorAddButtonHint, DataNavigatorCancelEditButtonHint, DataNavigatorDeleteButtonHint, DataNavigatorEditButtonHint,
		DataNavigatorEndEditButtonHint, DataNavigatorFirstButtonHint, DataNavigatorLastButtonHint, DataNavigatorNextButtonHint,
		DataNavigatorNextPageButtonHint, DataNavigatorPreviousButtonHint, DataNavigatorPreviousPageButtonHint, DefaultBool_Checked,
		DefaultBool_Null, DefaultBool_UnChecked, EmptyItem, EmptyTimeToolBtnText, ErrorIconText, FileFilter, FilterFormat, ImageCopyCustom,
		ImageCopySource, ImageCopySystem, InvalidArrayLength, InvalidValueErrorText, MessageBoxAbortButtonText, MessageBoxCancelButtonText,
		MessageBoxIgnoreButtonText, MessageBoxNoButtonText, MessageBoxOkButtonText, MessageBoxRetryButtonText, MessageBoxYesButtonText,
		NoDataErrorText, NoImageLabelHint, NoImageLabelText, NoImagesErrorText, OkButtonText, OpenPictureTitle, PictureEditMenuDelete,
		PictureEditMenuLoad, PictureEditMenuSave, PictureItem, PictureLoadFailure, RecordInfoFormat, SavePictureTitle, StandardErrIconText,
		TabHeaderCloseButtonHint, TabHeaderNextButtonHint, TabHeaderPreviousButtonHint, TextEditMenuCopy, TextEditMenuCut, TextEditMenuPaste,
		TimeToolBtnText, UncompletedPatternUpdateWarningMessageText,
		FilterCriteriaToStringBinaryOperatorEqual, FilterCriteriaToStringBinaryOperatorNotEqual, FilterCriteriaToStringBinaryOperatorGreater, FilterCriteriaToStringBinaryOperatorLess, FilterCriteriaToStringBinaryOperatorLessOrEqual, FilterCriteriaToStringBinaryOperatorGreaterOrEqual, FilterCriteriaToStringBinaryOperatorLike, FilterCriteriaToStringBetween, FilterCriteriaToStringIn
	}
	public class Localizer {
		static Localizer active = new Localizer();
		// The localizer every editor asks; null brings back the defaults.
		public static Localizer Active {
			get { return active; }
			set { active = value ?? new Localizer(); }
		}
		public virtual string Language { get { return "English"; } }
		public virtual string GetLocalizedString(StringId id) {
			switch(id) {
				case StringId.TextEditMenuCut: return "Cu&t";
				case StringId.TextEditMenuCopy: return "&Copy";
				case StringId.TextEditMenuPaste: return "&Paste";
				case StringId.EmptyItem: return "(none)";
				case StringId.FilterCriteriaToStringBinaryOperatorEqual: return "=";
				case StringId.FilterCriteriaToStringBinaryOperatorNotEqual: return "<>";
				case StringId.FilterCriteriaToStringBinaryOperatorGreater: return ">";
				case StringId.FilterCriteriaToStringBinaryOperatorLess: return "<";
				case StringId.FilterCriteriaToStringBinaryOperatorLessOrEqual: return "<=";
				case StringId.FilterCriteriaToStringBinaryOperatorGreaterOrEqual: return ">=";
				case StringId.FilterCriteriaToStringBinaryOperatorLike: return "Like";
				case StringId.FilterCriteriaToStringBetween: return "Between";
				case StringId.FilterCriteriaToStringIn: return "In";
			}
			return id.ToString();
		}
	}
}
