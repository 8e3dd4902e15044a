// Stand-in for the ElteRia suite's command bar base types: item builders and a component that keeps the bar items it builds for a control.
using System.Collections.Generic;
using System.ComponentModel;

namespace ElteRia.Win.FastBars.Commands {
	public abstract class CommandBasedBarItemBuilder {
		public abstract void PopulateItems(List<BarItem> items);
	}
	public abstract class CommandBarComponentBase : Component, ISupportInitialize {
		readonly List<BarItem> items = new List<BarItem>();
		readonly List<CommandBasedBarItemBuilder> itemBuilders = new List<CommandBasedBarItemBuilder>();
		int initCount;
		protected CommandBarComponentBase() { }
		protected CommandBarComponentBase(IContainer container) { if(container != null) container.Add(this); }
		// The builders whose items this component creates, in order.
		protected List<CommandBasedBarItemBuilder> ItemBuilders { get { return itemBuilders; } }
		protected bool Initialization { get { return initCount > 0; } }
		public void BeginInit() { initCount++; }
		public void EndInit() {
			if(initCount == 0 || --initCount > 0) return;
			CreateNewVisualItems();
			SubscribeItemProviderControlEvents();
		}
		protected abstract void DetachItemProviderControl();
		protected abstract void SubscribeItemProviderControlEvents();
		protected abstract void UnsubscribeItemProviderControlEvents();
		protected void CreateNewVisualItems() {
			if(!CanCreateVisualItems()) return;
			List<BarItem> newItems = new List<BarItem>();
			PopulateNewItems(newItems);
			foreach(BarItem item in newItems) {
				items.Add(item);
				UpdateBarItem(item);
			}
		}
		protected void DeleteVisualItems() {
			List<BarItem> old = new List<BarItem>(items);
			items.Clear();
			foreach(BarItem item in old) item.Dispose();
		}
		protected virtual void UpdateBarItem(BarItem item) { }
		protected virtual void PopulateNewItems(List<BarItem> items) {
			foreach(CommandBasedBarItemBuilder builder in itemBuilders) builder.PopulateItems(items);
		}
		protected virtual bool CanCreateVisualItems() { return !Initialization && items.Count == 0; }
		protected List<BarItem> GetSupportedBarItems() { return new List<BarItem>(items); }
		protected override void Dispose(bool disposing) {
			if(disposing) {
				UnsubscribeItemProviderControlEvents();
				DeleteVisualItems();
				DetachItemProviderControl();
			}
			base.Dispose(disposing);
		}
	}
}
