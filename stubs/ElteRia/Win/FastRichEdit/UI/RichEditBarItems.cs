// Stand-in for the suite's rich-edit bar items: buttons bound to a rich-edit control, each carrying the id of its command (the commands belong to the missing editor); sub-item holders; the merge-field menu item.
using System.Collections.Generic;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastRichEdit.API.Native;
using ElteRia.Win.FastRichEdit.Commands;

namespace ElteRia.Win.FastRichEdit.UI {
	public interface IRichEditControlBarItem {
		RichEditControl RichEditControl { get; set; }
	}
	public abstract class RichEditFormattingButtonItemBase : BarButtonItem, IRichEditControlBarItem {
		RichEditControl richEditControl;
		protected RichEditFormattingButtonItemBase() { }
		protected RichEditFormattingButtonItemBase(string caption) { Caption = caption; }
		protected RichEditFormattingButtonItemBase(BarManager manager) { Manager = manager; }
		protected RichEditFormattingButtonItemBase(BarManager manager, string caption) {
			Manager = manager;
			Caption = caption;
		}
		public RichEditControl RichEditControl {
			get { return richEditControl; }
			set {
				if(richEditControl == value) return;
				if(richEditControl != null) UnsubscribeControlEvents();
				richEditControl = value;
				if(richEditControl != null) SubscribeControlEvents();
			}
		}
		protected internal abstract RichEditCommandId CommandId { get; }
		// The item is enabled while it has a control to work on.
		protected internal virtual void SubscribeControlEvents() { Enabled = true; }
		protected internal virtual void UnsubscribeControlEvents() { Enabled = false; }
	}
	// A button whose drop-down holds sub-items; they get the holder's control.
	public abstract class RichEditSubItemBase : RichEditFormattingButtonItemBase, IBarSubItem {
		readonly List<BarItem> subItems = new List<BarItem>();
		public List<BarItem> SubItems { get { return subItems; } }
		void IBarSubItem.AddBarItem(BarItem item) {
			subItems.Add(item);
			IRichEditControlBarItem richEditItem = item as IRichEditControlBarItem;
			if(richEditItem != null) richEditItem.RichEditControl = RichEditControl;
		}
		protected internal override void SubscribeControlEvents() {
			base.SubscribeControlEvents();
			SetSubItemsControl();
		}
		protected internal override void UnsubscribeControlEvents() {
			base.UnsubscribeControlEvents();
			SetSubItemsControl();
		}
		void SetSubItemsControl() {
			foreach(BarItem item in subItems) {
				IRichEditControlBarItem richEditItem = item as IRichEditControlBarItem;
				if(richEditItem != null) richEditItem.RichEditControl = RichEditControl;
			}
		}
		protected override void Dispose(bool disposing) {
			if(disposing) foreach(BarItem item in subItems) item.Dispose();
			base.Dispose(disposing);
		}
	}
	public class InsertMergeFieldMenuItem : BarItem {
		public InsertMergeFieldMenuItem(RichEditControl control, MergeFieldName fieldName) {
			RichEditControl = control;
			FieldName = fieldName;
			Caption = fieldName.DisplayName;
		}
		public RichEditControl RichEditControl { get; private set; }
		public MergeFieldName FieldName { get; private set; }
	}
	public class CutItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.CutSelection; } } }
	public class CopyItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.CopySelection; } } }
	public class PasteItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.PasteSelection; } } }
	public class PasteSpecialItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ShowPasteSpecialForm; } } }
	public class FindItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.Find; } } }
	public class ReplaceItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.Replace; } } }
	public class ChangeStyleItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ChangeStyle; } } }
	public class ToggleParagraphAlignmentLeftItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ToggleParagraphAlignmentLeft; } } }
	public class ToggleParagraphAlignmentCenterItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ToggleParagraphAlignmentCenter; } } }
	public class ToggleParagraphAlignmentRightItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ToggleParagraphAlignmentRight; } } }
	public class ToggleParagraphAlignmentJustifyItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ToggleParagraphAlignmentJustify; } } }
	public class ChangeParagraphLineSpacingItem : RichEditSubItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ChangeParagraphLineSpacing; } } }
	public class SetSingleParagraphSpacingItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.SetSingleParagraphSpacing; } } }
	public class SetSesquialteralParagraphSpacingItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.SetSesquialteralParagraphSpacing; } } }
	public class SetDoubleParagraphSpacingItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.SetDoubleParagraphSpacing; } } }
	public class ShowLineSpacingFormItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ShowLineSpacingForm; } } }
	public class AddSpacingBeforeParagraphItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.AddSpacingBeforeParagraph; } } }
	public class RemoveSpacingBeforeParagraphItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.RemoveSpacingBeforeParagraph; } } }
	public class AddSpacingAfterParagraphItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.AddSpacingAfterParagraph; } } }
	public class RemoveSpacingAfterParagraphItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.RemoveSpacingAfterParagraph; } } }
	public class ToggleBulletedListItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ToggleBulletedList; } } }
	public class ToggleNumberingListItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ToggleNumberingList; } } }
	public class ToggleMultiLevelListItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ToggleMultiLevelList; } } }
	public class DecreaseIndentItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.DecreaseIndent; } } }
	public class IncreaseIndentItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.IncreaseIndent; } } }
	public class ToggleShowWhitespaceItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ToggleShowWhitespace; } } }
	public class ShowParagraphFormItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ShowParagraphForm; } } }
	public class ShowAllFieldCodesItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ShowAllFieldCodes; } } }
	public class ShowAllFieldResultsItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ShowAllFieldResults; } } }
	public class ToggleViewMergedDataItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ToggleViewMergedData; } } }
	public class InsertTableOfContentsItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.InsertTableOfContents; } } }
	public class UpdateTableOfContentsItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.UpdateTableOfContents; } } }
	public class AddParagraphsToTableOfContentItem : RichEditSubItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.AddParagraphsToTableOfContents; } } }
	public class SetParagraphHeadingLevelItem : RichEditFormattingButtonItemBase {
		public int OutlineLevel { get; set; }
		protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.SetParagraphHeadingLevel; } }
	}
	public class InsertCaptionPlaceholderItem : RichEditSubItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.InsertCaptionPlaceholder; } } }
	public class InsertFiguresCaptionItems : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.InsertFiguresCaption; } } }
	public class InsertTablesCaptionItems : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.InsertTablesCaption; } } }
	public class InsertEquationsCaptionItems : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.InsertEquationsCaption; } } }
	public class InsertTableOfFiguresPlaceholderItem : RichEditSubItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.InsertTableOfFiguresPlaceholder; } } }
	public class InsertTableOfFiguresItems : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.InsertTableOfFigures; } } }
	public class InsertTableOfTablesItems : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.InsertTableOfTables; } } }
	public class InsertTableOfEquationsItems : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.InsertTableOfEquations; } } }
	public class UpdateTableOfFiguresItem : RichEditFormattingButtonItemBase { protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.UpdateTableOfFigures; } } }
}
