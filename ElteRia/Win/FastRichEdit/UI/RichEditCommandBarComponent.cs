/*
 * Links bar and ribbon items to a single RichEditControl. When the control changes, the component
 * removes the items and event handler for the old control, then creates items and subscribes for
 * the new one. During Initialization the new control is only stored, and no items or handlers
 * change. When the control raises BeforeDispose, the property is set to null, which runs the same
 * teardown. Items are created only while a control is set, and each item is given the current
 * control.
 */
using System;
using System.ComponentModel;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastBars.Commands;
namespace ElteRia.Win.FastRichEdit.UI {
	[Designer("ElteRia.Win.FastRichEdit.Design.RichEditCommandBarComponentDesigner,ElteRia.Win.FastRichEdit.Design")]
	public abstract class RichEditCommandBarComponent : CommandBarComponentBase, ElteRia.Win.FastRichEdit.Internal.IRichEditBarItemContainer {
		public RichEditCommandBarComponent() {
		}
		public RichEditCommandBarComponent(IContainer container) :base(container) {
		}
		#region Fields
		RichEditControl richEditControl;
		#endregion
		#region Properties
		[DefaultValue((string)null)]
		public RichEditControl RichEditControl {
			get { return richEditControl; }
			set {
				// Setting the same instance again does nothing, so items are not rebuilt for no
				// reason.
				if(Object.ReferenceEquals(richEditControl, value))
					return;
				SetRichEditControl(value);
			}
		}
		#endregion
		protected override void DetachItemProviderControl() {
			// Only clears the field; it does not unsubscribe or delete items the way
			// SetRichEditControl does.
			this.richEditControl = null;
		}
		protected internal virtual void SetRichEditControl(RichEditControl value) {
			if(Initialization) {
				this.SetRichEditControlCore(value);
				return;
			}
			// The old control is unsubscribed before its items are deleted, and the new control's
			// items are created before subscribing, so handlers are only attached while items
			// exist.
			if(RichEditControl != null) {
				this.UnsubscribeRichEditControlEvents();
				this.DeleteVisualItems();
			}
			this.SetRichEditControlCore(value);
			if(RichEditControl != null) {
				this.CreateNewVisualItems();
				this.SubscribeRichEditControlEvents();
			}
		}
		protected internal virtual void SetRichEditControlCore(RichEditControl richEditControl) {
			this.richEditControl = richEditControl;
		}
		protected internal virtual void UnsubscribeRichEditControlEvents() {
			if(this.richEditControl != null)
				richEditControl.BeforeDispose -= new EventHandler(OnRichEditControlBeforeDispose);
		}
		protected override void SubscribeItemProviderControlEvents() {
			SubscribeRichEditControlEvents();
		}
		protected override void UnsubscribeItemProviderControlEvents() {
			UnsubscribeRichEditControlEvents();
		}
		protected internal virtual void SubscribeRichEditControlEvents() {
			if(this.richEditControl != null)
				richEditControl.BeforeDispose += new EventHandler(OnRichEditControlBeforeDispose);
		}
		protected internal virtual void OnRichEditControlBeforeDispose(object sender, EventArgs e) {
			// Going through the property setter tears down the items and unsubscribes from the
			// control that is being disposed.
			this.RichEditControl = null;
		}
		protected override void UpdateBarItem(BarItem item) {
			IRichEditControlBarItem richEditBarItem = item as IRichEditControlBarItem;
			// Items that do not implement IRichEditControlBarItem are skipped completely,
			// including the base update.
			if(richEditBarItem == null)
				return;
			richEditBarItem.RichEditControl = this.richEditControl;
			base.UpdateBarItem(item);
		}
		protected override void PopulateNewItems(System.Collections.Generic.List<BarItem> items) {
			if(RichEditControl == null)
				return;
			base.PopulateNewItems(items);
		}
		protected override bool CanCreateVisualItems() {
			return base.CanCreateVisualItems() && RichEditControl != null;
		}
		#region ElteRia.Win.FastRichEdit.Internal.IRichEditBarItemContainer Members
		System.Collections.Generic.List<BarItem> Internal.IRichEditBarItemContainer.GetBarItems() {
			return base.GetSupportedBarItems();
		}
		#endregion
	}
}
