/*
 * Holds a menu item's child items and raises BeforePopup when GenerateBeforePopupEvent is called.
 * The child collection reports changes to OnItemsChanged, which does nothing here and serves as an
 * override hook.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.ComponentModel;

namespace ElteRia.Usl.Core.Menu {
	public class WSSubMenuItem : WSMenuItem {
		WSMenuItemCollection items;
		EventHandler beforePopup;
		public event EventHandler BeforePopup {
			add { beforePopup += value; }
			remove { beforePopup -= value; }
		}
		public WSSubMenuItem() : this("") { }
		public WSSubMenuItem(string caption) : this(caption, null) { }
		public WSSubMenuItem(string caption, EventHandler beforePopup)
			: base(caption) {
			this.items = new WSMenuItemCollection();
			this.items.CollectionChanged += new System.ComponentModel.CollectionChangeEventHandler(OnItemsChanged);
			// The handler passed in becomes the first subscriber; null leaves the event with none.
			this.beforePopup = beforePopup;
		}
		public override void Dispose() {
			if(this.Items != null) {
				// Unsubscribing before Clear keeps the clearing from calling back into this item;
				// afterwards Items returns null and a second Dispose skips this block.
				this.items.CollectionChanged -= new System.ComponentModel.CollectionChangeEventHandler(OnItemsChanged);
				this.items.Clear();
				this.items = null;
			}
			this.beforePopup = null;
			base.Dispose();
		}
		protected virtual void OnItemsChanged(object sender, CollectionChangeEventArgs e) {

		}
		[Description("Gets a collection of items displayed when the current submenu is expanded.")]
		public WSMenuItemCollection Items {
			get { return this.items; }
		}
		protected virtual void OnBeforePopup() {
			// With no subscribers nothing happens.
			if(beforePopup != null) beforePopup(this, EventArgs.Empty);
		}
		public void GenerateBeforePopupEvent() {
			OnBeforePopup();
		}
	}
}
