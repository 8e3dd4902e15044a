/*
 * Tests the mail-merge and captions bar items against live RichEditControl instances. The
 * merge-field drop-down should list the data source columns plus the fields added through
 * CustomizeMergeFields. A bar component should rebuild and rebind its items when its control is
 * replaced, drop them when that control is disposed, and wait until EndInit before building them.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastRichEdit;
using ElteRia.Win.FastRichEdit.API.Native;
using ElteRia.Win.FastRichEdit.Internal;
using ElteRia.Win.FastRichEdit.UI;
using Xunit;

// WinForms under Mono: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ElteRia.RichEdit.Tests {
	[Collection("WinForms")]
	public class RichEditBarTests {
		/// <summary>
		/// Only the mail-merge builder is registered, so the component holds just that group's four
		/// items.
		/// </summary>
		class MailMergeBarComponent : RichEditCommandBarComponent {
			public MailMergeBarComponent() { ItemBuilders.Add(new RichEditMailMergeItemBuilder()); }
		}
		static List<BarItem> Items(MailMergeBarComponent component) {
			return ((IRichEditBarItemContainer)component).GetBarItems();
		}

		[Fact]
		public void MergeFieldMenuListsCustomizedFieldsWithoutDuplicates() {
			using(RichEditControl control = new RichEditControl()) {
				DataTable table = new DataTable();
				table.Columns.Add("Client");
				table.Columns.Add("Price");
				control.DocumentModel.DataSource = table;
				// The handler appends a field, and its display name "日期" is what the menu caption
				// shows.
				control.CustomizeMergeFields += (s, e) => e.MergeFieldsNames = e.MergeFieldsNames.Concat(new[] { new MergeFieldName("Date", "日期") }).ToArray();
				InsertMergeFieldItem item = new InsertMergeFieldItem();
				item.RichEditControl = control;
				PopupMenu menu = (PopupMenu)item.DropDownControl;
				menu.ShowPopup(Point.Empty);
				// The popup is shown a second time, and the assertion below expects each caption
				// once, so a repeated show must not add the fields again.
				menu.ShowPopup(Point.Empty);
				Assert.Equal(new[] { "Client", "Price", "日期" }, menu.ItemLinks.Select(l => l.Item.Caption));
				Assert.Equal(BarButtonStyle.DropDown, item.ButtonStyle);
				item.Dispose();
				// Disposing the item also removes its menu's links.
				Assert.Empty(menu.ItemLinks);
			}
		}

		[Fact]
		public void MergeFieldMenuStaysEmptyWithoutFields() {
			using(RichEditControl control = new RichEditControl()) {
				InsertMergeFieldItem item = new InsertMergeFieldItem();
				PopupMenu menu = (PopupMenu)item.DropDownControl;
				// The control is bound after the menu is taken, and since no data source is set
				// there is nothing to list.
				item.RichEditControl = control;
				menu.ShowPopup(Point.Empty);
				Assert.Empty(menu.ItemLinks);
			}
		}

		[Fact]
		public void BarComponentBindsItemsToItsControl() {
			using(MailMergeBarComponent component = new MailMergeBarComponent()) {
				RichEditControl first = new RichEditControl(), second = new RichEditControl();
				component.RichEditControl = first;
				List<BarItem> items = Items(component);
				Assert.Equal(new[] { typeof(InsertMergeFieldItem), typeof(ShowAllFieldCodesItem), typeof(ShowAllFieldResultsItem), typeof(ToggleViewMergedDataItem) }, items.Select(i => i.GetType()));
				Assert.All(items, i => Assert.Same(first, ((IRichEditControlBarItem)i).RichEditControl));
				int disposed = 0;
				items.ForEach(i => i.Disposed += delegate { disposed++; });
				// Replacing the control disposes all four old items, which the counter confirms,
				// and builds new ones bound to the new control.
				component.RichEditControl = second;
				Assert.Equal(4, disposed);
				Assert.All(Items(component), i => Assert.Same(second, ((IRichEditControlBarItem)i).RichEditControl));
				// Disposing the bound control clears the component's control and its items.
				second.Dispose();
				Assert.Null(component.RichEditControl);
				Assert.Empty(Items(component));
				first.Dispose();
			}
		}

		[Fact]
		public void BarComponentBuildsItemsAtEndInit() {
			using(MailMergeBarComponent component = new MailMergeBarComponent())
			using(RichEditControl control = new RichEditControl()) {
				component.BeginInit();
				component.RichEditControl = control;
				// Between BeginInit and EndInit, binding a control builds nothing.
				Assert.Empty(Items(component));
				component.EndInit();
				Assert.Equal(4, Items(component).Count);
				control.Dispose();
				Assert.Empty(Items(component));
			}
		}

		[Fact]
		public void CaptionsGroupUpdatesTheTablesOfFigures() {
			List<BarItem> items = new List<BarItem>();
			new RichEditCaptionsItemBuilder().PopulateItems(items);
			// The captions builder's last item is the one that updates tables of figures.
			Assert.IsType<UpdateTableOfFiguresItem>(items.Last());
		}
	}
}
