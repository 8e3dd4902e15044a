// Stand-in for the ElteRia suite's ribbon: a quick-access strip with the application menu, then one tab per visible page holding its groups' items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Usl.LookAndFeel;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastEditors.Repository;

namespace ElteRia.Win.FastBars.Ribbon {
	[Flags]
	public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
	public enum RibbonControlStyle { Default, Office2007, Office2010 }
	public enum RibbonPageCategoryAlignment { Default, Left, Right }
	public class RibbonForm : FastForm {
		RibbonControl ribbon;
		public RibbonControl Ribbon { get { return ribbon; } set { ribbon = value; } }
		public RibbonStatusBar StatusBar { get; set; }
		protected override void OnControlAdded(ControlEventArgs e) {
			base.OnControlAdded(e);
			if(ribbon == null) ribbon = e.Control as RibbonControl;
		}
		// Without a window manager (Xvfb) a maximized window keeps its designed size: it then takes the working area itself.
		protected override void OnShown(EventArgs e) {
			base.OnShown(e);
			Rectangle area = Screen.FromControl(this).WorkingArea;
			if(WindowState == FormWindowState.Maximized && Size != area.Size) {
				WindowState = FormWindowState.Normal;
				Bounds = area;
			}
		}
	}
	public class RibbonQuickAccessToolbar {
		readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
		public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
	}
	public class ApplicationMenu : Component, ISupportInitialize {
		readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
		public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
		public string Name { get; set; }
		public RibbonControl Ribbon { get; set; }
		public bool ShowRightPane { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}
	public class RibbonPageCategory : Component {
		readonly List<RibbonPage> pages = new List<RibbonPage>();
		public string Name { get; set; }
		public string Text { get; set; }
		public List<RibbonPage> Pages { get { return pages; } }
	}
	public class RibbonPage : Component {
		readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();
		bool visible = true;
		internal RibbonControl Owner;
		internal TabPage Tab;
		public string Name { get; set; }
		public string Text { get; set; }
		public List<RibbonPageGroup> Groups { get { return groups; } }
		public bool Visible {
			get { return visible; }
			set { visible = value; if(Owner != null) Owner.UpdatePages(); }
		}
	}
	public class RibbonPageGroup : Component {
		readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
		bool visible = true;
		internal Control Box;
		public string Name { get; set; }
		public string Text { get; set; }
		public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
		public bool Visible {
			get { return visible; }
			set { visible = value; if(Box != null) Box.Visible = value; }
		}
	}
	public class RibbonControl : Control, ISupportInitialize {
		readonly List<BarItem> items = new List<BarItem>();
		readonly List<RibbonPage> pages = new List<RibbonPage>();
		readonly List<RibbonPageCategory> pageCategories = new List<RibbonPageCategory>();
		readonly List<RepositoryItem> repositoryItems = new List<RepositoryItem>();
		readonly BarItemLinkCollection pageHeaderItemLinks = new BarItemLinkCollection();
		readonly RibbonQuickAccessToolbar toolbar = new RibbonQuickAccessToolbar();
		readonly BarButtonItem expandCollapseItem = new BarButtonItem();
		readonly ToolStrip quick = new ToolStrip();
		readonly TabControl tabs = new TabControl();
		bool built;
		public RibbonControl() {
			Dock = DockStyle.Top;
			quick.GripStyle = ToolStripGripStyle.Hidden;
			quick.Dock = DockStyle.Top;
			tabs.Dock = DockStyle.Fill;
			tabs.MouseUp += delegate { if(minimized) ShowPage(shownPage == tabs.SelectedTab ? null : tabs.SelectedTab); };
			Controls.Add(tabs);
			Controls.Add(quick);
			UserLookAndFeel.Default.StyleChanged += delegate { ApplySkin(); };
		}
		// The skin colours the quick-access strip and the page tabs.
		void ApplySkin() {
			if(UserLookAndFeel.Default.SkinName == null) return;
			Color color = UserLookAndFeel.GetSkinColor(UserLookAndFeel.Default.SkinName);
			quick.BackColor = color;
			foreach(TabPage tab in tabs.TabPages) tab.BackColor = color;
		}
		public object ApplicationButtonDropDownControl { get; set; }
		public string ApplicationButtonText { get; set; }
		public BarButtonItem ExpandCollapseItem { get { return expandCollapseItem; } }
		public object Images { get; set; }
		public object LargeImages { get; set; }
		public List<BarItem> Items { get { return items; } }
		public int MaxItemId { get; set; }
		public List<RibbonPageCategory> PageCategories { get { return pageCategories; } }
		public RibbonPageCategoryAlignment PageCategoryAlignment { get; set; }
		public BarItemLinkCollection PageHeaderItemLinks { get { return pageHeaderItemLinks; } }
		public List<RibbonPage> Pages { get { return pages; } }
		public List<RepositoryItem> RepositoryItems { get { return repositoryItems; } }
		RibbonControlStyle ribbonStyle;
		// Office 2010 draws the strip flat and the page tabs as buttons; the others keep the raised look.
		public RibbonControlStyle RibbonStyle {
			get { return ribbonStyle; }
			set {
				ribbonStyle = value;
				quick.RenderMode = value == RibbonControlStyle.Office2010 ? ToolStripRenderMode.System : ToolStripRenderMode.Professional;
				tabs.Appearance = value == RibbonControlStyle.Office2010 ? TabAppearance.FlatButtons : TabAppearance.Normal;
			}
		}
		public DefaultBoolean ShowExpandCollapseButton { get; set; }
		public RibbonStatusBar StatusBar { get; set; }
		public RibbonQuickAccessToolbar Toolbar { get { return toolbar; } }
		bool minimized;
		int expandedHeight;
		TabPage shownPage;
		// A minimized ribbon shows its page tabs only: a tab click shows that page until one of its items or the tab is clicked again.
		public bool Minimized {
			get { return minimized; }
			set { if(!minimized) expandedHeight = Height; minimized = value; ShowPage(null); }
		}
		void ShowPage(TabPage page) {
			shownPage = page;
			Height = !minimized || page != null ? expandedHeight : quick.Height + tabs.DisplayRectangle.Top;
		}
		RibbonPage SelectedPage {
			get {
				foreach(RibbonPage p in AllPages()) if(p.Tab != null && p.Tab == tabs.SelectedTab) return p;
				return null;
			}
			set { if(value != null && value.Tab != null && tabs.TabPages.Contains(value.Tab)) tabs.SelectedTab = value.Tab; }
		}
		List<RibbonPage> AllPages() {
			List<RibbonPage> all = new List<RibbonPage>(pages);
			foreach(RibbonPageCategory c in pageCategories) all.AddRange(c.Pages);
			return all;
		}
		public void BeginInit() { }
		public void EndInit() { }
		protected override void OnCreateControl() {
			base.OnCreateControl();
			Build();
		}
		void Build() {
			if(built) return;
			built = true;
			ImageCollection small = Images as ImageCollection, large = LargeImages as ImageCollection;
			ApplicationMenu menu = ApplicationButtonDropDownControl as ApplicationMenu;
			if(menu != null) {
				ToolStripDropDownButton app = new ToolStripDropDownButton(string.IsNullOrEmpty(ApplicationButtonText) ? "菜单" : ApplicationButtonText);
				app.AutoToolTip = false;
				menu.ItemLinks.Fill(app.DropDownItems, small, false);
				quick.Items.Add(app);
			}
			toolbar.ItemLinks.Fill(quick.Items, small, false);
			int first = quick.Items.Count;
			pageHeaderItemLinks.Fill(quick.Items, small, false);
			for(int i = first; i < quick.Items.Count; i++) quick.Items[i].Alignment = ToolStripItemAlignment.Right;
			foreach(RibbonPage page in AllPages()) {
				page.Owner = this;
				page.Tab = new TabPage(page.Text);
				FlowLayoutPanel flow = new FlowLayoutPanel();
				flow.Dock = DockStyle.Fill;
				flow.WrapContents = false;
				flow.AutoScroll = false;
				foreach(RibbonPageGroup group in page.Groups) {
					GroupBox box = new GroupBox();
					box.Text = group.Text;
					box.Visible = group.Visible;
					ToolStrip strip = new ToolStrip();
					strip.GripStyle = ToolStripGripStyle.Hidden;
					strip.Dock = DockStyle.Fill;
					strip.CanOverflow = false;
					strip.ItemClicked += delegate(object s, ToolStripItemClickedEventArgs e) { if(minimized && !(e.ClickedItem is ToolStripDropDownItem)) ShowPage(null); };
					group.ItemLinks.Fill(strip.Items, large ?? small, true);
					box.Controls.Add(strip);
					box.Size = new Size(Math.Max(strip.PreferredSize.Width + 12, TextRenderer.MeasureText(group.Text ?? "", Font).Width + 16), 66);
					group.Box = box;
					flow.Controls.Add(box);
				}
				page.Tab.Controls.Add(flow);
			}
			UpdatePages();
		}
		internal void UpdatePages() {
			if(!built) return;
			RibbonPage selected = SelectedPage;
			tabs.TabPages.Clear();
			foreach(RibbonPage p in AllPages()) if(p.Visible) tabs.TabPages.Add(p.Tab);
			SelectedPage = selected;
			ApplySkin();
		}
	}
	public class RibbonStatusBar : Control {
		readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
		readonly ToolStrip strip = new ToolStrip();
		bool built;
		public RibbonStatusBar() {
			Dock = DockStyle.Bottom;
			strip.GripStyle = ToolStripGripStyle.Hidden;
			strip.Dock = DockStyle.Fill;
			Controls.Add(strip);
		}
		public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
		public RibbonControl Ribbon { get; set; }
		protected override void OnCreateControl() {
			base.OnCreateControl();
			if(built) return;
			built = true;
			itemLinks.Fill(strip.Items, Ribbon == null ? null : Ribbon.Images as ImageCollection, false);
		}
	}
}
