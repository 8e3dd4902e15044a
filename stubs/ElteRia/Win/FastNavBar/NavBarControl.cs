// Stand-in for the ElteRia suite's navigation bar: group headers that fold, each over link labels of its visible items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Win.FastNavBar.ViewInfo;

namespace ElteRia.Win.FastNavBar {
	public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }
	public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
	public class NavBarLinkEventArgs : EventArgs {
		public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
		public NavBarItemLink Link { get; private set; }
	}
	public class NavBarItem : Component {
		bool visible = true;
		internal readonly List<LinkLabel> Labels = new List<LinkLabel>();
		public NavBarItem() { SmallImageIndex = -1; }
		public string Name { get; set; }
		public string Caption { get; set; }
		public Image SmallImage { get; set; }
		public int SmallImageIndex { get; set; }
		public bool Visible {
			get { return visible; }
			set {
				visible = value;
				foreach(LinkLabel l in Labels) l.Visible = value && ((NavBarItemLink)l.Tag).Group.Expanded;
			}
		}
		public event NavBarLinkEventHandler LinkClicked;
		internal void RaiseLinkClicked(NavBarItemLink link) { if(LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs(link)); }
	}
	public class NavBarItemLink {
		public NavBarItemLink(NavBarItem item) { Item = item; }
		public NavBarItem Item { get; private set; }
		public NavBarGroup Group { get; internal set; }
	}
	public class NavBarGroup : Component {
		readonly List<NavBarItemLink> itemLinks = new List<NavBarItemLink>();
		bool expanded;
		public string Name { get; set; }
		public string Caption { get; set; }
		public Image SmallImage { get; set; }
		public Image LargeImage { get; set; }
		public List<NavBarItemLink> ItemLinks { get { return itemLinks; } }
		public bool Expanded {
			get { return expanded; }
			set {
				expanded = value;
				foreach(NavBarItemLink link in itemLinks)
					foreach(LinkLabel l in link.Item.Labels)
						if(l.Tag == link) l.Visible = value && link.Item.Visible;
			}
		}
	}
	public class NavPaneOptions {
		public int ExpandedWidth { get; set; }
	}
	public class NavBarControl : Control, ISupportInitialize {
		readonly List<NavBarGroup> groups = new List<NavBarGroup>();
		readonly List<NavBarItem> items = new List<NavBarItem>();
		readonly FlowLayoutPanel panel = new FlowLayoutPanel();
		bool built;
		public NavBarControl() {
			OptionsNavPane = new NavPaneOptions();
			panel.Dock = DockStyle.Fill;
			panel.FlowDirection = FlowDirection.TopDown;
			panel.WrapContents = false;
			panel.AutoScroll = true;
			Controls.Add(panel);
		}
		public List<NavBarGroup> Groups { get { return groups; } }
		public List<NavBarItem> Items { get { return items; } }
		public NavBarGroup ActiveGroup { get; set; }
		public NavPaneOptions OptionsNavPane { get; private set; }
		public NavBarViewKind PaintStyleKind { get; set; }
		public BaseViewInfoRegistrator View { get; set; }
		public object SmallImages { get; set; }
		public bool StoreDefaultPaintStyleName { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
		protected override void OnCreateControl() {
			base.OnCreateControl();
			if(built) return;
			built = true;
			if(ActiveGroup != null) ActiveGroup.Expanded = true;
			foreach(NavBarGroup g in groups) {
				NavBarGroup group = g;
				Button header = new Button();
				header.Text = group.Caption;
				header.Image = group.SmallImage;
				header.ImageAlign = ContentAlignment.MiddleLeft;
				header.TextImageRelation = TextImageRelation.ImageBeforeText;
				header.Width = Math.Max(100, Width - 24);
				header.Click += delegate { group.Expanded = !group.Expanded; header.Invalidate(); };
				// The group's open/close chevrons at the right of its header.
				header.Paint += (s, e) => {
					using(ElteRia.Usl.Core.Drawing.GraphicsCache cache = new ElteRia.Usl.Core.Drawing.GraphicsCache(e)) {
						Rectangle r = new Rectangle(header.Width - 20, (header.Height - 16) / 2, 16, 16);
						new ElteRia.Usl.Core.Drawing.ExplorerBarOpenCloseButtonObjectPainter().DrawObject(new ElteRia.Usl.Core.Drawing.ExplorerBarOpenCloseButtonInfoArgs(cache, r, new ElteRia.Usl.Core.AppearanceObject(), ElteRia.Usl.Core.Drawing.ObjectState.Normal, group.Expanded));
					}
				};
				panel.Controls.Add(header);
				foreach(NavBarItemLink l in group.ItemLinks) {
					NavBarItemLink link = l;
					link.Group = group;
					LinkLabel label = new LinkLabel();
					label.Text = link.Item.Caption;
					label.Tag = link;
					label.AutoSize = true;
					label.Margin = new Padding(20, 4, 3, 4);
					label.Visible = group.Expanded && link.Item.Visible;
					label.LinkClicked += delegate { link.Item.RaiseLinkClicked(link); };
					link.Item.Labels.Add(label);
					panel.Controls.Add(label);
				}
			}
		}
	}
	public enum NavBarStringId { BarControlAddOrRemoveButtons, BarControlCustomization, BarControlShowFewerButtons, BarControlShowMoreButtons }
	public class NavBarLocalizer {
		static NavBarLocalizer active = new NavBarLocalizer();
		public static NavBarLocalizer Active {
			get { return active; }
			set { active = value ?? new NavBarLocalizer(); }
		}
		public virtual string Language { get { return "English"; } }
		public virtual string GetLocalizedString(NavBarStringId id) {
			switch(id) {
				case NavBarStringId.BarControlCustomization: return "Customize";
				case NavBarStringId.BarControlShowMoreButtons: return "Show &More Buttons";
				case NavBarStringId.BarControlShowFewerButtons: return "Show &Fewer Buttons";
				case NavBarStringId.BarControlAddOrRemoveButtons: return "&Add or Remove Buttons";
			}
			return id.ToString();
		}
	}
}
