// Stand-in for the suite's rich-edit command ids: one per rich-edit bar item.
namespace ElteRia.Win.FastRichEdit.Commands {
	public enum RichEditCommandId {
		None,
		CutSelection, CopySelection, PasteSelection, ShowPasteSpecialForm,
		Find, Replace,
		ChangeStyle,
		ToggleParagraphAlignmentLeft, ToggleParagraphAlignmentCenter, ToggleParagraphAlignmentRight, ToggleParagraphAlignmentJustify,
		ChangeParagraphLineSpacing, SetSingleParagraphSpacing, SetSesquialteralParagraphSpacing, SetDoubleParagraphSpacing,
		ShowLineSpacingForm, AddSpacingBeforeParagraph, RemoveSpacingBeforeParagraph, AddSpacingAfterParagraph, RemoveSpacingAfterParagraph,
		ToggleBulletedList, ToggleNumberingList, ToggleMultiLevelList, DecreaseIndent, IncreaseIndent, ToggleShowWhitespace, ShowParagraphForm,
		ShowInsertMergeFieldForm, ShowAllFieldCodes, ShowAllFieldResults, ToggleViewMergedData,
		InsertTableOfContents, UpdateTableOfContents, AddParagraphsToTableOfContents, SetParagraphHeadingLevel,
		InsertCaptionPlaceholder, InsertFiguresCaption, InsertTablesCaption, InsertEquationsCaption,
		InsertTableOfFiguresPlaceholder, InsertTableOfFigures, InsertTableOfTables, InsertTableOfEquations, UpdateTableOfFigures
	}
}
