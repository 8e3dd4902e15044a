/*
 * Exercises the generic command popup menu: updating items before popup, removing and moving items
 * by command id, and the WSOffice2003MenuItemPainter. Items raise Update when the menu generates
 * its before-popup event, so their owners set visibility and check state then. Ids disabled
 * earlier with DisableMenuItem come out disabled after that event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Usl.Core.Drawing;
using ElteRia.Usl.Core.Menu;
using Xunit;

namespace ElteRia.Utils.Tests {
	public class MenuTests {
		enum Cmd { Open, Save, Close, Deep }
		[Fact]
		public void BeforePopupTheOwnerUpdatesItemsAndTheFirstVisibleItemDropsItsGroupLine() {
			CommandPopupMenu<Cmd> menu = new CommandPopupMenu<Cmd>();
			CommandMenuItem<Cmd> open = new CommandMenuItem<Cmd>(Cmd.Open, "Open", null);
			CommandMenuCheckItem<Cmd> save = new CommandMenuCheckItem<Cmd>(Cmd.Save, "Save", false, null);
			open.Update += delegate { open.Visible = false; };
			save.Update += delegate { save.Checked = true; };
			// Save opens a group, but once Open is hidden Save is the first visible item, so the
			// popup clears its BeginGroup.
			save.BeginGroup = true;
			menu.Items.Add(open);
			menu.Items.Add(save);
			menu.DisableMenuItem(Cmd.Save);
			menu.GenerateBeforePopupEvent();
			Assert.False(open.Visible);
			Assert.True(save.Checked);
			Assert.False(save.Enabled);
			Assert.False(save.BeginGroup);
		}
		[Fact]
		public void RemoveMenuItemRemovesAnItemTwoSubmenusDeep() {
			CommandPopupMenu<Cmd> menu = new CommandPopupMenu<Cmd>();
			CommandPopupMenu<Cmd> sub = new CommandPopupMenu<Cmd> { Id = Cmd.Open };
			CommandPopupMenu<Cmd> subsub = new CommandPopupMenu<Cmd> { Id = Cmd.Save };
			CommandMenuItem<Cmd> deep = new CommandMenuItem<Cmd>(Cmd.Deep, "Deep", null);
			menu.Items.Add(sub);
			sub.Items.Add(subsub);
			subsub.Items.Add(deep);
			// true lets the search go into submenus; here the item is two levels down.
			menu.RemoveMenuItem(Cmd.Deep, true);
			Assert.Empty(subsub.Items);
			// Only the item goes; subsub stays inside sub.
			Assert.Single(sub.Items);
			Assert.Null(CommandPopupMenu<Cmd>.GetWSMenuItemById(menu, Cmd.Deep, true));
		}
		[Fact]
		public void MoveMenuItemShiftsTheItemsBetween() {
			CommandPopupMenu<Cmd> menu = new CommandPopupMenu<Cmd>();
			foreach(Cmd c in new[] { Cmd.Open, Cmd.Save, Cmd.Close, Cmd.Deep }) menu.Items.Add(new CommandMenuItem<Cmd>(c, c.ToString(), null));
			// Moving Open to index 2 shifts Save and Close up one place, giving Save Close Open
			// Deep.
			menu.MoveMenuItem(Cmd.Open, 2);
			Assert.Equal("Save Close Open Deep", string.Join(" ", new[] { menu.Items[0].Caption, menu.Items[1].Caption, menu.Items[2].Caption, menu.Items[3].Caption }));
		}
		[Fact]
		public void Office2003PainterMeasuresAFixedStripAndDrawsAHotItemInTheThemeColours() {
			WSOffice2003MenuItemPainter painter = new WSOffice2003MenuItemPainter();
			WSMenuItem item = new WSMenuItem("Open");
			using(Bitmap bmp = new Bitmap(120, 24))
			using(Graphics g = Graphics.FromImage(bmp))
			using(GraphicsCache cache = new GraphicsCache(g)) {
				WSMeasureItemEventArgs m = new WSMeasureItemEventArgs(cache, Size.Empty);
				// The item width is the text width plus a fixed strip of about 29 px; the range 28
				// to 30 allows for rounding of the measured text.
				painter.DoMeasureItem(item, m);
				Size text = Size.Ceiling(g.MeasureString("Open", SystemInformation.MenuFont, new PointF(0, 0), new StringFormat(StringFormatFlags.NoWrap)));
				Assert.InRange(m.ItemWidth - text.Width, 28, 30);
			}
			using(Bitmap bmp = new Bitmap(120, 24)) {
				using(Graphics g = Graphics.FromImage(bmp))
				using(GraphicsCache cache = new GraphicsCache(g))
					painter.DoDrawItem(item, new WSDrawItemEventArgs(cache, new Rectangle(0, 0, 120, 24), DrawItemState.Selected, Color.Black, Size.Empty));
				Assert.Equal(Office2003Colors.Default[Office2003Color.TabPageBorderColor].ToArgb(), bmp.GetPixel(60, 0).ToArgb());
				Assert.Equal(Office2003Colors.Default[Office2003Color.Button1Hot].ToArgb(), bmp.GetPixel(60, 1).ToArgb());
			}
		}
	}
}
