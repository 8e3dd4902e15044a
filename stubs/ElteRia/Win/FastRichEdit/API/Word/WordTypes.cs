// Stand-in for the Word-style automation interfaces and enums the fragment's API files name (declarations only).
namespace ElteRia.Win.FastRichEdit.API.Word {
	public interface Application : IWordObject { }
	public interface Shape : IWordObject { }
	public interface ShapeRange : IWordObject { }
	public interface ColorFormat : IWordObject { }
	public interface HeaderFooter : IWordObject { }
	public interface DiagramNodes : IWordObject { }
	public interface ListLevel : IWordObject { }
	public interface Paragraph : IWordObject { }
	public interface List : IWordObject { }
	public interface Range : IWordObject { }
	public interface Revision : IWordObject { }
	public interface XMLNode : IWordObject { }
	public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1, wdHeaderFooterFirstPage, wdHeaderFooterEvenPages }
	public enum WdNumberingRule { wdRestartContinuous, wdRestartSection, wdRestartPage }
	public enum WdProofreadingErrorType { wdSpellingError, wdGrammaticalError }
}
