/*
 * Adds a drop-down toolbar button whose menu lists merge fields, and rebuilds that menu each time
 * it is about to open. The button first deletes and disposes the old menu items. It then reads the
 * document's database field names and passes them through the CustomizeMergeFields event. It adds
 * one menu item per field name that comes back. The BeforePopup handler is attached and detached
 * alongside the base class's control events. Disposing the button also disposes the menu it owns.
 */
using System.ComponentModel;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastRichEdit.Commands;
using ElteRia.Win.FastRichEdit.Model;
using ElteRia.Win.FastRichEdit.Internal;
using ElteRia.Win.FastRichEdit.API.Native;
namespace ElteRia.Win.FastRichEdit.UI {
	public class InsertMergeFieldItem : RichEditFormattingButtonItemBase {
		PopupMenu popupMenu = new PopupMenu();
		public InsertMergeFieldItem(BarManager manager, string caption) : base(manager, caption) { }
		public InsertMergeFieldItem(BarManager manager) : base(manager) { }
		public InsertMergeFieldItem(string caption) : base(caption) { }
		public InsertMergeFieldItem() { }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public override BarButtonStyle ButtonStyle { get { return BarButtonStyle.DropDown; } set {} }
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override PopupControl DropDownControl { get { return popupMenu; } set {} }
		protected internal override RichEditCommandId CommandId { get { return RichEditCommandId.ShowInsertMergeFieldForm; } }
		protected virtual void PopulatePopupMenu() {
			var dbFields = MergeFieldHelper.StringsToMergeFieldsNames(this.RichEditControl.DocumentModel.GetDatabaseFieldNames());
			// The cast requires InnerControl to be an InnerRichEditDocumentServer. Handlers of the
			// raised event get the database names and return the final list of fields to show.
			MergeFieldName[] customFields = ((InnerRichEditDocumentServer)RichEditControl.InnerControl).RaiseCustomizeMergeFields(new CustomizeMergeFieldsEventArgs(dbFields));
			bool hasCustomFields = customFields != null && customFields.Length > 0;
			// A null or empty result leaves the menu empty, because the old items were already
			// removed.
			if(!hasCustomFields) return;
			// BeginUpdate and EndUpdate batch all the additions, and finally makes sure EndUpdate
			// runs even if creating an item throws.
			popupMenu.BeginUpdate();
			try {
				foreach(MergeFieldName fieldName in customFields) {
					InsertMergeFieldMenuItem menuItem = new InsertMergeFieldMenuItem(this.RichEditControl, fieldName) ;
					popupMenu.ItemLinks.Add(menuItem);
				}
			} finally {
				popupMenu.EndUpdate();
			}
		}
		protected virtual void RefreshPopupMenu() {
			DeletePopupItems();
			// Without a RichEditControl there is no document to read field names from, so the menu
			// stays empty.
			if(this.RichEditControl != null)
				PopulatePopupMenu();
		}
		protected virtual void DeletePopupItems() {
			var items = popupMenu.ItemLinks;
			popupMenu.BeginUpdate();
			try {
				// The loop always disposes the item of the first link and then reads Count again,
				// so it counts on each disposal removing that link from ItemLinks.
				while(items.Count > 0)
					items[0].Item.Dispose();
			} finally {
				popupMenu.EndUpdate();
			}
		}
		protected internal override void SubscribeControlEvents() {
			base.SubscribeControlEvents();
			popupMenu.BeforePopup += OnBeforePopup;
		}
		protected internal override void UnsubscribeControlEvents() {
			// Handlers are removed in the reverse order of SubscribeControlEvents.
			popupMenu.BeforePopup -= OnBeforePopup;
			base.UnsubscribeControlEvents();
		}
		protected virtual void OnBeforePopup(object sender, CancelEventArgs e) {
			RefreshPopupMenu();
		}
		protected override void OnManagerChanged() {
			base.OnManagerChanged();
			// Keeps the popup menu on the same BarManager as the button.
			popupMenu.Manager = Manager;
		}
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
			if(disposing) {
				// The null check and the null assignment below make a second Dispose call skip the
				// menu cleanup.
				if(popupMenu != null) {
					DeletePopupItems();
					popupMenu.Dispose();
					popupMenu = null;
				}
			}
		}
	}
}
