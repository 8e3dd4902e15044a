// Stand-in for the ElteRia suite's bar popup menu: a context menu of its linked items, rebuilt each time it opens after BeforePopup.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElteRia.Win.FastBars {
	public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
	public class PopupControl : Component {
		public BarManager Manager { get; set; }
	}
	// Links of a popup menu; an item disposed while linked drops out of the list.
	public class PopupMenuItemLinkCollection : BarItemLinkCollection {
		public new void Add(BarItem item) {
			LinkPersistInfo link = new LinkPersistInfo(item);
			item.Disposed += delegate { Remove(link); };
			base.Add(link);
		}
	}
	public class PopupMenu : PopupControl {
		readonly PopupMenuItemLinkCollection itemLinks = new PopupMenuItemLinkCollection();
		int updateCount;
		public PopupMenuItemLinkCollection ItemLinks { get { return itemLinks; } }
		public bool IsUpdateLocked { get { return updateCount > 0; } }
		public event CancelEventHandler BeforePopup;
		public void BeginUpdate() { updateCount++; }
		public void EndUpdate() { if(updateCount > 0) updateCount--; }
		// Raises BeforePopup; unless a handler cancels, shows the linked items at the screen point.
		public void ShowPopup(Point screenPoint) {
			CancelEventArgs e = new CancelEventArgs();
			if(BeforePopup != null) BeforePopup(this, e);
			if(e.Cancel) return;
			ContextMenuStrip menu = new ContextMenuStrip();
			itemLinks.Fill(menu.Items, null, false);
			menu.Show(screenPoint);
		}
	}
}
